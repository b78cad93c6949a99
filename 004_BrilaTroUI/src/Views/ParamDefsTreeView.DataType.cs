using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Syncfusion.Data;
using Syncfusion.UI.Xaml.Grids;
using Syncfusion.UI.Xaml.TreeGrid;
using Windows.System;
using static BrilaTro.Common.Controls.ParameterDefinitionTreeGrid;
using static BrilaTro.Common.Tools;
using Tools = BrilaTro.Helpers.Tools;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Members of ParamDefsTreeView that need the data-type area (DataTypeDialog,
    /// DataTypeDataSetControl); held out until it compiles, then folded back into
    /// ParamDefsTreeView.xaml.cs.
    /// </summary>
    public partial class ParamDefsTreeView
    {
        private DataTypeDialog? vwDataType;

        public async Task InitializeDataTypePopupAsync(string? title = null)
        {
            try
            {
                // delete the open one
                if (vwDataType is not null)
                {
                    // The handlers are detached before the old dialog is disposed, so a late click
                    // cannot reach a popup that is being torn down. The close handler is not
                    // detached here.
                    vwDataType.PrimaryButtonClicked -= vwDataType_PrimaryButtonClicked;
                    vwDataType.SecondaryButtonClicked -= vwDataType_SecondaryButtonClicked;
                    await vwDataType.DisposeAsync();
                    vwDataType = null!;
                }

                // create the dialog for the service type on save
                vwDataType = new DataTypeDialog(title, "Ok", "Accept", "Cancel")
                {
                    AutoDisposeOnHide = true,
                    AutoHideOnClick = false,
                    CanManipulate = true,
                    ContentPadding = new Microsoft.UI.Xaml.Thickness(20, 10, 20, 10),
                    HorizontalAlignment = HorizontalAlignment.Center,
                    VerticalAlignment = VerticalAlignment.Center,
                };
                // The view inside the dialog is marked as a popup. In vwMain_Loaded this flag
                // skips the auto-width column mode for views shown in a popup.
                vwDataType.VW.IsPopup = true;

                // link the event for defaulting to the current service
                vwDataType.PrimaryButtonClicked += vwDataType_PrimaryButtonClicked;
                vwDataType.SecondaryButtonClicked += vwDataType_SecondaryButtonClicked;
                vwDataType.CloseButtonClicked += VwDataType_CloseButtonClicked;
            }
            catch (Exception ee)
            {
                AddError(ee);
            }
        }

        // events

        //
        // This will trigger on the primary button and save the data.
        //
        private void vwDataType_PrimaryButtonClicked(GenericPopup sender)
        {
            DataTypeDialog? dlg = sender as DataTypeDialog;
            if (dlg is not null)
            {
                // The save runs without being awaited and the dialog hides at once. Any error is
                // reported through AddError inside SaveDataTypeAsync.
                _ = SaveDataTypeAsync();
                dlg.Hide(false);
            }
            else
                sender.Hide();
        }

        private void vwDataType_SecondaryButtonClicked(GenericPopup sender)
        {
            DataTypeDialog? dlg = sender as DataTypeDialog;
            if (dlg is not null)
                _ = SaveDataTypeAsync(false);
        }

        private void VwDataType_CloseButtonClicked(GenericPopup sender)
        {
            sender.Hide();
        }

        public async Task ShowDefinitionValue(ParameterDefViewModel pd, ParameterDefSettingViewModel? setting, bool isWizard, bool isManagement, Func<ParameterDefViewModel, Task> onParamDefSavedAsync)
        {
            await ShowDefinitionValuePopupAsync(pd, setting, isWizard, isManagement, onParamDefSavedAsync);
        }

        public async Task ShowDefinitionValuePopupAsync(ParameterDefViewModel pd, ParameterDefSettingViewModel? setting, bool isWizard, bool isManagement, Func<ParameterDefViewModel, Task> onParamDefSavedAsync)
        {
            try
            {
                SetBusyBlocking("Loading Setting Data...");

                // update the service type
                await InitializeDataTypePopupAsync(pd.DisplayName);
                // findl the right datatype
                var ctl = vwDataType.ChangeDataType(pd);
                // A value type with no matching editor control makes the method stop here. The
                // busy overlay is hidden first and a toast is shown instead of the dialog.
                if (ctl is null)
                {
                    HideBusy();
                    // cannot find a control to show this data type
                    string? valTypeName = string.IsNullOrEmpty(pd.ValueTypeName) ? pd.ValueType.ToString() : pd.ValueTypeName;
                    SendToast("Cannot Open Setting", $"Cannot open setting '{pd.DisplayName}' with type '{valTypeName}'");
                    return;
                }

                var vm = ctl.GetVM();

                var result = await vm.SetParamDefAsync(pd, setting, isManagement, "Change the value of the following field:", onParamDefSavedAsync);

                // A data-set control does not get its visuals refreshed from the view model before
                // it is shown.
                var c = ctl is DataTypeDataSetControl;
                if (c is false)
                    ctl.UpdateVisualFromVM();

                var retVal = await vwDataType.ShowAsync();
                // Any button result other than None makes the edited definition the selected item.
                if (retVal != ContentDialogResult.None)
                    VM.SelectedItem = pd;

                HideBusy();
            }
            catch (Exception ee)
            {
                AddError(ee);
            }
        }

        /// <summary>
        /// Save the value of the datatype control
        /// </summary>
        /// <param name="dispose">if true, dispose of the control after</param>
        /// <returns></returns>
        public async Task SaveDataTypeAsync(bool dispose = true)
        {
            try
            {
                SetBusy("Saving Settings...");

                var ctl = vwDataType.GetDataTypeControl();
                ctl.UpdateVMFromVisual();
                var vm = ctl.GetVM();

                var retVal = await vm.SaveAsync();

                // A false result from SaveAsync is still passed on as saved, but nothing is sent
                // to the server. Only a true result reaches UpdateAsync and CreateSettingAsync.
                if (!retVal)
                {
                    await vm.ExecuteOnParamDefSavedAsync();
                    VM.TriggerOnSave(vm.PD);
                }
                else
                {
                    // update if it changed
                    var sett = await vm.UpdateParamDefAsync(vm.PD, false);
                    // A definition with Id 0 or less is only updated locally. No server call is
                    // made and no save is announced for it.
                    if (vm.PD.Id > 0)
                    {
                        // send it to the server to get updated in the database
                        await Context.ParamDefClient.UpdateAsync(vm.PD);
                        if (sett != null)
                        {
                            // persist the setting
                            sett.ParameterDefId = vm.PD.Id;
                            await Context.ParamDefClient.CreateSettingAsync(VM.CurrentUserId, sett);
                        }
                        // tell the children something changed for this one
                        await vm.ExecuteOnParamDefSavedAsync();
                        VM.TriggerOnSave(vm.PD);
                    }
                }

                // The secondary button saves with dispose set to false, so the control's view
                // model stays alive while the dialog is still open.
                if (dispose == true)
                    _ = vm.DisposeAsync(false);

                HideBusy();
            }
            catch (Exception ee)
            {
                AddError(ee);
            }
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            if (vwDataType is not null)
            {
                vwDataType.PrimaryButtonClicked -= vwDataType_PrimaryButtonClicked;
                vwDataType.SecondaryButtonClicked -= vwDataType_SecondaryButtonClicked;
                await vwDataType.DisposeAsync();
            }

            if (tgDocs is not null)
            {
                // The items source is rebound to an empty list before disposal, so the grid lets
                // go of VM.Data and SelectedItem. Otherwise the grid would still hold them after
                // this call.
                tgDocs.SetBinding(SfTreeGrid.ItemsSourceProperty, new Binding { Source = new List<object>() });
                tgDocs.SelectedItem = null;

                tgDocs.DefinitionParentChanged -= tgDocs_DefinitionParentChanged;

                tgDocs.DoubleTapped -= TreeGrid_DoubleTapped;
                tgDocs.NodeCheckStateChanged -= TreeGrid_NodeCheckStateChanged;

                tgDocs.Dispose();
            }

            await base.DisposeAsync(forceGC).ConfigureAwait(false);
            // The fields are cleared only after the base dispose has finished. Later calls then
            // see null and skip their work, and HideColumns and vwMain_Loaded already check tgDocs
            // for null.
            vwDataType = null!;
            tgDocs = null!;
        }
    }
}
