/*
 * Resets the verification screen when a new navigation arrives, and loads custom training field
 * definitions. UpdateNavigationAsync turns off navigation property notifications and resets state.
 * It then handles extraction, clears touch history and loads the document by the best available
 * id. After filling categories and filters it turns notifications back on and starts loading
 * preferences without awaiting them. LoadCustomTrainingAsync gathers field definitions for the
 * current class, adds the document's own class when that differs, then rebuilds and publishes
 * them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.WindowsRuntime;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI.Helpers;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using Syncfusion.UI.Xaml.Controls.DataPager;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
{
    public override async Task UpdateNavigationAsync(VerificationNavigation? nav)
    {
        DisableNavPropertyChanges();
        Loading = true;

        await ResetAllAsync(false);

        // The page index resets only when the document id changes; two null ids count as equal, so
        // the current page is kept.
        if (NavigationParameter?.Doc?.Id != nav?.Doc?.Id)
            SelectedPageIndex = 0;
        await HandleDocExtraction(nav);

        TouchEvents.Clear();
        LastTouch = null;
        // Id precedence: the explicit DocId, then the work item's document id, then the overload
        // without an id.
        if (NavigationParameter.DocId is not null)
            await LoadDocumentAsync(NavigationParameter.DocId);
        else if (NavigationParameter.WorkDetails is not null &&
                 NavigationParameter.WorkDetails.Content.DocumentId is not null)
            await LoadDocumentAsync(NavigationParameter.WorkDetails.Content.DocumentId);
        else
            await LoadDocumentAsync();

        // Classes are fetched only when none are already stored on the parameter.
        NavigationParameter.AllCategories ??= await GetClassesAsync(NavigationParameter!.Project!.Id);
        SetFilters(NavigationParameter, Service is not null ? Service.ServiceTypeId : NavigationParameter.ServiceType?.Id);
        EnableNavPropertyChanges();
        // The task is discarded, so this method returns before preferences finish loading.
        _ = LoadUserPreferencesAsync(UserId ?? CurrentUserId);
    }
    
    private async Task LoadCustomTrainingAsync()
    {
        List<ParameterDefViewModel> defs = [];
        int? verificationClassId = GetClassId();
        var result = await Context.ServicesClient.GetCustomTrainingFieldsAsync( UserId ?? CurrentUserId,
            NavigationParameter.Project.Id,
            Service.Id, verificationClassId);
        defs.AddRange(result.Result);

        // A second query runs only when the class id matches neither document class. For example,
        // current class 5 and VerificationDoc class 7 yield the fields for both 5 and 7.
        if (verificationClassId != NavigationParameter.VerificationDoc?.ClassId &&
            verificationClassId != NavigationParameter.Doc?.ClassId)
        {
            var result2 = await Context.ServicesClient.GetCustomTrainingFieldsAsync( UserId ?? CurrentUserId, 
                NavigationParameter.Project.Id, Service.Id, NavigationParameter.VerificationDoc?.ClassId ?? NavigationParameter.Doc?.ClassId);
            defs.AddRange(result2.Result);
        }

        // An empty result skips the rebuild and leaves CustomTrainingDefinitions unchanged, but
        // the empty collection is still published.
        if (defs.Count == 0)
        {
            UpdateCustomTrainingInfo(defs.ToObservableCollection<ParameterDefViewModel>(), true);
            return;
        }

        CustomTrainingDefinitions = RebuildCustomTrainingDefsRecursively(defs);

        UpdateCustomTrainingInfo(defs.ToObservableCollection<ParameterDefViewModel>(), true);
    }
}
