/*
 * Hosts a service wizard whose content area changes with the wizard step: when the view model
 * raises BeforeWizardLoad, the handler clears grdContent and puts in the editor that matches the
 * new wizard's Type. Most editors are built once, kept in fields and reused, and each new editor's
 * view model is handed back to VM so the wizard can work with it. The data set editor is rebuilt
 * on every visit, and the labelling studio is hosted in grdStudio rather than grdContent. When the
 * view model raises VMResetting, the cached editors are disposed and cleared so the next wizard
 * load builds them again. DisposeAsync unhooks both events and then tears down every editor and
 * the hosted service controls.
 */
using BrilaTro;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.WinUI.Controls;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views;

public sealed partial class ServiceWizardView : ServiceWizardViewX
{
    /// <summary>
    /// Cached child editors, each created on first use and then reused; a null field means the next
    /// wizard load of that type builds a new editor and passes its VM to the wizard VM again.
    /// </summary>
    ParamDefsTreeView vwParamDefsGrid;
    ParamDefsConfigView vwParamDefsConfig;
    ServiceParamDefsView vwParamDefsView;
    ProjectCategoriesView vwCategories;
    DataSetView vwDataSet;
    LLMPromptEditorView vwPrompt;
    DocumentsView vwDocs;
    StudioView vwStudio;
    /// <summary>
    /// Created in OnInitialized only when a VM exists; every branch of the wizard switch uses it to
    /// set the hosted editor's Visibility.
    /// </summary>
    BrilaTro.Common.Converters.WizardTypeVisibilityConverter visibilityConverter;

    public ServiceWizardView() : base()
    {
        this.Initialize(InitializeComponent);
    }

    /// <summary>
    /// Gives the service name title a hand cursor once the view has loaded.
    /// </summary>
    private void vwWizard_Loaded(object sender, RoutedEventArgs e)
    {
        tbServiceName.SetCursor(Microsoft.UI.Input.InputSystemCursorShape.Hand);
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ProjectServiceNavigation n)
    {
        // All loading is left to the view model; the content editors are built later through
        // BeforeWizardLoad.
        await VM.LoadAsync(n);
    }

    protected override void OnInitialized()
    {
        base.OnInitialized();

        // Without a view model neither the converter nor the event handlers are set up, so no
        // wizard content is ever built.
        if ((VM is null))
            return;

        visibilityConverter = new BrilaTro.Common.Converters.WizardTypeVisibilityConverter();
        VM.BeforeWizardLoad += VM_BeforeWizardLoad;
        VM.VMResetting += VM_VMResetting;
    }

    public void VM_BeforeWizardLoad(WizardViewModel newWizard)
    {
        // The call is not awaited, but the async method awaits only an already completed task at
        // its very end, so the whole switch runs to completion before this call returns.
        VM_BeforeWizardLoadAsync(newWizard);
    }

    private async Task VM_BeforeWizardLoadAsync(WizardViewModel newWizard)
    {
        if (newWizard == null)
            return;


        // Each branch clears grdContent first, so at most one editor is hosted there at a time; a
        // Type not listed here leaves the content area as it was.
        switch (newWizard.Type)
        {
            case WizardType.Service:

                grdContent.Children.Clear();

                // The flag picks between the tree editor and the config editor, and each has its
                // own cache field, so switching the flag keeps both instances alive.
                if (VM.UseTreeView)
                {
                    // add from scratch if one is not available
                    if ((vwParamDefsGrid is not null))
                    {
                        if (!grdContent.Children.Contains(vwParamDefsGrid))
                        {
                            grdContent.Children.Add(vwParamDefsGrid);
                            vwParamDefsGrid.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwParamDefsGrid.GetType(), "Service", null);
                        }
                    }
                    else
                    {
                        vwParamDefsGrid = new ParamDefsTreeView()
                        {
                            AutoProgress = true,
                            IsNested = true,
                            IsWizard = true,
                        };
                        grdContent.Children.Add(vwParamDefsGrid);
                        vwParamDefsGrid.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwParamDefsGrid.GetType(), "Service", null);
                        // The wizard VM's GridVM is set only when the editor is created; a reused
                        // editor keeps the VM it was given the first time.
                        VM.GridVM = vwParamDefsGrid.VM;
                    }
                }
                else
                {
                    // add from scratch if one is not available
                    if ((vwParamDefsConfig is not null))
                    {
                        if (!grdContent.Children.Contains(vwParamDefsConfig))
                        {
                            grdContent.Children.Add(vwParamDefsConfig);
                            vwParamDefsConfig.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwParamDefsConfig.GetType(), "Service", null);
                        }
                    }
                    else
                    {
                        vwParamDefsConfig = new ParamDefsConfigView()
                        {
                            AutoProgress = true,
                            IsNested = true,
                            IsWizard = true,
                            Margin = new Thickness(10, 10, 10, 5)
                        };
                        grdContent.Children.Add(vwParamDefsConfig);
                        vwParamDefsConfig.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwParamDefsConfig.GetType(), "Service", null);
                        VM.GridVM = vwParamDefsConfig.VM;
                    }
                }

                break;

            // LLM prompt editor
            case WizardType.LLMPrompt:

                grdContent.Children.Clear();

                // add from scratch if one is not available
                if ((vwPrompt is not null))
                {
                    grdContent.Children.Add(vwPrompt);
                    vwPrompt.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwPrompt.GetType(), "LLMPrompt", null);
                }
                else
                {
                    vwPrompt = new LLMPromptEditorView()
                    {
                        AutoProgress = true,
                        IsNested = true,
                        IsSimpleView = newWizard.Type == WizardType.LLMPrompt || IsSimpleView,
                        IsWizard = true,
                    };
                    grdContent.Children.Add(vwPrompt);
                    vwPrompt.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwPrompt.GetType(), "LLMPrompt", null);
                    VM.PromptVM = vwPrompt.VM;
                }

                break;

            case WizardType.ValueTraining:
            case WizardType.ClassifierTraining:
            case WizardType.ConnectionLearning:
            case WizardType.DataSet:
            case WizardType.AddDataset:

                // Unlike the other steps, the data set editor is never reused: any previous one is
                // disposed without being awaited and a fresh one is built, so DataSetVM is
                // replaced on every visit.
                grdContent.Children.Clear();

                // dispose if one is available
                if ((vwDataSet is not null))
                    vwDataSet.DisposeAsync(false);

                vwDataSet = new DataSetView()
                {
                    AutoProgress = true,
                    IsNested = true,
                    IsSimpleView = newWizard.Type == WizardType.LLMPrompt || IsSimpleView,
                    IsWizard = true,
                };
                grdContent.Children.Add(vwDataSet);
                vwDataSet.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwDataSet.GetType(), "DataSet", null);
                VM.DataSetVM = vwDataSet.VM;
                break;

            // classes
            case WizardType.Classes:
                grdContent.Children.Clear();

                // add from scratch if one is not available
                if ((vwCategories is not null))
                {
                    grdContent.Children.Add(vwCategories);
                    vwCategories.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwCategories.GetType(), "Classes", null);
                }
                else
                {
                    vwCategories = new ProjectCategoriesView()
                    {
                        AutoProgress = true,
                        IsNested = true,
                        IsWizard = true,
                    };
                    grdContent.Children.Add(vwCategories);
                    vwCategories.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwCategories.GetType(), "Classes", null);
                    VM.ClassesVM = vwCategories.VM;
                }

                break;

            case WizardType.UploadLayoutAnalysisDocs:
            case WizardType.UploadDefinitionDocs:
            case WizardType.UploadTrainingDocs:
                grdContent.Children.Clear();

                if ((vwDocs is not null))
                {
                    grdContent.Children.Add(vwDocs);
                    // One editor serves all three upload steps; the converter gets every matching
                    // name in one parameter separated by '|'.
                    vwDocs.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwDocs.GetType(), "LayoutAnalysisDocs|TrainingDocs|DefinitionDocs", null);
                }
                else
                {
                    vwDocs = new DocumentsView()
                    {
                        AutoProgress = true,
                        IsNested = true,
                        IsWizard = true,
                    };

                    grdContent.Children.Add(vwDocs);
                    vwDocs.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwDocs.GetType(), "LayoutAnalysisDocs|TrainingDocs|DefinitionDocs", null);
                    VM.DocsVM = vwDocs.VM;
                }
                break;

            // project parameter definitions
            case WizardType.Verification:

                grdContent.Children.Clear();

                // add from scratch if one is not available
                if ((vwParamDefsView is not null))
                {
                    grdContent.Children.Add(vwParamDefsView);
                    vwParamDefsView.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwParamDefsView.GetType(), "Verification", null);
                }
                else
                {
                    vwParamDefsView = new ServiceParamDefsView()
                    {
                        AutoProgress = true,
                        IsNested = true,
                        IsWizard = true,
                    };
                    grdContent.Children.Add(vwParamDefsView);
                    vwParamDefsView.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwParamDefsView.GetType(), "Verification", null);
                    VM.ProjectParamDefsVM = vwParamDefsView.VM;
                }
                break;

            // labelling studios
            case WizardType.CustomLabelling:

                grdContent.Children.Clear();

                // Both a new and a reused studio are hosted in grdStudio, not grdContent.
                // grdStudio sits in the same cell and is shown only when VM.Categories is not
                // empty. Unlike the other editors, the studio does not set AutoProgress.
                if ((vwStudio is not null))
                {
                    // grdStudio is not cleared by this branch, so the check stops the same studio
                    // from being added to it twice.
                    if (!grdStudio.Children.Contains(vwStudio))
                        grdStudio.Children.Add(vwStudio);
                    vwStudio.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwStudio.GetType(), "CustomLabellingDocs", null);
                }
                else
                {
                    vwStudio = new StudioView()
                    {
                        IsNested = true,
                        IsWizard = true,
                    };

                    grdStudio.Children.Add(vwStudio);
                    vwStudio.Visibility = (Visibility)visibilityConverter.Convert(newWizard, vwStudio.GetType(), "CustomLabellingDocs", null);
                    VM.StudioVM = vwStudio.VM;
                }
                break;
        }

        await Task.FromResult(true);
    }

    /// <summary>
    /// Each editor is disposed only when its VM exists and is not already disposed; its field is
    /// then nulled so the next wizard load creates a new instance.
    /// </summary>
    private async Task VM_VMResetting(object sender, EventArgs e)
    {
        // An editor whose VM is null or already disposed is neither disposed again nor cleared
        // from its field, so it can still be reused.
        if (vwParamDefsGrid?.VM?.Disposed == false)
        {
            await vwParamDefsGrid.DisposeAsync();
            vwParamDefsGrid = null;
        }

        if (vwParamDefsConfig?.VM?.Disposed == false)
        {
            await vwParamDefsConfig.DisposeAsync();
            vwParamDefsConfig = null;
        }

        if (vwDataSet?.VM?.Disposed == false)
        {
            await vwDataSet.DisposeAsync();
            vwDataSet = null;
        }

        if (vwPrompt?.VM?.Disposed == false)
        {
            await vwPrompt.DisposeAsync();
            vwPrompt = null;
        }

        if (vwCategories?.VM?.Disposed == false)
        {
            await vwCategories.DisposeAsync();
            vwCategories = null;
        }

        if (vwDocs?.VM?.Disposed == false)
        {
            await vwDocs.DisposeAsync();
            vwDocs = null;
        }

        if (vwParamDefsView?.VM?.Disposed == false)
        {
            await vwParamDefsView.DisposeAsync();
            vwParamDefsView = null;
        }

        if (vwStudio?.VM?.Disposed == false)
        {
            await vwStudio.DisposeAsync();
            vwStudio = null;
        }
    }



    void TextBlock_Tapped(object sender, TappedRoutedEventArgs e)
    {
        // The result is discarded, so the tap handler returns without waiting for the tab to open.
        _ = VM.OpenServiceTabAsync(VM.SelectedItem, VM.Service, false, false, null);
    }

    public override async Task OnNavigationPropertyChangedAsync(object sender, string propertyName)
    {
        // Only a change of the Service property refreshes the tooltip; every other property name
        // is ignored.
        if (propertyName == "Service")
            SetTitleTooltip();

        await Task.FromResult(true);
    }

    void SetTitleTooltip()
    {
        // With no service yet there is nothing to show and any earlier tooltip stays in place.
        if (VM.Service is null)
            return;

        // build tooltip text 
        string strTipText = $"Project Id: {VM.NavigationParameter.Project?.Id ?? VM.Service.ProjectId} " +
            $"| Service Id: {VM.Service.Id}";

        ToolTipService.SetToolTip(tbServiceName, strTipText);
    }

    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        // The handlers are removed first, so no wizard load or reset can build or null an editor
        // while it is being torn down.
        if ((VM is not null))
        {
            VM.VMResetting -= VM_VMResetting;
            VM.BeforeWizardLoad -= VM_BeforeWizardLoad;
        }

        // Every cached editor is disposed here, not just those with live VMs, and each gets the
        // caller's forceGC flag.
        if ((vwCategories != null))
            await vwCategories.DisposeAsync(forceGC);

        if ((vwDataSet != null))
            await vwDataSet.DisposeAsync(forceGC);

        if ((vwPrompt != null))
            await vwPrompt.DisposeAsync(forceGC);

        if ((vwDocs != null))
            await vwDocs.DisposeAsync(forceGC);

        if ((vwParamDefsGrid != null))
            await vwParamDefsGrid.DisposeAsync(forceGC);

        if ((vwParamDefsConfig != null))
            await vwParamDefsConfig.DisposeAsync(forceGC);

        if ((vwParamDefsView != null))
            await vwParamDefsView.DisposeAsync(forceGC);

        if ((vwStudio != null))
            await vwStudio.DisposeAsync(forceGC);

        // dispose all hosted controls
        if ((lstServices is not null))
        {
            foreach (ServiceWizardControl ctl in lstServices.FindChildrenOfType<ServiceWizardControl>())
            {
                // These disposals are started without awaiting, so the method goes on to clear the
                // DataContext and dispose the base while they may still be running.
                ctl.DisposeAsync().ConfigureAwait(false);
            }

            lstServices.DataContext = null;
        }

        await base.DisposeAsync(forceGC);

        // The fields are cleared only after the base disposal has finished, so no editor is left
        // referenced by this view.
        vwCategories = null;
        vwDataSet = null;
        vwPrompt = null;
        vwDocs = null;
        vwParamDefsGrid = null;
        vwParamDefsConfig = null;
        vwParamDefsView = null;
        vwStudio = null;
    }
}
