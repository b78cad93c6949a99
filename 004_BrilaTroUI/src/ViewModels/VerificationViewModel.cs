/*
 * Drives a screen for checking one extracted document field, a "shred", against the image of its
 * page. LoadAsync resolves the target and calls one of the SetVerificationAsync overloads, which
 * all end in the full-argument overload. That overload sets the navigation state and permission
 * flags, then SelectFieldAsync fetches the field's verifications, feeds the optional child view
 * models and crops the field's region out of the page preview. Data and ProviderScale must be set
 * before any preview is cropped. UI commands arrive as strings in CommandActionAsync and lead to
 * publish, reject, workflow, map and link actions; the first three raise an event carrying the
 * user's yes/no answer.
 */
using CommunityToolkit.Mvvm.Input;
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Media;
using BrilaTro.UI.Models;
using BrilaTro.Core;
using BrilaTro.Common.ViewModels;

using DorsaFen;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using BrilaTro.UI.Views;

namespace BrilaTro.UI.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable]
    public partial class VerificationViewModel : BasePersistenceSelectedViewModel<FieldInfoHierarchy, VerificationNavigation>
    {
        /// <summary>
        /// Page preview image data that GetPreviewAsync crops field regions from; it is disposed in
        /// DisposeAsync.
        /// </summary>
        [ObservableProperty]
        private DocumentDataViewModel? _data = null;
        /// <summary>
        /// Ratio of preview image width to page block width, used to map field shapes into preview
        /// pixels; a 1600-pixel preview over an 800-wide block gives 2.
        /// </summary>
        [ObservableProperty]
        private double _providerScale = 1d;

        /// <summary>
        /// Optional child list of verifications; verifications are only pushed to it when it is
        /// set.
        /// </summary>
        [ObservableProperty]
        private VerificationsViewModel? _verVM = null;
        /// <summary>
        /// Optional child list of work items; it is only reloaded per field when it is set.
        /// </summary>
        [ObservableProperty]
        private WorkItemsViewModel? _workItemsVM = null;
        [ObservableProperty]
        private ImageSource? _preview = null;
        public VerificationViewModel()
        {
            Title = "Verification";
            ShowHierarchyCommand = (new AsyncRelayCommand<DocumentViewModel>(CommandShowDocumentHierarchyActionAsync));
        }
        public AsyncRelayCommand<DocumentViewModel> ShowHierarchyCommand { get; } 

        /// <summary>
        /// Distinct parameter definitions collected by LoadParameterDefinitions and handed to the
        /// FieldInfoHierarchy constructor; it stays null until a call with clearExistingDefs set to
        /// true.
        /// </summary>
        List<ParameterDefViewModel>? _fieldDefinitions = null;
        /// <summary>
        /// Permission flags set in the full SetVerificationAsync overload; in view-only mode each
        /// of them ends up false.
        /// </summary>
        [ObservableProperty]
        bool _canVerify = false;
        [ObservableProperty]
        bool _canRerun = false;
        [ObservableProperty]
        bool _canDefine = false;
        [ObservableProperty]
        bool _canDiff = false;
        /// <summary>
        /// Set to false whenever the navigation is view-only, and the rerun, define and diff flags
        /// are then cleared.
        /// </summary>
        [ObservableProperty]
        bool _isAdvanced = true;

        /// <summary>
        /// Each of these events is raised with the answer from the confirm dialog, so subscribers
        /// also see false when the user declines.
        /// </summary>
        public EventHandler<bool> Published;
        public EventHandler<bool> Rejected;
        public EventHandler<bool> WorkFlowCreated;


        /// <summary>
        /// Launch URI processing runs before the base load. A document id and parameter definition
        /// id pair takes precedence over a verification id, and if neither is given nothing is
        /// loaded.
        /// </summary>
        public override async Task LoadAsync(VerificationNavigation n)
        {
            if (n.IsLaunchUri())
                await n.ProcessLaunchUriAsync(Context);
            await base.LoadAsync(n);
            if (n.DocId != null && n.ParamDefId != null)
            {
                await SetVerificationAsync(n.DocId.Value, n.ParamDefId.Value);
            }
            else if (n.VerificationId > 0)
            {
                await SetVerificationAsync(n.VerificationId);
            }
        }

        /// <summary>
        /// Set data via Document and Shred Ids 
        /// </summary>
        public async Task SetVerificationAsync(int docId, int pdId)
        {
            // Resolves the latest verification for the document and parameter definition, then
            // reuses the load by verification id.
            var verification = await Context.VerificationClient.GetLatestAsync(docId, null, pdId);
            await SetVerificationAsync(verification.Result.Id);
        }

        /// <summary>
        /// Set data via verification id
        /// </summary>
        public async Task SetVerificationAsync(int verificationid)
        {
            // Each fetch depends on the previous result: verification id to parameter, parameter
            // to document id, then the document, its master, the project and the service; the
            // progress value climbs from 10 to 95.
            SetProgress(10, $"Get verification {verificationid}");
            var vnresp = await Context.VerificationClient.GetAsync(verificationid);
            var verification = vnresp.Result;
            SetProgress(20, $"Get parameter");
            var pfrmresp = await Context.ParametersClient.GetByVerificationAsync(verificationid);
            var parameter = pfrmresp.Result;
            var docId = parameter.DocumentId;
            SetProgress(30, $"Get document {docId}");
            var docresp = await Context.DocumentClient.GetDocumentAsync(docId);
            var doc = docresp.Result;
            SetProgress(40, $"Get master document {docId}");
            var mr = await Context.DocumentClient.GetDocumentAsync(doc.MasterId);
            var maindoc = mr.Result;
            SetProgress(50, $"Get project {doc.ProjectId}");
            var prjresp = await Context.ProjectClient.GetUserProjectAsync(CurrentUserId, doc.ProjectId);
            var prj = prjresp.Result;
            SetProgress(60, $"Get classes for {prj.Name}");
            var classes = await Context.GetClassesAsync(prj.Id);
            SetProgress(70, $"Get service");
            // The service is looked up in persistence first and falls back to the project's own
            // service list.
            var service = Persistence?.GetService(prj.Id, doc.ServiceId);
            service ??= prj.GetService(doc.ServiceId);                
            SetProgress(80, $"Load documents {service.Name}");
            var verdocs = await Tools.GetVerificationDocsAsync(this.Context, CurrentUserId, prj, service, null, doc);
            SetProgress(90, $"Load parameters");
            var paramdef = await Context.GetProjectsParamDefHierarchyAsync(prj.Id, service.Id);
            var paramhier = await Context.GetDocumentParamsHierarhyAsync(doc.Id, service.Id, true);
            // Rebuilds the shared definition list from this hierarchy before FieldInfoHierarchy is
            // built from both.
            await LoadParameterDefinitions(paramhier, true);
            var fileDocParameters = new FieldInfoHierarchy(paramhier, _fieldDefinitions);
            // Picks the hierarchy node whose record's parameter has the same Id as the
            // verification's parameter.
            var field = fileDocParameters.FirstOrDefault((fi, c, i, j) => c.Id == fi.Rec?.Parameter?.Id, parameter);

            // Each early exit shows a toast and hides the busy indicator, since no later step
            // would do it.
            if (field == null)
            {
                SendToast("", "Field not found");
                HideBusy();
                return;
            }
            if (field.Rec?.PageIndex == null)
            {
                SendToast("", "Field page not set");
                HideBusy();
                return;
            }
            SetProgress(95, $"Load image");
            // Only the preview for the field's own page is requested.
            var dataresp = await Context.DocumentClient.GetDataAsync(docId, [DocumentDataType.Preview], pageIndex: field.Rec.PageIndex);
            var imgdata = dataresp?.Result?.FirstOrDefault();
            // The first page block with the field's page index supplies the page shape whose width
            // sets the scale.
            var pageBlocks = FieldInfoHierarchy.GetPageBlocks(fileDocParameters);
            var fieldBlock = pageBlocks?.FirstOrDefault(b => b.PageIndex == field.Rec.PageIndex);
            if (fieldBlock == null)
            {
                SendToast("", "Field not found on document");
                HideBusy();
                return;
            }
            var fieldPoly = fieldBlock.Shape;

            // Scale example: preview width 1600 divided by shape width 800 gives 2, which becomes
            // ProviderScale.
            var widthprovider = (double)imgdata!.Width!;
            var factor = widthprovider / fieldPoly.Width;
            // This path always passes isAdvanced false, so rerun, define and diff stay disabled.
            await SetVerificationAsync(prj, service.Id, BrilaTro.Common.Tools.GetDocumentViewModel(maindoc), BrilaTro.Common.Tools.GetDocumentViewModel(doc), DocumentDataViewModel.Convert(imgdata), field, factor, false);
            HideBusy();
        }

        /// <summary>
        /// Walks the hierarchy recursively. Each parameter that carries an inline definition adds a
        /// copy of it to the list if no entry has that id yet, keeps the id in ParamDefId and drops
        /// the inline object. Children are visited only under parameters that had a definition. The
        /// first call must pass clearExistingDefs as true so that the list exists.
        /// </summary>
        private async Task LoadParameterDefinitions(IList<DocumentParameterViewModel> parameters, bool clearExistingDefs = false)
        {
            if (clearExistingDefs)
            {
                _fieldDefinitions = [];
            }
            if (parameters is null)
            {
                return;
            }
            foreach (DocumentParameterViewModel dp in parameters)
            {
                if (dp.ParamDef != null)
                {
                    var fieldDef = _fieldDefinitions.FirstOrDefault(f => f.Id == dp.ParamDefId);
                    if (fieldDef is null)
                    {
                        var fd = new ParameterDefViewModel();
                        dp.ParamDef.AssignByProperties(fd);
                        _fieldDefinitions.Add(fd);
                    }
                    dp.ParamDefId ??= dp.ParamDef.Id;
                    // After the copy the node keeps only the id, and the definition lives in the
                    // shared list.
                    dp.ParamDef = null;

                    await LoadParameterDefinitions(dp.Children, false);

                }



            }
            await Task.FromResult(true);
        }

        public async Task SetVerificationAsync(BrilaTro.API.ProjectViewModel project, int? stpdid, DocumentViewModel doc, DocumentViewModel resultdoc, DocumentDataViewModel data, FieldInfoHierarchy field, double providerScale, bool isAdvanced, bool reload = false)
        {
            // The indicator shown here is hidden at the end of this method, after the field has
            // been selected.
            this.SetBusy("Loading verification data...");

            NavigationParameter.Project = project;
            // When the requested service differs from the current one, the navigation parameter
            // takes the new id and the service is fetched and stored for this instance.
            if (Service?.Id != stpdid)
            {
                NavigationParameter.ServiceId = stpdid;
            }
            if (Service?.Id != stpdid)
            {
                var sp = await Context.GetServiceAsync(stpdid);
                Persistence?.UpdateServiceByInstance( _instanceId, sp, false);
            }
            NavigationParameter.Doc = doc;
            NavigationParameter.VerificationDoc = resultdoc;
            // Raised by hand because only members of NavigationParameter were assigned, not the
            // property itself.
            this.RaisePropertyChanged(nameof(NavigationParameter));
            Data = data;
            ProviderScale = providerScale;
            IsAdvanced = isAdvanced && !(NavigationParameter!.ViewOnly);
            ServiceTypeViewModel? dt = Context.GetServiceType(Service.ServiceTypeId);
            // Permissions are checked by operation name. CanDefine and CanDiff both use
            // "Definition", and view-only mode turns every flag off.
            CanVerify = Common.Tools.CanDoService(Context, null, Service, dt, "Verification") && !(NavigationParameter!.ViewOnly);
            if (isAdvanced)
            {
                CanRerun = Common.Tools.CanDoService(Context, null, Service, dt, "RerunVerification") && !(NavigationParameter!.ViewOnly);
                CanDefine = Common.Tools.CanDoService(Context, null, Service, dt, "Definition") && !(NavigationParameter!.ViewOnly);
                CanDiff = Common.Tools.CanDoService(Context, null, Service, dt, "Definition") && !(NavigationParameter!.ViewOnly);
            }
            else
            {
                CanRerun = false;
                CanDefine = false;
                CanDiff = false;
            }
            await SelectFieldAsync(field, reload);
            HideBusy();
        }

        /// <summary>
        /// Verifications are fetched again when reload is set or the cached list is null or empty.
        /// A failed fetch is swallowed and leaves the list as it was. The preview is loaded even
        /// for a null field, which yields a null preview.
        /// </summary>
        public async Task SelectFieldAsync(FieldInfoHierarchy? field, bool reload = false)
        {
            SelectedItem = field;
            if (field?.Rec?.Parameter != null)
            {
                if (reload || field.Rec.Parameter.Verifications == null || field.Rec.Parameter.Verifications.Count == 0)
                {
                    try
                    {
                        var resp = await Context.VerificationClient.GetAllAsync(field.Rec.Parameter.DocumentId, field.Rec.Parameter.Id);
                        field.Rec.Parameter.Verifications = resp.Result;
                    }
                    catch (Exception)
                    {

                    }
                }

                if (VerVM != null)
                {
                    // Passes this parameter's verifications to the child list.
                    LoadVerificationsAsync(field.Rec.Parameter.Verifications!);
                }
                if (WorkItemsVM != null)
                {
                    // Work items are filtered to this document and this shred.
                    WorkItemsVM.LoadAsync(new WorkItemsNavigation() { DocIdFilter = field.Rec.Parameter.DocumentId, ShredIdFilter = field.Rec.Parameter.Id });
                }
            }


            this.SetBusy("Loading verification shred...");
            await LoadPreviewAsync(field);
            this.HideBusy();

        }

        /// <summary>
        /// VerVM must be set; it is loaded with a blank navigation parameter before the collection
        /// is handed over.
        /// </summary>
        public async Task LoadVerificationsAsync(ObservableCollection<BrilaTro.API.VerificationViewModel> verifications)
        {
            await this.VerVM!.LoadAsync(new BaseNavigationParameter());
            this.VerVM!.SetVerifications(in verifications);
        }
        public async Task LoadPreviewAsync(FieldInfoHierarchy? field)
        {
            Preview = await GetPreviewAsync(field);
        }
        /// <summary>
        /// The selected record is converted to a verification before the confirm dialog. On yes it
        /// is sent as a one-item list for its document, and the toast reports the count returned.
        /// Published is raised with the answer either way.
        /// </summary>
        public async Task PublishAsync()
        {
            this.SetBusy("Publishing changes, please wait...");
            var changedparam = SelectedItem?.Rec?.ToVerification();
            bool result = await this.DisplayAlertAsync("Publish", $"Are you sure you want to publish {SelectedItem.Rec.Name}?", "Yes", "No");
            if (result)
            {
                var vresp = await Context.VerificationClient.VerifyAsync(SelectedItem.Rec?.Parameter?.DocumentId, [changedparam]);

                var ver = vresp.Result;
                SendToast("Verification", $"Published {ver?.Count} changes to {SelectedItem.Rec.Name}");
            }
            OnPublish(result);
            this.HideBusy();
        }
        private void OnPublish(bool published)
        {
            Published?.Invoke(this, published);
        }
        /// <summary>
        /// On yes the shred is rejected with the reason "Verification Rejected"; Rejected is raised
        /// with the answer either way.
        /// </summary>
        public async Task RejectAsync()
        {            
            var result = await this.DisplayAlertAsync("Reject", $"Are you sure you want to reject the shred {SelectedItem.Rec.Name}?", "Yes", "No");
            if (result)
            {
                var resp = await this.Context.WorkItemClient.RejectShredAsync(SelectedItem.Rec.Parameter.DocumentId, SelectedItem.Rec?.Parameter?.Id, null, null, null, "Verification Rejected", null, null, null, null, null, null, null);

                SendToast("Reject", "Shred Rejected");
            }

            this.OnRejected(result);
        }

        private void OnRejected(bool rejected)
        {
            Rejected?.Invoke(this, rejected);
        }

        /// <summary>
        /// On yes a "Verify" work item is created for the shred with a 24-hour span;
        /// WorkFlowCreated is raised with the answer either way.
        /// </summary>
        public async Task WorkFlowCreateAsync()
        {
            var result = await this.DisplayAlertAsync("Workflow", $"Are you sure you want to create workflow for the shred {SelectedItem.Rec.Name}?", "Yes", "No");
            if (result)
            {
                await this.Context.WorkItemClient.CreateAsync(SelectedItem.Rec?.Parameter?.DocumentId, SelectedItem.Rec?.Parameter?.Id, "Verify", WorkItemMethod.Internal, WorkItemAction.Accept, TimeSpan.FromHours(24), null, null, null, null, null, null, null, null, null);
                SendToast("Workflow", "Workflow created");
            }
            this.OnWorkFlowCreated(result);
        }
        private void OnWorkFlowCreated(bool created)
        {
            WorkFlowCreated?.Invoke(this, created);
        }

        /// <summary>
        /// Scales the field's block shape by ProviderScale and crops that rectangle out of Data. It
        /// returns null when the field is null or has no block shape.
        /// </summary>
        public async Task<ImageSource> GetPreviewAsync(FieldInfoHierarchy field)
        {
            if (field != null)
            {
                ImageSource? src = null;
                var rect = field.Rec?.BlockInfo?.Shape.Scale(this.ProviderScale).Rect;
                if (rect != null)
                {
                    src = await Tools.GetBitmapSectionAsync(this.Data, rect.Value);
                }
                return src;
            }
            return null!;
        }

        /// <summary>
        /// Every command string, matched here or not, is also passed to the base handler at the
        /// end.
        /// </summary>
        public override async Task CommandActionAsync(string p)
        {
            if (p == "RerunVerification")
            {

            }
            else if (p == "Definition")
            {

            }
            else if (p == "Diff")
            {

            }
            else if (p == "Prev")
            {

            }
            else if (p == "Next")
            {

            }
            else if (p == "Save")
            {
                // The record's pending edits are committed before publishing, so the publish step
                // reads the edited values.
                SelectedItem?.Rec.EndEdit();
                await PublishAsync();
            }
            else if (p == "Reject")
            {
                await RejectAsync();
            }
            else if (p == "Publish")
            {
                SelectedItem?.Rec.EndEdit();
                await PublishAsync();
            }
            else if (p == "WorkFlowCreate")
            {
                await WorkFlowCreateAsync();
            }
            else if (p == "ExportExcel")
            {
                await VerVM.ExportDataToExcel();
            }
            else if (p == "Accept")
            {
                SelectedItem?.Rec.EndEdit();
            }
            else if (p == "Undo")
            {
                // Undo discards the record's pending edits rather than committing them.
                SelectedItem?.Rec.CancelEdit();
            }
            else if (p == "Map")
            {
                // Only results at Error level are shown and recorded.
                var rslt = await ShowFieldInMapAsync(SelectedItem);
                if (rslt.Level == ErrorLevel.Error)
                {
                    SendToast("Map Error", rslt.Message);
                    AddError(rslt);
                }
            }
            else if (p == "CopyShredLink")
            {
                // Builds a verifyshred link from the last verification's id; if any part of the
                // chain is null, the id part is empty.
                var data = $"brilatro://verifyshred/{SelectedItem?.Rec?.Parameter?.LastVerification?.Id}";
                Tools.CopyTextToClipboard(data);
                SendToast("Link", $"Verification link for shred copied to clipboard {data}");
            }

            await base.CommandActionAsync(p);
        }

        /// <summary>
        /// Opens a documents hierarchy tab for the given document with this view's service id. The
        /// project passes through DeepClone first, and the user id falls back to CurrentUserId.
        /// </summary>
        public async Task CommandShowDocumentHierarchyActionAsync(DocumentViewModel doc)
        {
            await Task.FromResult(true);
            var project = NavigationParameter?.Project;
            this.PushTab<DocumentsHierarchyPage, DocumentsNavigation>(new DocumentsNavigation(this.UserId ?? this.CurrentUserId)
            {
                Project = BrilaTro.Helpers.Tools.DeepClone(ref project)!,
                ServiceId = NavigationParameter!.ServiceId,
                Doc = doc
            });
        }
        /// <summary>
        /// Accepts only address-typed fields. It takes coordinates from the field's stored
        /// verifications and launches a maps URI with a point and zoom level 12. A "." separator is
        /// used whatever the culture, so 47.6 and -122.3 give point.47.6_-122.3_ followed by the
        /// escaped address.
        /// </summary>
        public static async Task<Error> ShowFieldInMapAsync(FieldInfoHierarchy? field)
        {
            if (field == null)
            {
                return new Error(ErrorLevel.Error, "Field is null");
            }
            if (field.Rec == null || field.Rec.ValueType != BrilaTro.API.ValueType.Address)
            {
                return new Error(ErrorLevel.Error, "Not an address field");
            }
            var (slat, slon, fa, err) = GetMapLocation(field?.Rec?.Parameter?.Verifications);
            if (slat != null && slon != null)
            {
                var ic = new System.Globalization.NumberFormatInfo() { NumberDecimalSeparator = "." };
                string url = $"bingmaps:?collection=point.{slat?.ToString(ic)}_{slon?.ToString(ic)}_{Uri.EscapeDataString(fa)}&lvl=12";
                await Windows.System.Launcher.LaunchUriAsync(new Uri(url));
                return new Error(ErrorLevel.NoError, "No Error");
            }
            return new Error(ErrorLevel.Error, "No Lon/Lat info in map data");
        }
        /// <summary>
        /// Keeps verifications with data, newest by DT and then by Id. Each payload is decoded as
        /// UTF-8 JSON and read as a wrapper with coordinates, then as a search response, then as a
        /// reverse-lookup response. The loop stops at the first verification that yields both
        /// values. err keeps the last error seen and may be returned next to valid coordinates.
        /// </summary>
        public static (decimal? latitude, decimal? longitude, string address, Error err) GetMapLocation(IEnumerable<BrilaTro.API.VerificationViewModel> verifications)
        {
            var vers = verifications
                .Where(v => v.Data != null && v.Data.Length > 0)
                .OrderByDescending(v => v.DT)
                .ThenByDescending(v => v.Id)
                .ToList();
            
            Error? err = null;
            decimal? lat = null, lon = null;
            string address = null;
            foreach (var ver in vers)
            {
                try
                {
                    string json = System.Text.Encoding.UTF8.GetString(ver.Data);
                    if (string.IsNullOrWhiteSpace(json))
                    {
                        continue;
                    }
                    var amapvals = BrilaTro.Helpers.Tools.DeserializeObject<MapsAPIWrapper>(ref json);
                    // A zero latitude or longitude counts as not located, so the search response
                    // format is tried next.
                    if (amapvals != null && amapvals.Latitude != 0 && amapvals.Longitude != 0)
                    {
                        //located by windows components
                        address = amapvals.FreeForm;
                        lat = amapvals.Latitude;
                        lon = amapvals.Longitude;
                    }
                    else
                    {
                        var vals = BrilaTro.Helpers.Tools.DeserializeObject<BrilaTro.Common.Map.AzureMapResponse>(ref json);
                        if (vals?.results != null)
                        {
                            //located by maps api
                            var adr = vals.results.OrderByDescending(r => r.score).FirstOrDefault();
                            if (adr != null)
                            {
                                lat = (decimal)adr.position.lat;
                                lon = (decimal)adr.position.lon;
                                address = adr.address.freeformAddress;
                            }
                            else
                            {
                                err = new Error(ErrorLevel.Error, "No location info in map data");
                            }
                        }
                    }
                    // The reverse-lookup format is tried only when neither coordinate has been
                    // found.
                    if (lat == null && lon == null)
                    {
                        //located by maps api
                        var vadr = BrilaTro.Helpers.Tools.DeserializeObject<BrilaTro.Common.Map.AzureMapReverseResponse>(ref json);
                        if (vadr?.addresses != null)
                        {
                            var adr = vadr?.addresses?.FirstOrDefault();
                            if (adr != null)
                            {
                                address = adr?.address?.freeformAddress;
                                var pos = adr?.position;
                                if (!string.IsNullOrWhiteSpace(pos))
                                {
                                    // The position is a "lat,lon" string: "47.64,-122.13" has its
                                    // comma at index 5 and splits into "47.64" and "-122.13".
                                    var idx = pos?.IndexOf(',');
                                    if (idx != -1)
                                    {
                                        var sslat = pos?[0..idx.Value];
                                        var sslon = pos?[(idx.Value + 1)..];
                                        try
                                        {
                                            // The invariant culture is used, so a position string
                                            // that uses "." parses the same under any current
                                            // culture. A parse failure is kept as the error, and
                                            // the loop moves on.
                                            lat = decimal.Parse(sslat, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                                            lon = decimal.Parse(sslon, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture);
                                        }
                                        catch (Exception ex)
                                        {
                                            err = new Error(ex);
                                        }
                                    }
                                    else
                                    {
                                        err = new Error(ErrorLevel.Error, "No Lon/Lat info in map data");
                                    }
                                }
                                else
                                {
                                    err = new Error(ErrorLevel.Error, "No Lon/Lat info in map data");
                                }
                            }
                        }
                    }


                }
                catch (Exception ex)
                {
                    // Any failure is recorded and the loop moves on to the next older
                    // verification.
                    err = new Error(ErrorLevel.Error, ex.Message);
                }
                if (lat != null && lon != null) break;
            }
            return (lat, lon, address, err);
        }

        /// <summary>
        /// Disposes the child view models before the image data, then clears the event handlers and
        /// references so that subscribers and data are no longer held.
        /// </summary>
        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            if (VerVM is not null)
            {
                await VerVM.DisposeAsync(true);
            }
            if (WorkItemsVM is not null)
            {
                await WorkItemsVM.DisposeAsync(true);
            }
            Data?.Dispose();
            Data = null!;
            NavigationParameter = null!;
            Preview = null;
            Published = null!;
            Rejected = null!;
            VerVM = null!;
            WorkFlowCreated = null!;
            WorkItemsVM = null!;
            base.DisposeAsync(forceGC).ConfigureAwait(false);
        }
    }
}
