/*
 * Hosts the page where the clone options are edited. Navigation loads its view model, and disposal
 * passes to the base class. A category selection handler rebuilds the options' category list from
 * the entries that are checked.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.Windows.ApplicationModel.Resources;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using System.Linq.Expressions;
using System.Net.Http.Json;
using IGenericPage = BrilaTro.Core.IGenericPage;

namespace BrilaTro.UI.Views;

public sealed partial class CloningOptionsView : CloningOptionsViewX
{
    public CloningOptionsView()
    {
        Initialize(InitializeComponent);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e,
        BrilaTro.Common.ViewModels.BaseServiceNavigation n)
    {
        // Loading waits for the view model to finish with the navigation argument before
        // navigation completes.
        await VM.LoadAsync(n);
    }

    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        await base.DisposeAsync(forceGC);
    }

    private void PDCategories_SelectionsChanged(List<DorsaFen.KeyValueCheckPair<ParameterDefinitionCategory, string>> selection)
    {
        // An empty selection returns early, leaving the current category list as it is.
        if (selection?.Count == 0)
            return;

        if (VM.CloneOptions == null)
            return;

        // The list is created if missing and otherwise cleared in place, so it holds only the
        // current checked keys and stays the same collection instance.
        if (VM.CloneOptions.ParamDefCategories == null)
            VM.CloneOptions.ParamDefCategories = new ObservableCollection<ParameterDefinitionCategory?>();
        else
            VM.CloneOptions.ParamDefCategories.Clear();

        foreach (var s in selection)
        {
            // Keys are added in selection order, so for three pairs with the first and third
            // checked, the list ends with those two keys.
            if (s.Checked)
            {
                VM.CloneOptions.ParamDefCategories.Add(s.Key);
            }
        }
    }
}
