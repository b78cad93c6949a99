/*
 * FontIconSource for the Regular Font Awesome set. Icon (FontAwesomeIconRegular) and IconName (a
 * string id) each feed SetIcon through their change callbacks, and SetIcon sets Glyph to one
 * character. The later assignment wins, and any exception keeps the old glyph.
 */
using Microsoft.UI.Xaml;

using Microsoft.UI.Xaml.Controls;

using Microsoft.UI.Xaml.Media;



namespace BrilaTro.Helpers.Controls;

public class FaRegularIconSource : FontIconSource

{

    public FaRegularIconSource()

    {

        // Regular and Solid share the family name Font Awesome 5 Free; the file, far.otf, is what
        // selects the Regular face.
        FontFamily = new FontFamily("/Assets/far.otf#Font Awesome 5 Free");

    }

    public static readonly DependencyProperty IconProperty =

    DependencyProperty.Register("Icon", typeof(FontAwesomeIconRegular), typeof(FaRegularIconSource), new PropertyMetadata(default(FontAwesomeIconRegular), (d, e) =>

    {

        if (d is FaRegularIconSource icon && e.NewValue is FontAwesomeIconRegular Icon)

        {

            icon.SetIcon(Icon);

        }

    }));

    /// <summary>
    /// Only non-null strings reach SetIcon, so setting null does not clear the glyph.
    /// </summary>
    public static readonly DependencyProperty IconNameProperty =

    DependencyProperty.Register("IconName", typeof(string), typeof(FaRegularIconSource), new PropertyMetadata(null, (d, e) =>

    {

        if (d is FaRegularIconSource icon && e.NewValue is string IconName)

        {

            icon.SetIcon(IconName);

        }

    }));

    public FontAwesomeIconRegular Icon

    {

        get => (FontAwesomeIconRegular)GetValue(IconProperty);

        set => SetValue(IconProperty, value);

    }

    public void SetIcon(FontAwesomeIconRegular icon)

    {

        try

        {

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

            // Null or empty names return early and keep the current glyph.
            if (string.IsNullOrEmpty(iconname)) return;

            // Ids are matched against each member's IconIdAttribute before the name itself is
            // tried, so an id match takes precedence over a member name that happens to be equal.
            var ic = DorsaFen.Utilities.GetEnumValues<FontAwesomeIconRegular>();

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

            SetIcon(DorsaFen.Utilities.GetEnum<FontAwesomeIconRegular>(iconname));

        }

        catch { }

    }

}
