/*
 * Turns an arbitrary enum value into an EnumDataViewModel and shows it as an icon, in two
 * controls: a font icon that also gets a tooltip, and an IconSourceElement that can be tinted with
 * the enum's color. In both, setting EnumValue converts it through GetEnumDataFromContext and
 * assigns EnumData. The EnumData change callback then applies the glyph, and for EnumDataIcon the
 * tooltip too. Exceptions raised while applying the icon, tooltip or color are caught and dropped.
 * The control then keeps whatever it had already applied.
 */
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Common.Controls;

public class EnumDataIcon : FaRegularIcon
{
    public EnumDataIcon() { }

    public static readonly DependencyProperty EnumValueProperty =
        DependencyProperty.Register(
            nameof(EnumValue),
            typeof(object),
            typeof(EnumDataIcon),
            new PropertyMetadata(null, (d, e) =>
            {
                if (d is EnumDataIcon sender)
                {
                    // Assigning EnumData here fires its own change callback, so one EnumValue
                    // assignment updates the glyph and tooltip.
                    sender.EnumData = e.NewValue.GetEnumDataFromContext();
                }
            })
        );

    public object EnumValue
    {
        get => GetValue(EnumValueProperty);
        set => SetValue(EnumValueProperty, value);
    }

    public static readonly DependencyProperty EnumDataProperty =
        DependencyProperty.Register(
            nameof(EnumData),
            typeof(BrilaTro.API.EnumDataViewModel),
            typeof(EnumDataIcon),
            new PropertyMetadata(null, (d, e) =>
            {
                if (d is EnumDataIcon sender)
                {
                    // A null view model fails this pattern, so the previous glyph and tooltip stay
                    // in place.
                    if (e.NewValue is BrilaTro.API.EnumDataViewModel ed)
                    {
                        sender.SetIcon(ed);
                        sender.SetToolTip(ed);
                    }
                }
            })
        );

    public BrilaTro.API.EnumDataViewModel EnumData
    {
        get => (BrilaTro.API.EnumDataViewModel)GetValue(EnumDataProperty);
        set => SetValue(EnumDataProperty, value);
    }


    public void SetIcon(BrilaTro.API.EnumDataViewModel ed)
    {
        try
        {
            // The helper returns a pair; Item1 is used as the font family name and Item2 as the
            // glyph. A null Icon passes null through the trim.
            var result = BrilaTro.Helpers.Tools.GetGlyphFromFontFamilyIcon(ed?.Icon?.Trim());
            var ff = result.Item1;
            var g = result.Item2;

            if (!string.IsNullOrWhiteSpace(g))
            {
                Glyph = g;
                // The font family is replaced only when a name comes back; otherwise the current
                // FontFamily is kept.
                if (!string.IsNullOrEmpty(ff))
                    FontFamily = new FontFamily(ff);
            }
            else
            {
                // A blank glyph clears the icon rather than leaving the previous enum's glyph
                // showing.
                Glyph = "";
            }
        }
        catch
        {
        }
    }

    public void SetToolTip(BrilaTro.API.EnumDataViewModel ed)
    {
        try
        {
            // The text is the type name passed through SplitCamelCase, then a colon, then Name.
            // When Name is null, TypeName is used in its place.
            ToolTipService.SetToolTip(this, $"{(ed?.TypeName).SplitCamelCase()}: {ed?.Name ?? ed?.TypeName}");
        }
        catch { }
    }

    protected override void OnApplyTemplate()
    {
        base.OnApplyTemplate();
        // Looks for the TextBlock that the template creates; if the template has none, there is
        // nothing to adjust.
        var element = this.FindChildOfType<TextBlock>();
        if (element is null)
            return;

        // Tight line bounds fit the text box to the glyph instead of full line height, so the icon
        // does not sit offset vertically.
        element.TextLineBounds = TextLineBounds.Tight;
    }
}

public class EnumDataIconSourceElement : IconSourceElement
{

    public static readonly DependencyProperty EnumValueProperty =
        DependencyProperty.Register(
            nameof(EnumValue),
            typeof(object),
            typeof(EnumDataIconSourceElement),
            new PropertyMetadata(null, (d, e) =>
            {
                if (d is EnumDataIconSourceElement sender)
                {
                    sender.EnumData = e.NewValue.GetEnumDataFromContext();
                }
            })
        );

    public object EnumValue
    {
        get => GetValue(EnumValueProperty);
        set => SetValue(EnumValueProperty, value);
    }

    public static readonly DependencyProperty EnumDataProperty =
        DependencyProperty.Register(
            nameof(EnumData),
            typeof(BrilaTro.API.EnumDataViewModel),
            typeof(EnumDataIconSourceElement),
            new PropertyMetadata(null, (d, e) =>
            {
                if (d is EnumDataIconSourceElement sender)
                {
                    if (e.NewValue is BrilaTro.API.EnumDataViewModel ed)
                    {
                        // Unlike EnumDataIcon, this control sets no tooltip.
                        sender.SetIcon(ed);
                    }
                }
            })
        );

    public BrilaTro.API.EnumDataViewModel EnumData
    {
        get => (BrilaTro.API.EnumDataViewModel)GetValue(EnumDataProperty);
        set => SetValue(EnumDataProperty, value);
    }


    public static readonly DependencyProperty UseEnumColorProperty =
        DependencyProperty.Register(
            nameof(UseEnumColor),
            typeof(bool),
            typeof(EnumDataIconSourceElement),
            new PropertyMetadata(false, (d, e) =>
            {
                if (d is EnumDataIconSourceElement sender)
                {
                    if (e.NewValue is bool useEnumColor)
                    {
                        // Turning the flag off does nothing to a brush that was already applied,
                        // because SetForeground acts only when the flag is true.
                        sender.SetForeground(useEnumColor);
                    }
                }
            })
        );

    public bool UseEnumColor
    {
        get => (bool)GetValue(UseEnumColorProperty);
        set => SetValue(UseEnumColorProperty, value);
    }

    public EnumDataIconSourceElement() { }

    public void SetIcon(BrilaTro.API.EnumDataViewModel ed)
    {
        try
        {
            // A null view model makes the whole expression null, which clears IconSource.
            IconSource = ed?.Icon.GetFontIconSource();

            // The color is reapplied after the source is replaced. It is read from EnumData, which
            // already holds the new view model when this runs from the EnumData callback.
            SetForeground(UseEnumColor);
        }
        catch { }
    }

    public void SetForeground(bool useEnumColor)
    {
        try
        {
            if (useEnumColor)
            {
                // A missing or blank Color leaves Foreground unchanged; otherwise
                // ColorHelper.ToColor parses the string, for example "#FF0000", into a Color.
                if (!string.IsNullOrWhiteSpace(EnumData?.Color))
                {
                    var color = CommunityToolkit.WinUI.Helpers.ColorHelper.ToColor(EnumData?.Color);
                    Foreground = new SolidColorBrush(color);
                }
            }
        }
        catch { }
    }
}
