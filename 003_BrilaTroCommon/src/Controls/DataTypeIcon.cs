/*
 * Shows a font glyph for a DataTypeViewModel by turning its Icon string into a glyph and font
 * family, which SetIcon applies on every DataType change.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Common.Controls
{
    public class DataTypeIcon : FontIcon
    {
        public static readonly DependencyProperty DataTypeProperty = DependencyProperty.Register(
            nameof(DataType), typeof(DataTypeViewModel), typeof(DataTypeIcon),
            new PropertyMetadata(default, (d, e) =>
            {
                if (d is DataTypeIcon icon)
                {
                    // A null or non-DataTypeViewModel value reaches SetIcon as null, and that null
                    // is passed on to the glyph lookup.
                    icon.SetIcon(e.NewValue as DataTypeViewModel);
                }
            })); 
        
        public DataTypeIcon()
        {
        }

        public DataTypeViewModel DataType
        {
            get => (DataTypeViewModel)GetValue(DataTypeProperty);
            set => SetValue(DataTypeProperty, value);
        }

        public void SetIcon(DataTypeViewModel ed)
        {
            // Any exception from the lookup or from applying the font is swallowed, leaving the
            // previous glyph and font in place.
            try
            {
                var (fontIconFamily, fontIconUnicode) = Tools.GetGlyphFromFontFamilyIcon(ed?.Icon);

                if (!string.IsNullOrWhiteSpace(fontIconUnicode))
                {
                    this.Glyph = fontIconUnicode;

                    // An empty family keeps whatever FontFamily the icon already had, and only the
                    // glyph changes.
                    if (!string.IsNullOrEmpty(fontIconFamily))
                    {
                        this.FontFamily = new FontFamily(fontIconFamily);
                    }
                }
                else
                {
                    // A blank or missing glyph clears the icon, but the font family is left as it
                    // was.
                    this.Glyph = "";
                }
            }
            catch
            {
            }
        }
    }
}
