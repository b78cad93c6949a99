/*
 * Opens a field verification dialog for a chosen field hierarchy, switches studio mode, and reads
 * parameter data back from the clipboard. LoadFieldDefinitionsAsync hands the popup a deep copy of
 * the navigation parameter and starts verification in it. It wraps the selected record in
 * BeginEdit, then EndEdit or CancelEdit depending on the dialog result, with optional
 * BeforeVerification and AfterVerification hooks around the dialog. The clipboard methods
 * deserialize the clipboard's text and additional content and return null if anything throws,
 * while GetClonedFieldAsync clones the fields and scales their block info down.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using System.Collections.Immutable;
using System.Runtime.CompilerServices;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.Helpers;
using BrilaTro.Services;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI.Controls;
using DorsaFen;
using Syncfusion.XlsIO;
using BrilaTro.UI.Views;
using BrilaTro.UI.Models;
using Tesseract;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
    {

        public async Task LoadFieldDefinitionsAsync(FieldInfoHierarchy f)
        {
            // A null hierarchy returns at once, before the busy indicator is set.
            if (f is null) return;

            this.SetBusy("Loading Field Verification...");
            try
            {
                ToggleSelectedFields(f, NavigationParameter.SelectableLayouts, FilterGroupings.FilterGroupingsCanvas);
                var originalNavigationParameter = NavigationParameter;
                // The popup receives this deep copy rather than the live NavigationParameter
                // object.
                var originalNavigationParameterClone = Tools.DeepClone(ref originalNavigationParameter);


                // In view-only mode the primary button text is null and the secondary button reads
                // "Close" instead of "Cancel".
                VerificationPopup vwVerification = new("Verification", !NavigationParameter.ViewOnly ? "Accept" : null, !NavigationParameter.ViewOnly ? "Cancel" : "Close", originalNavigationParameterClone)
                { CanManipulate = true, EnableToastNotifications = true };
                vwVerification.VW.EnableProgressView();

                // The scale comes from BitmapScales at the selected item's index when the list is
                // long enough, otherwise 1; a null entry also falls back to 1. With three scales,
                // index 2 uses BitmapScales[2], while index 3 uses 1.
                vwVerification.VW.DoVerificationAsync(originalNavigationParameterClone.Project, NavigationParameter.ServiceId, null, null, SelectedItem, f, BitmapScales.Count > SelectedItem.Index ? BitmapScales[SelectedItem?.Index ?? 0] ?? 1 : 1, true, !originalNavigationParameterClone.IsStudio);
                // Each command action in the popup copies the popup's selected item into
                // SelectedField.
                vwVerification.VM.OnCommandAction += (o, n) =>
                {
                    SelectedField = vwVerification.VM.SelectedItem;
                };

                if (!NavigationParameter.ViewOnly)
                {
                    // The edit starts only when editing is allowed; the EndEdit and CancelEdit
                    // calls below use the same ViewOnly guard, so they always pair with this call.
                    vwVerification.VM.SelectedItem?.Rec.BeginEdit();
                }
                // A BeforeVerification handler that returns false skips the dialog and
                // AfterVerification; the record's edit is cancelled and the busy indicator is
                // hidden.
                var canceled = BeforeVerification is not null && !await BeforeVerification(f);

                if (!canceled)
                {

                    // The busy indicator is hidden before showing the dialog, because ShowAsync
                    // waits until the user closes it.
                    HideBusy();
                    var result = await vwVerification.ShowAsync();

                    switch (result)
                    {
                        // Accept commits the record's edit and updates the status with true.
                        case ContentDialogResult.Primary:
                            if (!NavigationParameter.ViewOnly)
                            {
                                vwVerification.VM.SelectedItem?.Rec.EndEdit();
                                UpdateStatus(true);
                            }
                            break;
                        // Cancel, Close and dismissal without a button all roll the edit back.
                        case ContentDialogResult.Secondary:
                        case ContentDialogResult.None:
                            if (!NavigationParameter.ViewOnly)
                            {
                                vwVerification.VM.SelectedItem?.Rec.CancelEdit();
                            }
                            break;
                        default:
                            break;
                    }
                    // AfterVerification runs whatever the dialog result was.
                    if (AfterVerification is not null) await AfterVerification(f);

                }
                else
                {
                    if (!NavigationParameter.ViewOnly)
                    {
                        vwVerification.VM.SelectedItem?.Rec.CancelEdit();
                    }
                    HideBusy();
                }

                // The popup is disposed after either path.
                vwVerification?.Dispose();
            }
            catch (Exception ex)
            {
                // The error is recorded, a message is sent and the busy indicator is hidden, so it
                // does not stay visible.
                AddError(ex);
                SendException("Load Field Verification", $"An exception occurred while loading the field verification view. Please check the error log for more details.");
                HideBusy();
            }

        }

        public async Task ToggleIsStudioAsync()
        {
            NavigationParameter.IsStudio = !NavigationParameter.IsStudio;
            // Filters are re-applied for the new mode, using Service's type id when Service is set
            // and the navigation's service type otherwise.
            SetFilters(NavigationParameter, Service?.ServiceTypeId ?? NavigationParameter.ServiceType.Id);
            LoadCustomTrainingAsync();
            RaiseNavigationPropertyChanged(nameof(IsCustomLabelleing));
            RaiseNavigationPropertyChanged("IsStudio");
            RaisePropertyChanged(nameof(Fields));
            await Task.FromResult(true);
        }

        public async Task<(IList<DocumentParameterViewModel> Parameters, IList<(int? Order, double? Preprocessing, double? OcrRecognition, int? MatchThreshold, Windows.Foundation.Point? Offset)> ShapeCorrectionInfo)?> RestoreClipboardAsync()
        {
            try
            {
                // The text part is deserialized as parameters and the additional content as shape
                // correction tuples.
                var (s1, s2) = await Tools.GetTextAndAdditionalContentFromClipboardAsync();
                var parameters = Tools.DeserializeObject<DocumentParameterViewModel[]>(ref s1);
                var shapeCorrectionInfo = Tools.DeserializeObject<List<(int? Order, double? Preprocessing, double? OcrRecognition, int? MatchThreshold, Windows.Foundation.Point? Offset)>>(ref s2);
                await Task.FromResult(true);
                return (parameters.ToObservableCollection(), shapeCorrectionInfo);

            }
            catch
            {
                // Any failure, whether in reading the clipboard or in deserializing, gives null
                // instead of an exception.
                return null;
            }
        }

        public async Task<IList<DocumentParameterViewModel>> RestoreParametersAsync()
        {
            try
            {
                // Only the text part is used here; the additional content is ignored.
                var (s1, s2) = await Tools.GetTextAndAdditionalContentFromClipboardAsync();
                var parameters = Tools.DeserializeObject<DocumentParameterViewModel[]>(ref s1);
                await Task.FromResult(true);
                return parameters;

            }
            catch
            {
                return null;
            }
        }

        public async Task<FieldInfoHierarchy> GetClonedFieldAsync()
        {
            var result = Fields.Clone(FieldDefinitions);
            // The service type id is taken from the navigation parameter first and from Service
            // otherwise.
            return await FieldInfoHierarchy.ScaleDownBlockInfoRecursivelyAsync(result, TotalScales, Data, NavigationParameter.ServiceType?.Id ?? Service?.ServiceTypeId);
        }
    }
}
