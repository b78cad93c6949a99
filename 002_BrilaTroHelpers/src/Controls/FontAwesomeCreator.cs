/*
 * Loads Font Awesome metadata from icons.json into FontAwesomeData, then builds C# source text for
 * three enums: FontAwesomeIconRegular, FontAwesomeIconSolid and FontAwesomeIconBrands. Each member
 * carries Description, IconId and IconCategory attributes, and its IconId is the kind the icon
 * controls match on. The three dictionaries share the keys far, fas and fab. The generator walks
 * FontAwesomeBrandNames and uses the same key to look up the family name in
 * FontAwesomeBrandCategories.
 */
using System.ComponentModel;

using System.Text;



namespace BrilaTro.Helpers.Controls;

public static class FontAwesomeCreator

{

    public static Dictionary<string, string> FontAwesomeBrandCodes { get; set; } = new Dictionary<string, string>()

    {

        { "far","regular" },

        { "fas","solid" },

        { "fab","brands" }

    };

    public static Dictionary<string, string> FontAwesomeBrandNames { get; set; } = new Dictionary<string, string>()

    {

        { "far","Regular" },

        { "fas","Solid" },

        { "fab","Brands" }

    };

    public static Dictionary<string, string> FontAwesomeBrandCategories { get; set; } = new Dictionary<string, string>()

    {

        { "far","Font Awesome 5 Free" },

        { "fas","Font Awesome 5 Free" },

        { "fab","Font Awesome 5 Brands" }

    };

    /// <summary>
    /// Keyed by icon id; each key becomes the IconId attribute of its generated member.
    /// </summary>
    public static Dictionary<string, FrontAwesomeRecord> FontAwesomeData { get; set; } = new Dictionary<string, FrontAwesomeRecord>();

    public class FrontAwesomeRecord

    {

        public string[] changes { get; set; }

        public object[] ligatures { get; set; }

        public FrontAwesomeSearch search { get; set; }

        public string[] styles { get; set; }

        public string unicode { get; set; }

        public string label { get; set; }

        public bool voted { get; set; }

        public string[] free { get; set; }

    }

    public class FrontAwesomeSearch

    {

        public string[] terms { get; set; }

    }

    public static void InitializeFontAwesome()

    {

        // Non-empty data means a load already happened, so repeat calls return without reading the
        // file.
        if (FontAwesomeData.Count > 0) return;

        lock (FontAwesomeData)

        {

            // This is a relative path, resolved against the process's current directory.
            var sjson = File.ReadAllText("icons.json");

            FontAwesomeData = Tools.DeserializeObject<Dictionary<string, FrontAwesomeRecord>>(sjson);

            StringBuilder sb = new StringBuilder();

            foreach (var brand in FontAwesomeBrandNames)

            {

                sb.AppendLine($"//****************************************************************************************************");

                sb.AppendLine($"public enum FontAwesomeIcon{brand.Value}");

                sb.AppendLine("{");

                sb.AppendLine($"   None = 0x0,");

                // A record is kept when its free list contains the lowercased style name, e.g.
                // "brands" for the Brands enum.
                FontAwesomeData.Where(fa => fa.Value.free.Contains(brand.Value.ToLower())).ToList()

                    .ForEach(fa =>

                {

                    sb.AppendLine($"   [Description(\"{fa.Value.label}\"), IconId(\"{fa.Key}\"), IconCategory(\"{FontAwesomeBrandCategories[brand.Key]}\")]");

                    // For example, label "Sample" with unicode "e000" gives a line that assigns
                    // 0xe000 to the field name MakeFieldName builds from "Sample".
                    sb.AppendLine($"   {DorsaFen.Utilities.MakeFieldName(fa.Value.label)} = 0x{fa.Value.unicode},");

                });

                sb.AppendLine("}");

                sb.AppendLine($"//****************************************************************************************************");

                sb.AppendLine("");

            }

            var code = sb.ToString();

        }

    }

}
