/*
 * Opens modal popups for the document verification view model: a parameter definition editor, a
 * field debug view and a training options dialog that can start document training. Each method
 * builds its navigation or parameter object from NavigationParameter, Service and the current
 * user, then awaits ShowAsync. The parameter editor sets the busy state before it opens and clears
 * it only in the accept and close handlers.
 */
using BrilaTro.API;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.Models;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Common;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Runtime.CompilerServices;
using DorsaFen;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels
{
    public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
    {

        private async Task HandleParameterOptions(ParameterDefViewModel pd)
        {
            SetBusy("Loading Parameter Definition...");
            var service = Service;
            // Service is copied into a local first because a property cannot be passed by ref.
            var psd = BrilaTro.Helpers.Tools.DeepClone(ref service);
            ObservableCollection<ParameterDefViewModel> results = BrilaTro.Tools.GetResults(psd);
            // When GetResults gives null or an empty collection, one child holding the current
            // FieldDefinitions is added to the clone.
            if (results == null || results.Count == 0)
            {
                psd.Children.Add(new ParameterDefViewModel() { Children = FieldDefinitions.ToObservableCollection() });
            }

            // A null UserId falls back to CurrentUserId.
            var pagerfields = new ParamDefNavigation(UserId ?? CurrentUserId)
            {
                Project = NavigationParameter.Project,
                ServiceId = psd.Id,
                PD = pd,
                Field = SelectedField,
                ShowDetailed = true,
                ShowRequirement = true,
                IsManagement = true,
                IsPopup = true,
            };

            ParamDefPopup paramPopup = new ParamDefPopup("", "Ok", "Accept", "Cancel", in pagerfields);
            // With auto-hide off, the button handlers below decide when the popup closes.
            paramPopup.AutoHideOnClick = false;
            paramPopup.FullSizeDesired = true;
            paramPopup.VW.EnableProgressView(null);
            paramPopup.PrimaryButtonClicked += async e =>
            {


                // A failed save check returns early, so the popup stays open and the busy state
                // stays set.
                if (!await paramPopup.VM.CheckSaveAsync())
                    return;

                paramPopup.Hide(true);
                paramPopup = null;
                HideBusy();
            };

            // The secondary button runs the save check but leaves the popup open.
            paramPopup.SecondaryButtonClicked += async e =>
            {

                var t = await paramPopup.VM.CheckSaveAsync();
            };

            // Closing hides the popup without a save check and clears the busy state.
            paramPopup.CloseButtonClicked += e =>
            {
                paramPopup.Hide(true);
                paramPopup = null;
                HideBusy();
            };

            ContentDialogResult res = await paramPopup.ShowAsync(null);

        }


        private async Task DebugField()
        {
            FieldsDialog paramPopup = new FieldsDialog("Field Debug View", "Close",null);
            paramPopup.CanManipulate = true;
            paramPopup.FullSizeDesired = true;
            // The debug view is bound to this view model itself.
            paramPopup.VW.SetVM(this);
            paramPopup.VW.EnableProgressView(this);
            ContentDialogResult res = await paramPopup.ShowAsync(null);

        }

        private async Task TrainSelectedOption(List<int> docids = null)
        {

            string primaryText = "Train Document(s)";
            string primaryButtonText = "Process";
            string secondaryButtonText = "Cancel";
            var navparam = new TrainOptionsNavigationParameter();
            // Without docids, the list holds one id: the navigation document's Id, else DocId,
            // else 0 when both are missing.
            navparam.TEP = new TrainExecutionParameter() { ProjectId = NavigationParameter.Project.Id, StpdId = Service.Id, UserId = UserId ?? Context.CurrentUserId, Force = false, DocIds = docids ?? new List<int>() { NavigationParameter.Doc?.Id ?? NavigationParameter.DocId.GetValueOrDefault() },  LayoutAnalysis= false, CustomLabelling=false };
            navparam.InfoText = $"Please select the model training options for {Service.Name} on {NavigationParameter.Project.Name}";
            navparam.ServiceTypeId = Service.ServiceTypeId;

            TrainOptionsViewPopup troptions = new TrainOptionsViewPopup(primaryText, primaryButtonText, secondaryButtonText, navparam);

            ContentDialogResult res = await troptions.ShowAsync(null);
            // Training starts only on the primary result, using the option selected in the popup's
            // view model.
            if (res == ContentDialogResult.Primary)

                await Tools.TrainDocumentsAsync(Context, "Training", troptions.VM.SelectedItem);


        }
    }
}
