/*
 * Loads one document for verification. It clears the view model's state, fetches the document,
 * then resolves its project and service. Each is taken from the navigation parameter, the view
 * model or the server, and the service hierarchy and categories are reloaded when empty. It then
 * fetches the document pair for the document's usage, stores it on NavigationParameter and calls
 * LoadDocumentAsync. Progress is reported at fixed percentages from 15 to 100, and any exception
 * is passed to AddError instead of being thrown.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Models;
using ColorCode.Common;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.WinUI;
using Microsoft.Web.WebView2.Core;
using Microsoft.UI.Xaml.Media;
using Syncfusion.XlsIO;
using Microsoft.UI.Xaml.Data;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;


public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
{
    /// <summary>
    /// docid may be null and is passed unchanged to GetDocumentAsync.
    /// </summary>
    public async Task LoadDataAsync(int? docid)
    {
        try
        {
            await ResetAllAsync(false);
            SetProgress(15, $"Fetching document {docid}", null, true);

            var docClient = await Context.DocumentClient.GetDocumentAsync(docid);
            var doc = docClient.Result;

            // The service id is stored before any lookup, so NavigationParameter carries it even
            // if verification later stops.
            NavigationParameter.ServiceId = doc.ServiceId;

            SetProgress(30, $"Fetching project {doc.ProjectId}", null, true);
            var project = NavigationParameter.WorkDetails?.Content?.Project;
            // The project is fetched only when the navigation details lack it, and HookPersistence
            // is then given the fetched project.
            if (project == null)
            {
                var projectClient = await Context.ProjectClient.GetUserProjectAsync(UserId ?? CurrentUserId, doc.ProjectId);
                project = projectClient.Result;
                HookPersistence(null, project);
            }

            SetProgress(45, $"Fetching classes for {project.Name}", null, true);

            var categories = await GetClassesAsync(project.Id);

            SetProgress(60, "Loading service", null, true);

            // Sources are tried in order: navigation details, the Service property, the project's
            // own services, and finally a full server reload of the project's service hierarchies.
            var service = NavigationParameter.WorkDetails?.Content?.Service;

            if (service == null)
                service = Service;

            if (service == null)
                service = project?.GetService(doc.ServiceId);

            if (service == null && project != null)
            {
                // The reload replaces project.Services entirely, and the service found in it is
                // written to persistence for this instance.
                project.Services = await Context.GetProjectsParamDefHierarchiesAsync(UserId ?? CurrentUserId, project.Id, null, null, false, false, false, true);
                service = project.GetService(doc.ServiceId);
                Persistence.UpdateServiceByInstance(_instanceId, service);
            }

            if (project == null || service == null)
            {
                SendToast("Verify document",
                    $"This document cannot be verified. Project or service information is missing.");
                HideBusy();
                return;
            }

            SetProgress(65, $"Loading service children {service.Name}", null, true);

            // A null Children does not equal 0, so only an existing empty list triggers a reload.
            if (service.Children?.Count == 0)
            {
                var hierClient = await Context.ParamDefClient.GetHierachyAsync(project.Id, service.Id,
                    false, true, true);
                // Only a 2xx status replaces the service; any other response keeps the one already
                // found.
                if (hierClient.StatusCode >= 200 && hierClient.StatusCode < 300)
                {
                    service = hierClient.Result;
                    Persistence.UpdateServiceByInstance(_instanceId, service);
                }
            }

            SetProgress(70, $"Loading categories {service.Name}", null, true);
            // Categories are fetched only when missing or empty, and the property change is raised
            // so bindings re-read them.
            if (Categories == null || Categories.Count == 0)
            {
                Persistence.UpdateCategoriesByInstance(_instanceId,
                    await Context.GetClassesAsync(project.Id));
                RaisePropertyChanged(nameof(Categories));
            }

            SetProgress(75, $"Loading documents {service.Name}", null, true);
            (BrilaTro.API.DocumentViewModel, BrilaTro.API.DocumentViewModel) docs;

            // Label documents use GetLabelDocsAsync; every other usage uses
            // GetVerificationDocsAsync.
            if (doc.Usage == UsageType.Label)
            {
                docs = await Tools.GetLabelDocsAsync(Context, UserId ?? CurrentUserId, project, service, null, doc);
            }
            else
            {
                docs = await Tools.GetVerificationDocsAsync(Context, UserId ?? CurrentUserId, project, service, null, doc);
            }

            // When both documents are null, only a toast is shown and NavigationParameter keeps
            // its previous project and documents.
            if (docs.Item1 == null && docs.Item2 == null)
            {
                SendToast("Verify document", $"This document cannot be verified");
            }
            else
            {
                SetProgress(90, "Loading documents' verification information", null, true);

                NavigationParameter.Project = project;
                Persistence?.UpdateService(project.Id, service);
                NavigationParameter.Doc = docs.Item1.GetDocumentViewModel();
                NavigationParameter.VerificationDoc = docs.Item2.GetDocumentViewModel();
                // LoadDocumentAsync runs after Doc and VerificationDoc are set.
                await LoadDocumentAsync();
                RaisePropertyChanged(nameof(NavigationParameter));
            }
            SetProgress(100, "Done", TimeSpan.FromSeconds(1));
        }
        catch (Exception exception)
        {
            AddError(exception);
        }
        // Runs after success, after the no-documents toast and after a caught exception; the
        // missing project or service path calls it before returning.
        HideBusy();
    }

}
