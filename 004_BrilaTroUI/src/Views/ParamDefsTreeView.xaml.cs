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
    [ObservableObject]
    public partial class ParamDefsTreeView : ParamDefsTreeViewX
    {
        [ObservableProperty] private bool _isSelectionDialog;
        private DataTypeDialog? vwDataType;

        public ParamDefsTreeView()
        {
            Initialize(InitializeComponent);
        }

        protected override void OnInitialized()
        {
            base.OnInitialized();
            InitializeViews();
            VM.OnSave += VM_OnSave;
        }

        public override async Task DoNavigateToAsync(IGenericPage p, Microsoft.UI.Xaml.Navigation.NavigationEventArgs e, BaseParamDefNavigation n)
        {
            await VM.LoadAsync(n);
        }

        private void vwMain_Loaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            try
            {
                if (tgDocs is null)
                    return;
                if (IsPopup == false)
                {
                    tgDocs.ColumnWidthMode = ColumnWidthMode.AutoWithLastColumnFill;
                    tgDocs.View?.Refresh();
                }

                if (IsSelectionDialog)
                    tgDocs.SelectionMode = GridSelectionMode.Single;
            }
            catch (Exception ee)
            {
                AddError(ee);
            }
        }

        private void VM_OnSave(object? sender, ParameterDefViewModel e)
        {
        }

        /// <summary>
        /// Properly initialize the UI
        /// </summary>
        public void InitializeViews()
        {
        }

        /// <summary>
        /// When Setting Properties within the VM request it, updata the visuals
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="PropertyName"></param>
        public override void OnVMPropertyChanged(object? sender, string PropertyName)
        {
            // The discard switch runs VM.OnDataChanged only when Data changes. Every other
            // property name is ignored here.
            _ = PropertyName switch
            {
                "Data" => VM.OnDataChanged(),
                _ => true,
            };
            base.OnVMPropertyChanged(sender, PropertyName);
        }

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
                    HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Center,
                    VerticalAlignment = Microsoft.UI.Xaml.VerticalAlignment.Center,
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
                HideBusy();
                AddError(ee);
            }
        }

        /// <summary>
        /// Double-tapping a definition opens the settings of the selected definition.
        /// </summary>
        private void TreeGrid_DoubleTapped(object sender, Microsoft.UI.Xaml.Input.DoubleTappedRoutedEventArgs e)
        {
            ShowDefinitionSettings();
        }

        private void ShowDefinitionSettings()
        {
            _ = VM.ShowSelectedParamDefSettingsPopupAsync();
        }

        private async Task ShowServiceTypeSelectAsync()
        {
            // show the service type picker
            await VM.ShowServiceTypeSelectAsync();
            // reset the data
            await VM.RefreshAsync(true);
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
                HideBusy();
            }
        }

        /// <summary>
        /// When NAVIGATION Properties within the VM request it, updata the visuals
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public override async Task OnNavigationParameterChangedAsync(object sender, BaseParamDefNavigation e)
        {
            await base.OnNavigationParameterChangedAsync(sender, e);
            HideColumns();
        }

        /// <summary>
        /// When NAVIGATION Properties within the VM request it, updata the visuals
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="PropertyName"></param>
        public override async Task OnNavigationPropertyChangedAsync(object? sender, string PropertyName)
        {
            await base.OnNavigationPropertyChangedAsync(sender, PropertyName);
            switch (PropertyName)
            {
                // Both flags affect which columns are visible, so a change to either one
                // re-applies HideColumns.
                case nameof(BaseParamDefNavigation.IsSimpleView):
                case nameof(BaseParamDefNavigation.IsWizard):
                    HideColumns();
                    break;
                default:
                    break;
            }
        }

        public override async Task VM_OnExportToExcelAsync(object? sender, EventArgs args)
        {
            await BrilaTro.Common.Tools.ExportBrilaTroTreeGridToExcelAsync(tgDocs);
        }

        private void TreeGrid_NodeCheckStateChanged(object? sender, NodeCheckStateChangedEventArgs e)
        {
            if (e.Node.Item is ParameterDefViewModel ppp)
            {
                // The check state is copied to the view model, with an indeterminate (null) state
                // stored as unchecked.
                ppp.UX.IsChecked = e.Node.IsChecked ?? false;
                // do not check for a Open Modal dialog window
                if (IsSelectionDialog)
                    return;
                CheckRecursive(e.Node);
            }
        }

        /// <summary>
        /// This will check all the children to be checked if the parent is checked
        /// </summary>
        /// <param name="node"></param>
        private void CheckRecursive(TreeNode node)
        {
            foreach (var childNode in node.ChildNodes)
            {
                // Each child takes the parent's check state, indeterminate included, and then
                // passes it down to its own children.
                childNode.SetCheckedState(node.IsChecked, true, true);
                CheckRecursive(childNode);
            }
        }

        /// <summary>
        /// This will check all the children to be checked if the parent is checked
        /// </summary>
        /// <param name="item"></param>
        private void CheckRecursive(ParameterDefViewModel item)
        {
            foreach (var childNode in item.Children)
            {
                childNode.UX.IsChecked = item.UX.IsChecked;
                CheckRecursive(childNode);
            }
        }

        private void HideColumns()
        {
            if (tgDocs is null)
                return;
            try
            {
                // A column name missing from the grid makes this throw, and the catch below
                // swallows it. The columns after the missing one then keep their previous
                // visibility.
                var col = tgDocs.Columns["Class"];
                col.IsHidden = VM.NavigationParameter.IsSimpleView;

                col = tgDocs.Columns["Label"];
                col.IsHidden = VM.NavigationParameter.IsSimpleView;

                col = tgDocs.Columns["Tags"];
                col.IsHidden = VM.NavigationParameter.IsSimpleView;

                col = tgDocs.Columns["Validation"];
                // Validation stays visible in wizard mode, even when the simple view is on.
                col.IsHidden = VM.NavigationParameter.IsSimpleView && !VM.NavigationParameter.IsWizard;

                col = tgDocs.Columns["DocumentCount"];
                // The count columns are hidden in both simple and wizard modes.
                col.IsHidden = VM.NavigationParameter.IsSimpleView || VM.NavigationParameter.IsWizard;

                col = tgDocs.Columns["ParameterCount"];
                col.IsHidden = VM.NavigationParameter.IsSimpleView || VM.NavigationParameter.IsWizard;
            }
            catch
            {
                // wait, what?
            }

        }

        private void tgDocs_Loaded(object sender, Microsoft.UI.Xaml.RoutedEventArgs e)
        {
            var sv = Tools.FindChildOfType<ScrollViewer>(tgDocs);
            if (sv is null)
                return;

            // no further processing if they are the same size
            if (sv.ExtentHeight <= sv.ViewportHeight)
                return;

            // find the lowest node that has children
            var item = VM.Data?.LastOrDefault(c => c.Children?.Count > 0);
            if (item is null)
                return;

            Tools.RunInUIThread(tgDocs, () =>
            {
                // for some reason it will not work the FIRST time it expands the node
                // even though the update layouts are here.
                tgDocs.UpdateLayout();
                tgDocs.CollapseAllNodes();
                tgDocs.UpdateLayout();
                var node = tgDocs.View.Nodes.RootNodes.FirstOrDefault();
                // The first root node is expanded after every node is collapsed, so a tree taller
                // than the viewport opens on one branch and is not fully expanded. Low priority
                // lets the grid finish its current layout pass before this runs.
                tgDocs.ExpandNode(node);
                tgDocs.UpdateLayout();
            }, Microsoft.UI.Dispatching.DispatcherQueuePriority.Low);
        }

        private void tgDocs_DefinitionParentChanged(ParameterDefinitionTreeGrid sender, DefinitionParentChangedEventArgs args)
        {
            // tells the VM to show the save button
            VM.SetUnsavedChanges();
        }

        public void RefreshGrid(ParameterDefViewModel? pd = null)
        {
        }

        /// <summary>
        /// Gets a child node that matches the specified ParameterDef recursively.
        /// </summary>
        /// <param name="nodes">The collection of nodes to search in.</param>
        /// <param name="pd">The ParameterDef to search for.</param>
        /// <returns>The found TreeNode or null if not found.</returns>
        private TreeNode? FindTreeNode(IEnumerable<TreeNode> nodes, ParameterDefViewModel pd)
        {
            foreach (var node in nodes)
            {
                if (node.Item is ParameterDefViewModel nodePd)
                {
                    // Nodes are matched by Id, not by reference, so a reloaded copy of a
                    // definition still finds its node.
                    if (nodePd.Id == pd.Id)
                    {
                        return node;
                    }

                    if (node.HasChildNodes)
                    {
                        // The child nodes are populated before the search so that collapsed
                        // branches can be searched as well.
                        node.PopulateChildNodes();
                        var childNode = FindTreeNode(node.ChildNodes, pd);
                        if (childNode != null)
                        {
                            return childNode;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns all of the expanded nodes as a list of ParameterDefViewModel instances.
        /// </summary>
        /// <param name="nodes">The collection of TreeNodes to search.</param>
        /// <param name="expandedNodes">The list to store the expanded nodes.</param>
        /// <returns>The list of ParameterDefViewModel instances representing the expanded nodes.</returns>
        private List<ParameterDefViewModel> GetAllExpandedTreeNodes(IEnumerable<TreeNode> nodes, List<ParameterDefViewModel>? expandedNodes = null)
        {
            if (expandedNodes == null)
                expandedNodes = [];

            foreach (var node in nodes)
            {
                // Only expanded nodes that have children are collected. Recursion stops at
                // collapsed nodes, so expanded nodes under a collapsed parent are skipped.
                if (node.IsExpanded && node.HasChildNodes)
                {
                    if (!expandedNodes.Contains(node.Item as ParameterDefViewModel))
                        expandedNodes.Add(node.Item as ParameterDefViewModel);

                    GetAllExpandedTreeNodes(node.ChildNodes, expandedNodes);
                }
            }

            return expandedNodes;
        }

        /// <summary>
        /// Expands all the nodes given the node to start off with
        /// </summary>
        /// <param name="node"></param>
        private void ExpandAllNodes(TreeNode node)
        {
            // The ancestors are expanded first, from the root down, so the target node becomes
            // visible.
            if (node.ParentNode is not null)
                ExpandAllNodes(node.ParentNode);
            tgDocs.ExpandNode(node);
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
