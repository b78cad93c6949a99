/*
 * Drives the user actions of a document verification screen: removing custom labels and label
 * definitions, saving custom training, starting model training, enabling and dispatching named
 * commands, and publishing verified results. Most actions follow the same shape: an optional
 * Yes/No prompt, SetBusy, one or more service calls through Context, a local update of Fields,
 * CustomTrainingDefinitions or CustomTrainedParameters, then a CustomTrainingMessage on the
 * MessageBus and HideBusy. CanCommandAction decides from permissions, selection and loaded state
 * whether a command name is enabled, and CommandActionAsync maps the same names onto these methods
 * or onto HandleCommand. Both fall back to the base class for names they do not list, and
 * CommandActionAsync also runs the base handler after its own handling.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.UI.Converters;
using BrilaTro.UI.Models;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Diagnostics;
using Windows.UI;
using BrilaTro.Helpers;

using BrilaTro.Core.ViewModels;
using Microsoft.UI.Xaml;
using Windows.ApplicationModel.AppService;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using Microsoft.UI;
using BrilaTro.Core;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using MessageBus = BrilaTro.Common.MessageBus;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
{

    #region Delete Fields

    /// <summary>
    /// Returns false and changes nothing when the user declines the prompt; otherwise it always
    /// returns true, after removing the field from the hierarchy and sending the change
    /// notification.
    /// </summary>
    public async Task<bool> DeleteTrainingFieldValueAsync(FieldInfoHierarchy field)
    {
        if (await DisplayAlertAsync("Delete Labelling", $"Are you sure you want to delete custom labelling {field.Rec?.Parameter?.ParamDef?.Name} with value {field.Rec?.Parameter?.Value}?", "Yes", "No") == false)
            return false;
        
        SendToast("Labelling", "Delete custom label value");
        SetBusy("Delete custom label...");

        // The service delete runs only for a stored parameter with a positive Id; a null Rec or
        // Parameter makes the lifted comparison false, so such a field, like one with Id 0, is
        // removed from the local hierarchy without a service call.
        if (field.Rec?.Parameter?.Id > 0)
            await Context.ServicesClient.DeleteCustomTrainingAsync(UserId ?? CurrentUserId, NavigationParameter.Project.Id, Service.Id, NavigationParameter.VerificationDoc.Id, field.Rec.Parameter.Id);

        RemoveFieldFromHierarchy(field);
        SendCustomTrainingChangedNotification();
        
        HideBusy();
        SendToast("Labelling", "Done");
        
        return true;
    }

    /// <summary>
    /// The definition is looked up from the record first; when that lookup yields null, the
    /// overload below returns false before any prompt is shown.
    /// </summary>
    public async Task<bool> DeleteTrainingFieldAsync(FieldInfoRec rec) => await DeleteTrainingFieldAsync(GetParameterDefinition(rec));
    public async Task<bool> DeleteTrainingFieldAsync(ParameterDefViewModel def)
    {
        if (def == null)
            return false;

        if (await DisplayAlertAsync("Delete Label", $"Are you sure you want to delete custom label {def.Name}?", "Yes", "No") == false)
            return false;

        SendToast("Label", "Delete label");
        SetBusy("Delete custom label...");
        // The definition is not deleted through the client here: it is sent back with Availability
        // set to DeletePending, and only the local members list drops it at once.
        def.Availability = Availability.DeletePending;
        await Context.ParamDefClient.UpdateAsync(def);

        RemoveTrainingFieldFromMembers(def);
        SendCustomTrainingChangedNotification();
        HideBusy();
        
        SendToast("Labelling", "Done");
        return true;
    }

    #endregion
    #region Field Label and Fields

    public async Task DeleteFieldLabelAsync(FieldInfoHierarchy field) => await DeleteFieldLabelAsync(GetParameterDefinition(field));
    /// <summary>
    /// Unlike DeleteTrainingFieldAsync, this asks for no confirmation and removes the definition
    /// with DeleteAsync by Id instead of flagging it DeletePending; a null definition is ignored.
    /// </summary>
    public async Task DeleteFieldLabelAsync(ParameterDefViewModel pd)
    {
        if (pd == null)
            return;

        SetBusy("Delete field...");
        await Context.ParamDefClient.DeleteAsync(pd.Id);
        RemoveTrainingFieldFromMembers(pd);
        SendCustomTrainingChangedNotification();

        HideBusy();
        SendToast("Field", "Deleted");
    }

    /// <summary>
    /// Pushes the field's current parameter definition back through UpdateAsync; UpdateFieldAsync
    /// below makes the same call and differs only in the busy text and toast.
    /// </summary>
    public async Task UpdateFieldLabelAsync(FieldInfoHierarchy field)
    {
        SetBusy("Updating label...");
        await Context.ParamDefClient.UpdateAsync(GetParameterDefinition(field));
        HideBusy();
        
        SendToast("Labelling", "Done");
    }

    public async Task UpdateFieldAsync(FieldInfoHierarchy field)
    {
        SetBusy("Updating field...");
        await Context.ParamDefClient.UpdateAsync(GetParameterDefinition(field));
        HideBusy();
        SendToast("Field update", "Completed");
    }
    #endregion

    #region Custom Training

    /// <summary>
    /// Uses the same service call as the single-value delete but passes null where that one passes
    /// a parameter Id, then reloads the training field definitions for the current class so the
    /// local list matches the service.
    /// </summary>
    public async Task<CustomTrainingEventInfo> DeleteAllCustomTrainingAsync()
    {
        CustomTrainingEventInfo info = null;

        if (await DisplayAlertAsync("Delete Labelling", "Are you sure you want to delete custom labelling for this document?", "Yes", "No") == false)
        {
            SendToast("Labelling", "Delete Cancelled");
            return info;
        }

        SendToast("Labelling", "Delete custom labelling");
        SetBusy("Delete custom labelling...");
        var deletedResp = await Context.ServicesClient.DeleteCustomTrainingAsync(UserId ?? CurrentUserId, NavigationParameter.Project.Id, Service.Id, NavigationParameter.VerificationDoc.Id, null);

        SetBusy("Get training fields...");
        CustomTrainingDefinitions = (await Context.ServicesClient.GetCustomTrainingFieldsAsync(UserId ?? CurrentUserId, NavigationParameter.Project.Id, Service.Id, GetClassId())).Result;
        // The reloaded definitions replace CustomTrainingDefinitions before
        // UpdateCustomTrainingInfo runs, so the notification sent next carries the fresh list.
        UpdateCustomTrainingInfo(CustomTrainingDefinitions, true);

        SendCustomTrainingChangedNotification();

        HideBusy();
        // A null response or result leaves the count empty in the toast text rather than throwing.
        SendToast("Labelling", $"Done, deleted {deletedResp?.Result?.Count} record(s)");
        return info;
    }

    /// <summary>
    /// Deletes the navigation document itself by its Id, not the verification document; the local
    /// Status is set to Deleted so the open copy reflects the change without reloading it.
    /// </summary>
    public async Task<CustomTrainingEventInfo> DeleteTrainingDocumentAsync()
    {
        CustomTrainingEventInfo info = null;

        if (await DisplayAlertAsync("Delete Training Document", "Are you sure you want to delete this document from training?", "Yes", "No") == false)
        {
            SendToast("Delete Training Document", "Delete Cancelled");
            return info;
        }

        SendToast("Delete Training Document", "Delete training document");
        SetBusy("Delete training document...");
        var deletedDoc = await Context.DocumentClient.DeleteAsync(NavigationParameter.Doc.Id);
        SetBusy("Reload...");

        NavigationParameter.Doc.Status = DocumentStatus.Deleted;
        SendTrainingDocDeletedNotification();

        HideBusy();
        SendToast("Delete Training Document", "Done, deleted training document");
        return info;
    }

    /// <summary>
    /// Packs the current document, verification result and custom training state into one message;
    /// TrainingFields gets a new list built with ToList, or null when no definitions are loaded,
    /// while Parameters carries the collection reference as it is.
    /// </summary>
    public void SendCustomTrainingChangedNotification()
    {
        var info = new CustomTrainingEventInfo
        {
            Doc = NavigationParameter.Doc,
            Result = NavigationParameter.VerificationDoc,
            Parameters = CustomTrainedParameters,
            TrainingFields = CustomTrainingDefinitions?.ToList()
        };

        MessageBus.Send(new Common.MessageBus.CustomTrainingMessage(info));
    }

    /// <summary>
    /// Only Doc and Result are set, so receivers of this message see null Parameters and
    /// TrainingFields.
    /// </summary>
    public void SendTrainingDocDeletedNotification()
    {
        var info = new CustomTrainingEventInfo
        {
            Doc = NavigationParameter.Doc,
            Result = NavigationParameter.VerificationDoc
        };

        MessageBus.Send(new Common.MessageBus.CustomTrainingMessage(info));
    }
    
    /// <summary>
    /// Counts trained parameters over the whole tree, descending into Children whether or not the
    /// parent is trained. Example: P1 trained with trained child C1, and P2 untrained with trained
    /// child C2, gives 3. A null collection yields 0, which also ends the recursion at leaves.
    /// </summary>
    private static int GetTrainedCount(in ICollection<DocumentParameterViewModel> parameters)
    {
        var count = 0;

        if (parameters == null)
            return count;

        foreach (var p in parameters)
        {
            if (FieldInfoRec.IsTrainedParameter(p))
                count++;

            count += GetTrainedCount(p.Children);
        }

        return count;
    }
    #endregion
    #region Verification Support

    /// <summary>
    /// Visits every node of the hierarchy through Recurse; virtual nodes and nodes without a Rec
    /// get no verification training entry.
    /// </summary>
    private void UpdateFieldVerifications(in FieldInfoHierarchy fields)
    {
        fields.Recurse((f, i, d) =>
        {
            if (!f.IsVirtual)
                f.Rec?.AddVerificationTraining();
        });
    }

    /// <summary>
    /// The method finishes synchronously; its only work is the GetTrainedParameters call with
    /// flagAllForTraining set, which updates the field parameters as described in
    /// SaveTrainingAsync.
    /// </summary>
    public async Task FlagAllTrainedAsync()
    {
        var parameters = GetTrainedParameters(Fields, flagAllForTraining: true);
        await Task.FromResult(true);
    }

    /// <summary>
    /// Same as FlagAllTrainedAsync but also sets reflagAllForTraining.
    /// </summary>
    public async Task ReflagAllTrainedAsync()
    {
        var parameters = GetTrainedParameters(Fields, flagAllForTraining: true, reflagAllForTraining: true);
        await Task.FromResult(true);
    }

    #endregion
    
    #region Functions

    /// <summary>
    /// Task.Yield hands control back to the caller before the cloning and scaling run as a
    /// continuation.
    /// </summary>
    public async Task<FieldInfoHierarchy> GetProviderScaledFieldsAsync()
    {
        await Task.Yield();
        return GetProviderScaledFields();
    }
    public FieldInfoHierarchy GetProviderScaledFields()
    {
        // Scaling works on the result of Fields.Clone rather than on Fields itself. The service
        // type comes from the navigation parameter first, then from Service, and is null when both
        // are missing.
        var sf = Fields.Clone(FieldDefinitions);
        return FieldInfoHierarchy.ScaleDownBlockInfoRecursively(sf, TotalScales, Data, NavigationParameter.ServiceType?.Id ?? Service?.ServiceTypeId);
    }

    public List<DocumentParameterViewModel> GetTrainedParameters(in FieldInfoHierarchy fields,
        bool flagAllForTraining = false, bool reflagAllForTraining = false)
    {
        // Service is dereferenced directly, so this needs a loaded service; the remaining
        // arguments come from the class id, the layouts marked selectable for training and the
        // loaded field definitions.
        return FieldInfoHierarchy.GetTrainedParameters(fields, Service.ServiceTypeId, GetClassId(), NavigationParameter.SelectableForTrainingLayouts, FieldDefinitions, flagAllAsTrained: flagAllForTraining, reflagAllForTraining: reflagAllForTraining);
    }
    #endregion
    #region Host Actions

    #region Train Host Action

    /// <summary>
    /// Returns null at once when already busy, without any message. Otherwise it gathers trained
    /// parameters, loads the training fields, saves the parameters for the verification document,
    /// marks local NeedsTraining verifications as LearnConfirmed, resets filters, clears the custom
    /// training state and refreshes field verifications. Any exception is caught and shown as an
    /// alert after the busy state is cleared.
    /// </summary>
    public async Task<CustomTrainingEventInfo> SaveTrainingAsync(string saveText = null, bool flagAllForTraining = false)
    {
        if (IsBusy)
            return null;

        CustomTrainingEventInfo info = null;

        SetBusy(saveText ?? "Saving training...");
        string err = null;

        try
        {
            // this function updates parameters so the fields in the document viewer display
            // the training parameter, but should keep the original ones.......
            var p = GetTrainedParameters(Fields, flagAllForTraining, false);

            SendToast("Saving", "Load Fields");
            var resultFields = (await Context.ServicesClient.GetCustomTrainingFieldsAsync(UserId ?? CurrentUserId, Project.Id, Service.Id, GetClassId())).Result;

            SendToast("Saving", $"Saving training data for \"{Doc.Name}\".");
            var reply = await Context.ServicesClient.SaveCustomTrainingAsync(UserId ?? CurrentUserId, Project.Id, Service.Id, VerificationDoc.Id, p);

            // Only parameters whose latest verification is NeedsTraining change status; a null
            // LatestVerification is skipped.
            foreach (var item in p)
                if (item.LatestVerification?.Status == API.VerificationStatus.NeedsTraining)
                    item.LatestVerification.Status = API.VerificationStatus.LearnConfirmed;

            SetFilters(NavigationParameter, Service.ServiceTypeId);

            // any manual/custom training is now integrated into the regular document parameters
            CustomTrainingDefinitions = null;
            CustomTrainedParameters = null;

            UpdateFieldVerifications(Fields);
            SendToast("Verification", "Verification Updated...");

            // Sent after both custom collections were set to null, so this message carries null
            // Parameters and TrainingFields, telling receivers that the custom training is gone.
            SendCustomTrainingChangedNotification();

            info = new CustomTrainingEventInfo
            {
                Doc = NavigationParameter.Doc,
                Result = NavigationParameter.VerificationDoc,
                Parameters = reply.Result
            };

            SendToast("Saving", "Done");
        }
        catch (Exception e)
        {
            err = e.Message;
        }

        // HideBusy runs on both the success and the error path, before any error alert is shown.
        HideBusy();
        if (err != null)
            await DisplayAlertAsync("Saving training", $"Error saving training data: \n{err}", "OK");

        // info is assigned only after a successful save, so callers get null on an error and on
        // the early exit when busy.
        return info;
    }

    #endregion
    #region Analyze Host Action

    #endregion
    #region Train Host Action

    public async Task TrainDocumentAsync(List<int> docids = null)
    {
        // Unsaved changes the user keeps stop training, so they are dealt with first.
        if (await CheckUnsavedChangesAsync())
            return;

        // The tag settings are saved first; TrainAsync then saves training through its default
        // saveTraining argument before it opens the options dialog.
        SetBusy("Save training tags...");
        await SaveTagButtonSettingsAsync();
        HideBusy();

        await TrainAsync();
    }

    #endregion

    #endregion
    #region Functions

    #region CanCommandAction

    /// <summary>
    /// Runs the verification converter with the navigation parameter and the permission name as
    /// converter parameter; the result is unboxed to bool, so a non-bool result would throw
    /// InvalidCastException.
    /// </summary>
    private bool CanVerify(string permission) => (bool)_verificationConverter.Convert(NavigationParameter, null, permission, null);
    public override bool CanCommandAction(in string p)
    {
        // A disposed view model enables no command at all, including those the base class would
        // allow.
        if (Disposed) return false;

        switch (p)
        {
            #region Verification

            // These commands need no permission or loaded state.
            case "ToggleControls":
            case "ZoomIn":
            case "ZoomOut":
            case "Diff":
            case "ParamDefUsage":
            case "CopyImageLink":
            case "Definition":
            case "RerunVerification":
            case "Map":
            case "Classify":
                return true;

            // Accept and Undo need the Verification permission and a selected field to act on.
            case "Accept":
            case "Undo":
                if (!CanVerify("Verification"))
                    return false;

                return SelectedField != null;

            // AcceptAll is enabled only while at least one verification symbol remains in the
            // loaded fields.
            case "AcceptAll":
                if (Fields == null)
                    return false;

                if (!CanVerify("Verification"))
                    return false;

                return UI.Models.FieldInfoHierarchy.GetVerificationSymbolCount(Fields) > 0;

            case "Next":
                if (Fields == null)
                    return false;

                if (!CanVerify("Verification"))
                    return false;

                var edited = false;

                // The search starts after the current selection; the edited flag is passed by
                // reference as the helper requires.
                var nextField = UI.Models.FieldInfoHierarchy.FindNextVerificationField(Fields, SelectedField, ref edited);

                // Allow first symbol before selection made
                if (nextField == null && SuspiciousSymbolCount == 1)
                    nextField = UI.Models.FieldInfoHierarchy.FindNextVerificationField(Fields, null, ref edited);

                // Enabled whenever either search found a field.
                return nextField != null;

            case "Prev":
                if (Fields == null)
                    return false;

                if (!CanVerify("Verification"))
                    return false;

                UI.Models.FieldInfoHierarchy prevField = null;
                // The previous field is returned through the ref argument and stays null when none
                // exists before the selection.
                UI.Models.FieldInfoHierarchy.FindPrevVerificationField(Fields, SelectedField, ref prevField);

                return prevField != null;

            case "EnabledStudio":
                return true;

            case "SaveTrain":
            case "Train":
                // Without a loaded service no training command is possible.
                if (Service is null)
                    return false;

                // some service types have a minimum training requirement to be enabled
                if (Service.Id != 10 && Service.Id != 82 &&
                    Service.Id != 80 && Service.Id != 81) return true;
                
                // For the four listed service Ids the label count must be known; a count that is
                // not loaded yet disables training.
                if (_labelledDocCount == null)
                    return false;

                const int trainingThreshold = 5;

                // Example: 4 labelled documents gives false and 5 or more gives true.
                return _labelledDocCount >= trainingThreshold;

            case "SaveLabelling":
                return true;

            case "SaveCustomLabelling":
            case "DeleteCustomLabelling":
            case "DeleteFieldParameters":
            case "DeleteTrainingDocument":
                return true;

            #endregion
            #region Documents

            case "ViewDoc":
            case "Save":
            case "ViewResult":
                if (NavigationParameter == null)
                    return false;

                // The document commands are decided per command name by Tools.CanDoDocument for
                // the navigation document.
                return BrilaTro.Common.Tools.CanDoDocument(Context, NavigationParameter.Doc, p);

            #endregion
            #region Publish

            case "Publish":
                if (!CanVerify("VerifyPublish"))
                    return false;

                // A null result from GetChangedFields makes the later comparison false rather than
                // throwing.
                var changedFieldCount = UI.Models.FieldInfoHierarchy.GetChangedFields(Fields)?.Count;

                // Because && binds tighter than ||, this reads as (fields loaded and either empty
                // or with changes) or (no verification fields left and the document not yet in the
                // verified status). Example: 3 loaded fields with 0 changes fail the first part,
                // but still enable Publish when no verification fields remain and the document is
                // not verified.
                if (Fields != null && (Fields.Count <= 0 || changedFieldCount > 0)
                 || UI.Models.FieldInfoHierarchy.GetVerificationFields(Fields)?.Count == 0
                 && NavigationParameter.VerificationDoc?.Status != _verifiedStatus)
                    return true;

                return false;

            case "RerunAllVerifications":
                if (!CanVerify("VerifyPublish"))
                    return false;

                // Re-running all verifications is allowed unless verify-on-publish is known to be
                // true; an unknown setting allows it.
                return _verifyOnPublish != null ? !_verifyOnPublish.Value : true;

            case "CopyFields":
            case "CopyFieldsToClipboard":
                return true;

            case "CopyFieldsFromClipboard":
            case "CopyFieldsFromClipboardAsNew":
                // Pasting is enabled only while the clipboard holds a parameter list of the
                // expected type.
                return BrilaTro.Helpers.Tools.ClipboardContainsType(typeof(IList<DocumentParameterViewModel>));

            #endregion

            case "DeletePages":
                return true;


            case "FieldsDebug":
            case "ShowDocumentKeys":
                return true;

            case "RerunWorkFlow":
            case "FinalizeWorkFlow":
                // Workflow commands need the VerifyPublish permission.
                if (!CanVerify("VerifyPublish"))
                    return false;
                return true;

            default:
                return base.CanCommandAction(p);
        }
    }

    /// <summary>
    /// Each known command name is routed either to a method in this class or to HandleCommand;
    /// names not listed here only reach the base handler after the switch.
    /// </summary>
    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            #region Verification

            case "ToggleControls":
                break;

            case "ZoomOut":
            case "ZoomIn":
                await HandleCommand(p);
                break;
            
            #endregion

            // SaveTrain goes through TrainAsync with its default, which saves training first and
            // stops when nothing was saved.
            case "SaveTrain":
                await TrainAsync();
                break;


            case "Train":
                // Train stops when CheckUnsavedChangesAsync reports true, then skips the training
                // save; the busy state set here is cleared by the HideBusy at the end of
                // TrainAsync.
                if (await CheckUnsavedChangesAsync())
                    return;

                SetBusy("Save training tags...");

                await TrainAsync(false);
                break;

            case "Model":
                break;

            case "Map":
                await HandleCommand(p);
                break;

            case "Classify":
                await ClassifyAsync();
                break;

            case "Diff":
                await HandleCommand(p);
                break;

            case "Parameters":
            case "ViewResult":
            case "ParamDefUsage":
                await HandleCommand(p);
                break;

            case "CopyImageLink":
                var url = Context.DocumentClient.GetEnhancedImageLink(doc: Doc);
                break;

            case "AcceptAll":
                await HandleCommand(p);
                break;

            case "Accept":
            case "Undo":
                await HandleCommand(p);
                break;

            case "Next":
                await HandleCommand(p);
                break;

            case "Prev":
                await HandleCommand(p);
                break;

            case "PrevPage":
                await PrevPageAsync();
                break;

            case "NextPage":
                await NextPageAsync();
                break;

            case "Definition":
                // Definitions load only for a selected field.
                if (SelectedField != null)
                    await LoadFieldDefinitionsAsync(SelectedField);
                break;

            case "SaveLabelling":
                SetBusy("Save training tags...");

                await SaveTagButtonSettingsAsync();
                // HideBusy comes before SaveTrainingAsync, whose first step returns null when
                // IsBusy is true.
                HideBusy();
                await SaveTrainingAsync("Save custom labelling...");
                HideBusy();
                break;

            case "SaveCustomLabelling":
                // Acts only on a selected field. When no stored value for the training bracket
                // name exists, a new custom training parameter is created through a Training
                // execution; otherwise the existing one gets the edited text and is saved
                // directly. On success the record, the trained list and the verification document
                // are refreshed and a CustomTrainingMessage is sent.
                if (SelectedField != null)
                {
                    SendToast("Labelling", "Save custom labelling");

                    // The verification document is loaded on demand because the save calls below
                    // need its Id.
                    if (NavigationParameter.VerificationDoc == null)
                        NavigationParameter.VerificationDoc = (await Context.DocumentClient.GetDetailsAsync(NavigationParameter.Doc.Id)).GetDocumentViewModel();

                    var field = SelectedField;
                    var parameter = field.Rec.Parameter;

                    // Stops with a warning when the edited text matches the stored value and the
                    // parameter is already stored; a parameter with Id 0 passes so that it can
                    // still be saved.
                    if (parameter.Value.SmartStringCompare(field.EditText) && parameter.Id != 0)
                    {
                        await DisplayAlertAsync("Warning", "No change made", "OK");
                        break;
                    }

                    // The parameters are copied into a new collection, so adding the new field
                    // below changes this list and not the record's own.
                    var parameters = new ObservableCollection<DocumentParameterViewModel>(field.Rec.GetParameters());

                    DocumentParameterViewModel currentField = null;

                    // The last parameter whose definition name equals the bracket name wins.
                    foreach (var check in parameters)
                        if (check.ParamDef?.Name == field.TrainingBracketName)
                            currentField = check;

                    if (currentField == null)
                    {
                        // Existing training is saved first, before the new value is created.
                        await SaveTrainingAsync("Saving custom labelling");
                        SetBusy("Creating Custom Training Value...");

                        currentField = FieldInfoRec.CloneParameter(field.Rec.Parameter);

                        CustomTrainingDefinitions ??= [];
                        CustomTrainingDefinitions.Add(GetParameterDefinition(field));

                        currentField.TrainingParameterDefId = parameter.Id;
                        currentField.ScaleFactor = 1;
                        currentField.LayoutVersionId = NavigationParameter.LayoutVersionId;

                        // With a different name, a cloned definition with Id 0 and the bracket
                        // name is attached, so the new parameter gets its own definition and the
                        // original one is left as it was.
                        if (parameter.ParamDef.Name != field.TrainingBracketName)
                        {
                            currentField.ParamDef = null;

                            // Copy ParamDef 
                            currentField.ParamDef = FieldInfoRec.CloneParamDef(parameter.ParamDef);
                            currentField.ParamDef.Id = 0;
                            currentField.ParamDef.Name = field.TrainingBracketName;
                        }
                        else
                        {
                            // With the same name, the Id set above is replaced by the parameter's
                            // own definition Id.
                            currentField.TrainingParameterDefId = currentField.ParamDef.Id;
                        }

                        parameters.Add(currentField);

                        SetBusy("Save pair...");

                        var result = await Context.DocumentClient.ExecuteAsync(ExecutionType.Training, new List<BrilaTro.API.DocumentViewModel> { VerificationDoc }, parameters);
                        // The returned parameter is matched by the name on currentField, which is
                        // the bracket name in the renamed case.
                        var newField = result.Result?.FirstOrDefault()?.Parameters?.FirstOrDefault(x => x.ParamDef.Name == currentField.ParamDef.Name);

                        if (newField != null)
                        {
                            currentField = newField;
                            // The returned parameter is kept but shown with the original
                            // definition; when no match comes back, currentField becomes null and
                            // the 'already exists' branch below reports it.
                            currentField.ParamDef = parameter.ParamDef;
                        }
                        else
                        {
                            currentField = null;
                        }

                        SetBusy("Done");
                    }
                    else
                    {
                        SetBusy("Updating Custom Training Field...");

                        currentField.Value = field.EditText;
                        // The single updated parameter is sent alone as a one-element collection.
                        await Context.ServicesClient.SaveCustomTrainingAsync(UserId ?? CurrentUserId, Project.Id, Service.Id, VerificationDoc.Id, [currentField]);

                        SetBusy("Updated...");
                    }

                    // Update trained Parameters
                    if (currentField != null)
                    {
                        if (field.Rec != null)
                        {
                            field.Rec.CustomTrainingValue = currentField.Value;
                        }

                        CustomTrainedParameters ??= [];
                        CustomTrainedParameters.Add(currentField);

                        SetBusy("Refresh UI...");

                        // The verification document is reloaded before the message is built, so
                        // receivers get the refreshed Result.
                        NavigationParameter.VerificationDoc = (await Context.DocumentClient.GetDetailsAsync(VerificationDoc.Id)).GetDocumentViewModel();

                        SetBusy("Rebuild labelling...");

                        var info = new CustomTrainingEventInfo
                        {
                            Doc = NavigationParameter.Doc,
                            Result = NavigationParameter.VerificationDoc,
                            Parameters = CustomTrainedParameters,
                            TrainingFields = CustomTrainingDefinitions?.ToList()
                        };
                        
                        MessageBus.Send(new Common.MessageBus.CustomTrainingMessage(info));

                        HideBusy(); SendToast("Labelling", "Custom Training Value Updated");
                    }
                    else
                    {
                        HideBusy(); SendToast("Labelling", "Custom Training Value Already Exists");
                    }
                }

                break;

            case "DeleteCustomLabelling":
                await DeleteAllCustomTrainingAsync();
                break;

            case "DeleteFieldParameters":
                await DeleteCheckedParametersAsync();
                break;

            case "ResetFields":

                // ResetFields is not listed in CanCommandAction, so this check is decided by the
                // base class.
                if (Doc == null || !CanCommandAction("ResetFields"))
                    break;

                await ResetFieldsAsync();
                break;

            case "Publish":
                await PublishUnsavedChanges(showErrors: true, publishNoChanges: true);
                break;

            case "Save":
                // Save stops when CheckUnsavedChangesAsync reports true; otherwise tag settings
                // are saved before publishing.
                if (await CheckUnsavedChangesAsync())
                    break;

                await SaveTagButtonSettingsAsync();
                await PublishUnsavedChanges(showErrors: true, publishNoChanges: true);
                break;

            case "FieldsDebug":
                await HandleCommand(p);
                break;

            case "ShowDocumentKeys":
            case "DeletePages":
            case "ViewDoc":
            case "CopyLink":
                await HandleCommand(p);
                break;

            case "RerunVerification":
                await RerunVerificationAsync(SelectedField);
                break;

            case "CopyWorkFlow":
                break;
            case "RerunWorkFlow":
                // The workflow runs whether or not the training save succeeded; SaveTrainingAsync
                // shows its own errors. The first workflow flag is false here and true for
                // FinalizeWorkFlow.
                await SaveTrainingAsync();
                
                await ExecuteWorkFlowAsync(false, false);
                // Raising the change lets bindings read SelectedItem again after the workflow run.
                RaisePropertyChanged(nameof(SelectedItem));
                break;

            case "FinalizeWorkFlow":
                await SaveTrainingAsync();

                await ExecuteWorkFlowAsync(true, false);
                RaisePropertyChanged(nameof(SelectedItem));
                break;

            case "RerunAllVerifications":
                // Unlike the workflow commands, this runs without saving training first and sets
                // the second workflow flag.
                await ExecuteWorkFlowAsync(false, true);
                break;
        }

        // The base handler runs for every command, including those handled above. Commands that
        // return early, such as "Train" with unsaved changes kept, skip it.
        await base.CommandActionAsync(p);
    }

    #endregion
    #region CommandActions

    #region Toggle Controls

    /// <summary>
    /// Any property change on the sender recomputes CanDeletePage from AnyChecked; the property
    /// name is not checked.
    /// </summary>
    private void D_UXPropertyChanged(object sender, PropertyChangedEventArgs e) => CanDeletePage = AnyChecked;

    #endregion
    #region Save Train

    private async Task TrainAsync(bool saveTraining = true)
    {
        // When saving is requested, training stops on a failed or skipped save and on a save that
        // returned no parameters; both early exits leave busy handling to SaveTrainingAsync.
        if (saveTraining)
        {
            var info = await SaveTrainingAsync(flagAllForTraining: true);
            // SaveTrainingAsync returns null when the save did not run or failed, so training
            // stops here in that case.
            if (info == null)
                return;

            if (info.Parameters == null || info.Parameters.Count == 0)
            {
                SendToast("Training", "No training parameters saved...");
                return;
            }
        }

        // The options start with Force, layout analysis and custom labelling off and cover only
        // the current navigation document; the dialog's view model holds the user's final choice.
        var dlg = new TrainOptionsViewPopup("Train Documents", "Process", "Cancel", new TrainOptionsNavigationParameter
        {
            TEP = new TrainExecutionParameter
            {
                ProjectId = NavigationParameter.Project.Id,
                StpdId = Service.Id,
                UserId = UserId ?? Context.CurrentUserId,
                Force = false,
                LayoutAnalysis = false,
                CustomLabelling = false,
                DocIds = new List<int> { NavigationParameter.Doc.Id }
            },
            InfoText = $"Please select the model training options for {Service.Name} on {NavigationParameter.Project.Name}",
            ServiceTypeId = Service.ServiceTypeId
        });

        var result = await ((GenericPopup)dlg).ShowAsync(null, 0, true);
        // Only the primary Process button starts training and a refresh; Cancel or closing the
        // dialog falls through to HideBusy.
        if (result == ContentDialogResult.Primary)
        {
            await Tools.TrainDocumentsAsync(Context, "Model Training", dlg.VM.SelectedItem);
            await RefreshAsync(true);
        }

        HideBusy();
    }


    #endregion

    #region Delete Parameters

    /// <summary>
    /// Reads the checked fields under the first basic field root and does nothing when none are
    /// checked or the user declines. Deletes run one after another by ParamId; an exception from a
    /// delete leaves the earlier deletes in place and skips the reload of parameters for the
    /// selected page.
    /// </summary>
    private async Task DeleteCheckedParametersAsync()
    {
        var checkedfields = FieldInfoHierarchyBasicView.GetCheckedFields(BasicFields.FirstOrDefault());
        if (checkedfields?.Count > 0)
        {
            if (await DisplayAlertAsync("Parameters", $"Are you sure you want to delete {checkedfields.Count} parameters?", "Yes", "No"))
            {
                await foreach (var f in checkedfields.ToAsyncEnumerable())
                {
                    await Context.ParametersClient.DeleteAsync(f.ParamId);
                }

                await LoadDocumentParametersByPage(SelectedItem);
                return;
            }

        }
    }

    #endregion

    #endregion


    #region Publish and Train

    public async Task<bool> PublishAsync(bool triggerOnPublish = true, bool showErrors = true, bool publishNoChanges = true)
    {
        // The edit of the selected field is committed first, so the change count below includes it.
        SelectedField?.Rec.EndEdit();

        // A null result counts as no update.
        var fields = FieldInfoHierarchy.GetChangedFields(Fields);
        var updateDetected = fields?.Count > 0;

        // With publishNoChanges set, the document is published even when no field changed.
        if (updateDetected || publishNoChanges)
        {
            try
            {
                // The triggerOnPublish path always publishes as a Custom execution for the current
                // user with Verified status; the other path uses Training for a train execution
                // navigation, falls back to CurrentUserId and prefers VerifiedStatus over
                // Verified.
                if (triggerOnPublish)
                {
                    SendToast("Publish", "Completed segment execution...", TimeSpan.FromSeconds(3));
                    
                    await Context.DocumentClient.PublishAsync(
                        ExecutionType.Custom,
                        CurrentUser.Id,
                        NavigationParameter.Project.Id,
                        Service.Id,
                        DocumentStatus.Verified,
                        VerificationDoc);

                    OnPublishExecution = true;
                }
                else
                {
                    var resp = await Context.DocumentClient.PublishAsync(
                        type: NavigationParameter is BrilaTro.Portal.ITrainExecutionParameter ? ExecutionType.Training : ExecutionType.Custom, 
                        userId: UserId ?? CurrentUserId,
                        projectid: NavigationParameter.Project.Id,
                        Service.Id,
                        VerifiedStatus ?? DocumentStatus.Verified,
                        doc: VerificationDoc);
                }

                OnPublishExecution = false;
            }
            catch (Exception ex)
            {
                // A publish error returns false and skips the status update below; the alert is
                // shown only when showErrors is set.
                if (showErrors) await DisplayAlertAsync("Error", $"Error publishing changes: {ex.Message}", "OK");
                return false;
            }
        }
        else
            SendToast("Publish", "No changes...");

        // Example: publishNoChanges false with no changed fields shows 'No changes', skips
        // UpdateStatus and still returns true.
        if (updateDetected || publishNoChanges)
            UpdateStatus();

        SendToast(
            "Publish",
            "Processing..."
        );

        SendToast(
            "Publish",
            "Sending completed state..."
        );
        
        return true;
    }

    #endregion
    #endregion
}
