/*
 * Creates in code the row that lists a document beside its check box; every binding names only a
 * path, so all of them read from whatever DataContext the check box is given.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Controls;
using CommunityToolkit.WinUI.Converters;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Newtonsoft.Json;
using System;
using BrilaTro.Helpers.Converters;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentsView : DocumentsViewX
{
    // Builds the selectable row shown for a DocumentViewModel: a check box bound to the
    // document's selection state, holding its id, its master id and a testing indicator.
    internal static CheckBox CreateDocumentItem()
    {
        var checkBox = new CheckBox();
        // Two-way, so ticking the box writes back into the nested UX object's IsChecked instead of
        // only reading it.
        checkBox.SetBinding(ToggleButton.IsCheckedProperty, new Binding
        {
            Path = new PropertyPath("UX.IsChecked"),
            Mode = BindingMode.TwoWay
        });

        var idText = new TextBlock();
        idText.SetBinding(TextBlock.TextProperty, new Binding
        {
            Path = new PropertyPath("Id"),
            Mode = BindingMode.OneWay
        });

        var masterIdText = new TextBlock();
        masterIdText.SetBinding(TextBlock.TextProperty, new Binding
        {
            Path = new PropertyPath("MasterId"),
            Mode = BindingMode.OneWay
        });

        var testingIcon = new FaSolidIcon();
        // The converter turns true into Visible and false into Collapsed, so rows that are not
        // testing leave no gap after the master id.
        testingIcon.SetBinding(UIElement.VisibilityProperty, new Binding
        {
            Path = new PropertyPath("IsTesting"),
            Mode = BindingMode.OneWay,
            Converter = new BoolToVisibilityConverter()
        });

        var content = new StackPanel { Orientation = Orientation.Horizontal };
        // Children appear left to right in the order they are added: id, master id, then the icon.
        content.Children.Add(idText);
        content.Children.Add(masterIdText);
        content.Children.Add(testingIcon);

        // As content, the panel inherits the check box's DataContext and becomes part of its
        // clickable area.
        checkBox.Content = content;
        return checkBox;
    }
}
