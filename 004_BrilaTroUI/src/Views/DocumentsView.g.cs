using CommunityToolkit.WinUI.Converters;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using BrilaTro.Helpers.Converters;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// DocumentsView.
    /// </summary>
    public sealed partial class DocumentsView
    {
        // Item layout showing the content type glyph of a document.
        private StackPanel CreateContentTypePanel(global::BrilaTro.API.DocumentViewModel document)
        {
            var glyph = new FontIcon();
            glyph.SetBinding(FontIcon.GlyphProperty, new Binding
            {
                Path = new PropertyPath("ContentType"),
                Converter = LookupConverter("ContentTypeGlyphConverter")
            });
            glyph.SetBinding(ToolTipService.ToolTipProperty, new Binding
            {
                Path = new PropertyPath("ContentType")
            });

            var panel = new StackPanel { DataContext = document };
            panel.Children.Add(glyph);
            return panel;
        }

        // Item layout with the document id and a selection check box.
        private StackPanel CreateSelectablePanel(global::BrilaTro.Common.ViewModels.DocumentViewModel document)
        {
            var idText = new TextBlock();
            idText.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath("Id") });

            var checkBoxIdText = new TextBlock();
            checkBoxIdText.SetBinding(TextBlock.TextProperty, new Binding { Path = new PropertyPath("Id") });

            var testingIcon = new global::BrilaTro.Helpers.Controls.FaSolidIcon();
            testingIcon.SetBinding(UIElement.VisibilityProperty, new Binding
            {
                Path = new PropertyPath("IsTesting"),
                Converter = new BoolToVisibilityConverter()
            });

            var checkBoxContent = new StackPanel();
            checkBoxContent.Children.Add(checkBoxIdText);
            checkBoxContent.Children.Add(testingIcon);

            var checkBox = new CheckBox { Content = checkBoxContent };
            checkBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding
            {
                Path = new PropertyPath("UX.IsChecked"),
                Mode = BindingMode.TwoWay
            });

            var panel = new StackPanel { DataContext = document };
            panel.Children.Add(idText);
            panel.Children.Add(checkBox);
            return panel;
        }

        // Item layout whose root is a check box holding two labels and an icon.
        private CheckBox CreateDocumentCheckBox(global::BrilaTro.Common.ViewModels.DocumentViewModel document)
        {
            var content = new StackPanel();
            content.Children.Add(new TextBlock());
            content.Children.Add(new TextBlock());
            content.Children.Add(new global::BrilaTro.Helpers.Controls.FaSolidIcon());

            return new CheckBox
            {
                DataContext = document,
                Content = content
            };
        }
    }
}
