/*
 * Code-behind for a preferences view that passes InitializeComponent to Initialize and loads its
 * data from the EditUserNavigation argument on navigation.
 */
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views;

public sealed partial class TeachingTipsPreferencesView : TeachingTipsPreferencesViewX
{
    public TeachingTipsPreferencesView()
    {
        this.Initialize(InitializeComponent);
    }

    #region Public Methods
    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, EditUserNavigation n)
    {
        // Awaiting keeps the returned task pending until loading finishes; p and e go unused.
        await VM.LoadAsync(n);
    }
    #endregion
}
