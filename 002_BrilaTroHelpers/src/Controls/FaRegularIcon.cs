using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.Windows.ApplicationModel.Resources;
using System.Collections.Generic;
using WinUIEx;
using DorsaFen;
using System.Linq;

namespace BrilaTro.Helpers.Controls;

/// <summary>
/// Icon element that shows a single glyph from the regular Font Awesome font.
/// </summary>
public class FaRegularIcon : FontIcon
{
    /// <summary>
    /// Initialize regular icon
    /// </summary>
    public FaRegularIcon() : base()
    {
        // Text after # names the family inside the bundled file; the later names are fallbacks
        // used for characters that file lacks.
        FontFamily = new FontFamily("/Assets/far.otf#Font Awesome 5 Free,Segoe Fluent Icons,Segoe MDL2 Assets");
    }

    /// <summary>
    /// Dependency Property for FaRegularIcon.Icon
    /// </summary>
    public static readonly DependencyProperty IconProperty = DependencyProperty.Register(
        nameof(Icon),
        typeof(FontAwesomeIconRegular),
        typeof(FaRegularIcon),
        new PropertyMetadata(null, (d, e) =>
        {
            // Only a value of this enum type updates the glyph; any other new value leaves Glyph
            // as it was.
            if (d is FaRegularIcon fontIcon &&
                e.NewValue is FontAwesomeIconRegular icon)
            {
                fontIcon.SetIcon(icon);
            }
        }));

    /// <summary>
    /// Property accessor for the displayed icon
    /// </summary>
    public FontAwesomeIconRegular Icon
    {
        get => GetValue(IconProperty) is FontAwesomeIconRegular icon ? icon : default;
        set => SetValue(IconProperty, value);
    }

    /// <summary>
    /// Set the glyph from a FontAwesomeIconRegular enum value
    /// </summary>
    /// <param name="icon"></param>
    public void SetIcon(FontAwesomeIconRegular icon)
    {
        try
        {
            // The enum's numeric value is the code point; the char cast keeps only its low 16
            // bits, so values must fit one UTF-16 unit.
            Glyph = new string((char)icon, 1);
        }
        catch
        {

        }
    }

    /// <summary>
    /// Dependency Property for FaRegularIcon.IconName
    /// </summary>
    public static readonly DependencyProperty IconNameProperty = DependencyProperty.Register(
        nameof(IconName),
        typeof(string),
        typeof(FaRegularIcon),
        new PropertyMetadata(null, (d, e) =>
        {
            if (d is FaRegularIcon fontIcon &&
                e.NewValue is string icon)
            {
                fontIcon.SetIcon(icon);
            }
        }));

    /// <summary>
    /// Property accessor for the displayed icon's name
    /// </summary>
    public string IconName
    {
        get => (string)GetValue(IconNameProperty);
        set => SetValue(IconNameProperty, value);
    }

    /// <summary>
    /// Set the glyph from an icon id or a FontAwesomeIconRegular enum name
    /// </summary>
    /// <param name="iconname"></param>
    public void SetIcon(string iconname)
    {
        try
        {
            // Null or empty names leave the current glyph unchanged.
            if (string.IsNullOrEmpty(iconname))
                return;

            List<FontAwesomeIconRegular> v = Utilities.GetEnumValues<FontAwesomeIconRegular>();
            // An icon id match wins over an enum name; ids compare case-sensitively and the first
            // value in enumeration order with a match is used.
            foreach (FontAwesomeIconRegular vv in v)
            {
                IconIdAttribute id = DorsaFen.Utilities.GetAttributeOfType<IconIdAttribute>(vv);
                if (id != null)
                {
                    if (id.Id == iconname)
                    {
                        // Sets Glyph directly, so the Icon property keeps its previous value.
                        SetIcon(vv);
                        return;
                    }
                }
            }
            SetIcon(DorsaFen.Utilities.GetEnum<FontAwesomeIconRegular>(iconname));
        }
        catch
        {

        }
    }
}
