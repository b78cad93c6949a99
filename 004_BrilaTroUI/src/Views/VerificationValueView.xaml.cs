/*
 * Code-behind for a view that previews the view model's selected field in a label whenever a text
 * box gains focus, removing the label's previous inlines first.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.System;


namespace BrilaTro.UI.Views;

public sealed partial class VerificationValueView
{
    public VerificationValueView()
    {
        // InitializeComponent is passed to Initialize as a delegate rather than being called here
        // directly.
        Initialize(InitializeComponent);
    }
    #region Override its behavior
    public override async Task OnVMOnSelectedItemAsync(object sender, object e)
    {
        await base.OnVMOnSelectedItemAsync(sender, e);
    }

    public void ShowTextPreview(FieldInfoHierarchy field)
    {
        // Null-conditional calls skip the clearing when the label or its inlines are null.
        lblPreview?.Inlines?.Clear();
        VerificationControls.ShowFieldPreview(lblPreview, field);
    }
    private void TextBox_Focus(object sender, RoutedEventArgs e)
    {
        // Without a view model there is no selected item, so nothing is previewed.
        if (VM == null)
            return;
        ShowTextPreview(VM.SelectedItem);
    }

    #endregion
}
