using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading.Tasks;

using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Xml.Linq;
using System.Text.RegularExpressions;
using Syncfusion.UI.Xaml.Grid;

using Microsoft.UI.Windowing;
using IdentityModel.OidcClient;
using System.Collections.Immutable;
using static BrilaTro.UI.ViewModels.ParamDefViewModel;
using System.Text.Json;
using System.Xml.Schema;
using System.Data.Common;
using Microsoft.UI.Xaml.Documents;

namespace BrilaTro.UI.ViewModels
{
    /// <summary>
    /// Members that need the service pages of the project area (ServicePage, ServiceSelectDialog);
    /// held out until that area compiles, then folded back into ParamDefViewModel.cs.
    /// </summary>
    public partial class ParamDefViewModel
    {
        public ParamDefViewModel() : base()
        {
            Title = "Param Def";
            RemoveDependancyCommand = new RelayCommand<DepentantValue>(DeleteCommandActionInternal);
            RemoveVerificationServiceCommand = new AsyncRelayCommand<ParameterDefViewModel>(RemoveVerificationServiceAsync);
            OpenVerificationServiceCommand = new RelayCommand<VerificationService>(OpenVerificationServiceAsync);
            InitConditionsCommand = new AsyncRelayCommand(InitConditionsAsync);
            AddConditionCommand = new AsyncRelayCommand(AddEmptyConditionAsync);
            RemoveConditionCommand = new AsyncRelayCommand<RuleFilter>(RemoveConditionAsync);
        }


        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Save":
                case "Update":
                    await CheckSaveAsync();
                    break;
                case "AddVerification":
                    ServiceSelectDialog dlg = new ServiceSelectDialog("Select a verification service", "Ok", "Cancel");
                    await dlg.VM.LoadServicesAsync(this.NavigationParameter.Project, this.NavigationParameter.ServiceId, "BrilaTro.Engines.IVerificationRuleService");
                    // The dialog is only shown when there is at least one verification service to
                    // choose from.
                    if (dlg.VM.GroupedData.Any())
                    {
                        var result = await dlg.ShowAsync();
                        if (result == Microsoft.UI.Xaml.Controls.ContentDialogResult.Primary)
                        {
                            if (dlg.VM.SelectedItem != null)
                            {
                                await AddVerificationServiceOptionAsync(dlg.VM.SelectedItem);
                            }
                        }
                    }
                    else
                    {
                        this.SendToast("Add Verification Service", "No verification services available. Add a verification service to link it here.");
                    }
                    break;
                case "AddDependantParameter":
                    var depName = await BrilaTro.Helpers.Tools.ShowInputDialogAsync("Add Dependancy", $"Please provide a name for this dependency parameter.");
                    // Blank names are ignored, so every dependency has a name.
                    if (!string.IsNullOrWhiteSpace(depName))
                    {
                        this.Option.Input.Add(new DepentantValue() { Name = depName});
                    }
                    break;
                case "InitMap":
                    // The map is set to null first so InitSubstitution rebuilds it from scratch.
                    this.Option.Substitution = null;
                    this.Option.InitSubstitution();
                    this.SendToast("Replacement Mapping Initialized", "Replacement Mapping has been successfully initialized");
                    break;
                case "TestDictionary":
                    var search = await BrilaTro.Helpers.Tools.ShowInputDialogAsync("Test Dictionary", $"Please enter the text you want to test against the dictionary");
                    var message = this.Option.DictionaryTest(search, false);
                    await this.DisplayAlertAsync("Test Results", message, "Ok");

                    break;
                case "Close":
                    break;
                default:
                    await base.CommandActionAsync(p);
                    break;
            }
        }

        public void OpenVerificationServiceAsync(VerificationService service)
        {
            _ = OpenServiceAsync(service.Project, service.PD, false, true);
        }

        public async Task OpenServiceAsync(API.ProjectViewModel project, ParameterDefViewModel pd, bool loadPreviews, bool loadSummary)
        {
            this.SetBusy("Loading service");

            // A service that is already cached is used as is; otherwise it is loaded.
            var service = this.Persistence.GetService(project, pd.Id);
            if (service == null)
            {
                service = await Tools.LoadServiceAsync(this.Context, project, pd.Id, null, true, true, false);
            }
            this.SetBusy("Opening service");

            PushTab<ServicePage, ProjectServiceNavigation>(
                 new ProjectServiceNavigation(this.UserId ?? this.CurrentUserId)
                 {
                     Project = BrilaTro.Helpers.Tools.DeepClone(ref project)!,
                     ServiceId = service?.Id,
                     LoadPreviews = loadPreviews,
                     LoadSummary = loadSummary
                 });

            this.HideBusy();

        }
    }
}
