/*
 * FontIcon showing one Font Awesome Brands glyph, picked by the FontAwesomeIconBrands enum or by
 * its string id. Both dependency properties call SetIcon from their change callbacks, so whichever
 * of Icon or IconName was set last decides Glyph.
 */
using Microsoft.UI.Xaml;

using Microsoft.UI.Xaml.Controls;

using Microsoft.UI.Xaml.Media;



namespace BrilaTro.Helpers.Controls;

public class FaBrandsIcon : FontIcon

{

    public FaBrandsIcon()

    {

        // Fonts are tried left to right: the bundled fab.otf face first, then two Segoe icon
        // fonts.
        FontFamily = new FontFamily("/Assets/fab.otf#Font Awesome 5 Brands,Segoe Fluent Icons,Segoe MDL2 Assets");

    }

    /// <summary>
    /// Fires only when the value changes, so leaving Icon at the enum default (0) never sets Glyph.
    /// </summary>
    public static readonly DependencyProperty IconProperty =

    DependencyProperty.Register("Icon", typeof(FontAwesomeIconBrands), typeof(FaBrandsIcon), new PropertyMetadata(default(FontAwesomeIconBrands), (d, e) =>

    {

        if (d is FaBrandsIcon icon && e.NewValue is FontAwesomeIconBrands Icon)

        {

            icon.SetIcon(Icon);

        }

    }));

    public static readonly DependencyProperty IconNameProperty =

        DependencyProperty.Register("IconName", typeof(string), typeof(FaBrandsIcon), new PropertyMetadata(null, (d, e) =>

        {

            if (d is FaBrandsIcon icon && e.NewValue is string IconName)

            {

                icon.SetIcon(IconName);

            }

        }));



    public FontAwesomeIconBrands Icon

    {

        get => (FontAwesomeIconBrands)GetValue(IconProperty);

        set => SetValue(IconProperty, value);

    }

    public void SetIcon(FontAwesomeIconBrands icon)

    {

        try

        {

            // The underlying enum value becomes one UTF-16 character, e.g. 0xF001 gives the string
            // U+F001.
            Glyph = new string((char)icon, 1);

        }

        catch { }

    }

    public string IconName

    {

        get => (string)GetValue(IconNameProperty);

        set => SetValue(IconNameProperty, value);

    }

    public void SetIcon(string iconname)

    {

        try

        {

            if (string.IsNullOrEmpty(iconname)) return;

            // The first enum member whose IconId equals iconname exactly (case-sensitive) wins,
            // and members without the attribute are skipped.
            var ic = DorsaFen.Utilities.GetEnumValues<FontAwesomeIconBrands>();

            foreach (var icon in ic)

            {

                var Attributes = DorsaFen.Utilities.GetAttributeOfType<IconIdAttribute>(icon);

                if (Attributes is not null)

                {

                    if (Attributes.Id == iconname)

                    {

                        SetIcon(icon);

                        return;

                    }

                }

            }

            // Reached only when no IconId matched; if GetEnum throws, the glyph is left unchanged.
            SetIcon(DorsaFen.Utilities.GetEnum<FontAwesomeIconBrands>(iconname));

        }

        catch { }

    }

}
