/*
 * Loads publish flags from the service's settings and keeps the document list and its total count
 * in step with the navigation filters. Sort or category changes call
 * ReloadPagingAndDocumentsAsync, and the total count is fetched through the document client with
 * the same filters as the page load. Publish flags are read from the service's own setting
 * children when it has any; otherwise from a freshly fetched parameter hierarchy, which is
 * disposed afterwards.
 */
using System;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml.Navigation;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;

namespace BrilaTro.UI.ViewModels
{
  public partial class DocumentsViewModel : BasePersistenceDataViewModel<BrilaTro.Common.ViewModels.DocumentViewModel, DocumentsNavigation>
  {
    private async Task LoadPublishSettingsAsync()
    {
      try
      {
        var hasExtraTree = false;
        ParameterDefViewModel svcDef = null;
        // Service or Children being null makes the lifted negation null, which the ?? turns into
        // false, so Service is used as it is. A fetch happens only when the children exist and
        // none has the Setting category.
        if (!Service?.Children?.Any(c => c.Category == ParameterDefinitionCategory.Setting) ?? false)
        {
          var svcDefRes = await Context.ParamDefClient.GetHierachyAsync(NavigationParameter.Project?.Id, Service?.Id, false, true, true);
          if (svcDefRes.Result != null)
          {
            svcDef = svcDefRes.Result;
            hasExtraTree = true;
          }
          else
            svcDef = Service;
        }
        else
          svcDef = Service;

        // Each flag changes only when its setting parses as a boolean. For example, "True" sets it
        // to true, while an empty or unparseable value leaves the field's earlier value.
        var setting = BrilaTro.Tools.GetSetting<string>(svcDef, "PublishExecuteCustomCode", BrilaTro.API.ValueType.Boolean, null);
        if (!string.IsNullOrEmpty(setting) && bool.TryParse(setting, out var customCode))
          _customCodeOnPublish = customCode;
        setting = BrilaTro.Tools.GetSetting<string>(svcDef, "PublishExecuteWorkFlowCode", BrilaTro.API.ValueType.Boolean, null);
        if (!string.IsNullOrEmpty(setting) && bool.TryParse(setting, out var workflowCode))
          _workflowCodeOnPublish = workflowCode;
        setting = BrilaTro.Tools.GetSetting<string>(svcDef, "PublishExecuteUtilities", BrilaTro.API.ValueType.Boolean, null);
        if (!string.IsNullOrEmpty(setting) && bool.TryParse(setting, out var utilities))
          _utilitiesOnPublish = utilities;
        setting = BrilaTro.Tools.GetSetting<string>(svcDef, "PublishExecuteWebHooks", BrilaTro.API.ValueType.Boolean, null);
        if (!string.IsNullOrEmpty(setting) && bool.TryParse(setting, out var webhooks))
          _webhooksOnPublish = webhooks;

        // hasExtraTree is true only when svcDef came from the fetch, so Service itself is never
        // disposed here.
        if (hasExtraTree && svcDef != null)
        {
          await BrilaTro.Common.Tools.DisposeBindableBaseAsync(svcDef.Children);
          svcDef.Dispose();
          svcDef = null;
          BrilaTro.Core.Tools.ForceGC(DispatcherQueue);
        }

        svcDef = null;
      }
      catch (Exception e)
      {
        // On failure the flags set before the error keep their new values, and the rest keep their
        // old ones.
        AddError(e);
      }
    }

    protected override async Task<bool> InitializationAsync(IGenericPage p, ICoreContentView v, NavigationEventArgs e,
      DocumentsNavigation n)
    {
      // The base runs LoadAsync, which lists the documents.
      await base.InitializationAsync(p,v,e,n);
      return true;
    }

    protected override async Task OnPropertyChange(PropertyChangedEventArgs args)
    {
      switch (args.PropertyName)
      {
        // In studio mode a reload happens only with no selected document and a set category, and
        // it passes page 1. Outside studio mode every such change reloads. The base handler runs
        // in all cases afterwards.
        case nameof(NavigationParameter.SortByDirection):
        case nameof(NavigationParameter.SortByField):
        case nameof(NavigationParameter.FilterCategory):
          if (NavigationParameter.IsStudio && NavigationParameter.Doc == null && NavigationParameter.FilterCategory != null)
            await ReloadPagingAndDocumentsAsync(false, true, 1, true);
          else if (!NavigationParameter.IsStudio)
            await ReloadPagingAndDocumentsAsync(false, false, null, true);
          break;
      }

      await base.OnPropertyChange(args);
    }

    private async Task UpdatePagingAsync()
    {
      // Returning before SetBusy means a disposed model never shows the busy indicator.
      if (Disposed) return;
      SetBusy("Get documents paging");

      try
      {
        var start = NavigationParameter.FilterStart;
        var end = NavigationParameter.FilterEnd;
        // The date range applies only when no identifying filter is set. Any document, master id,
        // file name, external id, result or comment filter clears both dates, as the page load
        // does, so the search covers all dates. A file type keeps them.
        if (NavigationParameter.Doc == null &&
            !NavigationParameter.FilterMasterId.HasValue &&
            string.IsNullOrWhiteSpace(NavigationParameter.FilterFilename) &&
            string.IsNullOrWhiteSpace(NavigationParameter.FilterExternalId) &&
            string.IsNullOrWhiteSpace(NavigationParameter.FilterResultId) &&
            string.IsNullOrWhiteSpace(NavigationParameter.FilterResult) &&
            string.IsNullOrWhiteSpace(NavigationParameter.FilterComment))
        {
        }
        else
        {
          // For example, a range of two dates plus a file name filter sends null for both dates,
          // so matching documents from any date are counted.
          start = null;
          end = null;
        }

        Debug($"Get Documents Paging {start}->{end}");
        // With LoadChildren set, the master id filter becomes the selected document's id, falling
        // back to FilterMasterId. IncludeAllLinkedDocs drops the service filter, so documents
        // across the project are counted.
        var dCountRes = await Context.DocumentClient.GetExtendedCountAsync(UserId ?? CurrentUserId,
          NavigationParameter.Project?.Id, NavigationParameter.IncludeAllLinkedDocs ? null : Service?.Id,
          NavigationParameter.FilterUsage,
            NavigationParameter.FilterStatuses,
          NavigationParameter.FilterCategory?.Name, NavigationParameter.FilterFilename, NavigationParameter.FilterFileType, start,
          end, !NavigationParameter.LoadChildren ? NavigationParameter.FilterMasterId : NavigationParameter.Doc?.Id ?? NavigationParameter.FilterMasterId,
          NavigationParameter.FilterComment,
          NavigationParameter.FilterResult, NavigationParameter.FilterResultId,
          null, NavigationParameter.FilterExternalId, null, NavigationParameter.FilterDocId, CancelAll.Token);
        // The count drives paging through TotalCount.
        if (NavigationParameter != null)
          NavigationParameter.TotalCount = dCountRes.Result;
      }
      catch (TaskCanceledException)
      {
      }
      catch (Exception e)
      {
        AddError(e);
      }

      // Runs after success, cancellation or error alike, so commands are refreshed and the busy
      // indicator is cleared each time.
      RaizeCommandChanges();
      HideBusy();
    }
  }
}
