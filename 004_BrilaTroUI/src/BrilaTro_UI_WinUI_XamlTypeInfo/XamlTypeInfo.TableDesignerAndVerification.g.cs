#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {
        private object get_3727_TableDesignerControl_MoveOrderDownCommand(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.MoveOrderDownCommand;
        }

        private void set_3727_TableDesignerControl_MoveOrderDownCommand(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.MoveOrderDownCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand<global::BrilaTro.API.ParameterDefViewModel>)Value;
        }

        private object get_3728_TableDesignerControl_ColumnCount(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.ColumnCount;
        }

        private void set_3728_TableDesignerControl_ColumnCount(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.ColumnCount = (double)Value;
        }

        private object get_3729_TableDesignerControl_RowCount(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.RowCount;
        }

        private void set_3729_TableDesignerControl_RowCount(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.RowCount = (double)Value;
        }

        private object get_3730_TableDesignerControl_ColumnWidth(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.ColumnWidth;
        }

        private void set_3730_TableDesignerControl_ColumnWidth(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.ColumnWidth = (double)Value;
        }

        private object get_3731_TableDesignerControl_RowHeight(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.RowHeight;
        }

        private void set_3731_TableDesignerControl_RowHeight(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.RowHeight = (double)Value;
        }

        private object get_3732_TableDesignerControl_ColumnSpacing(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.ColumnSpacing;
        }

        private void set_3732_TableDesignerControl_ColumnSpacing(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.ColumnSpacing = (double)Value;
        }

        private object get_3733_TableDesignerControl_RowSpacing(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.RowSpacing;
        }

        private void set_3733_TableDesignerControl_RowSpacing(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.RowSpacing = (double)Value;
        }

        private object get_3734_TableDesignerControl_ColumnCountRemaining(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.ColumnCountRemaining;
        }

        private void set_3734_TableDesignerControl_ColumnCountRemaining(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.ColumnCountRemaining = (double)Value;
        }

        private object get_3735_TableDesignerControl_SelectedFieldCount(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.SelectedFieldCount;
        }

        private void set_3735_TableDesignerControl_SelectedFieldCount(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.SelectedFieldCount = (double)Value;
        }

        private object get_3736_TableDesignerControl_FieldDefinitions(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.FieldDefinitions;
        }

        private void set_3736_TableDesignerControl_FieldDefinitions(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.FieldDefinitions = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>)Value;
        }

        private object get_3737_TableDesignerControl_AvailableFieldDefinitions(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.AvailableFieldDefinitions;
        }

        private void set_3737_TableDesignerControl_AvailableFieldDefinitions(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.AvailableFieldDefinitions = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>)Value;
        }

        private object get_3738_TableDesignerControl_SelectedFieldDefinitions(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.SelectedFieldDefinitions;
        }

        private void set_3738_TableDesignerControl_SelectedFieldDefinitions(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.SelectedFieldDefinitions = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>)Value;
        }

        private object get_3739_TableDesignerControl_FilteredFieldDefinitions(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.FilteredFieldDefinitions;
        }

        private void set_3739_TableDesignerControl_FilteredFieldDefinitions(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.FilteredFieldDefinitions = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ParameterDefViewModel>)Value;
        }

        private object get_3740_TableDesignerControl_TablePD(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.TablePD;
        }

        private void set_3740_TableDesignerControl_TablePD(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.TablePD = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }

        private object get_3741_TableDesignerControl_TableShape(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.TableShape;
        }

        private void set_3741_TableDesignerControl_TableShape(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.TableShape = (global::System.Nullable<global::BrilaTro.Common.BasicPoly>)Value;
        }

        private object get_3742_TableDesignerControl_SelectedFieldDefinition(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.SelectedFieldDefinition;
        }

        private void set_3742_TableDesignerControl_SelectedFieldDefinition(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.SelectedFieldDefinition = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }

        private object get_3743_TableDesignerControl_SelectedAvailableFieldDefinition(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.SelectedAvailableFieldDefinition;
        }

        private void set_3743_TableDesignerControl_SelectedAvailableFieldDefinition(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.SelectedAvailableFieldDefinition = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }

        private object get_3744_TableDesignerControl_NewCustomTrainingDefinition(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.NewCustomTrainingDefinition;
        }

        private void set_3744_TableDesignerControl_NewCustomTrainingDefinition(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.NewCustomTrainingDefinition = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }

        private object get_3745_TableDesignerControl_AutoSizeColumns(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.AutoSizeColumns;
        }

        private void set_3745_TableDesignerControl_AutoSizeColumns(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.AutoSizeColumns = (bool)Value;
        }

        private object get_3746_TableDesignerControl_AutoSizeRows(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.AutoSizeRows;
        }

        private void set_3746_TableDesignerControl_AutoSizeRows(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.AutoSizeRows = (bool)Value;
        }

        private object get_3747_TableDesignerControl_EasyView(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.EasyView;
        }

        private void set_3747_TableDesignerControl_EasyView(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.EasyView = (bool)Value;
        }

        private object get_3748_TableDesignerControl_SetupStep(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.SetupStep;
        }

        private void set_3748_TableDesignerControl_SetupStep(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.SetupStep = (int)Value;
        }

        private object get_3749_TableDesignerControl_CanCreate(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.CanCreate;
        }

        private void set_3749_TableDesignerControl_CanCreate(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.CanCreate = (bool)Value;
        }

        private object get_3750_TableDesignerControl_CanNavigate(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.CanNavigate;
        }

        private void set_3750_TableDesignerControl_CanNavigate(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.CanNavigate = (bool)Value;
        }

        private object get_3751_TableDesignerControl_NavigateButtonText(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.NavigateButtonText;
        }

        private void set_3751_TableDesignerControl_NavigateButtonText(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.NavigateButtonText = (string)Value;
        }

        private object get_3752_TableDesignerControl_ServiceTypeId(object instance)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            return that.ServiceTypeId;
        }

        private void set_3752_TableDesignerControl_ServiceTypeId(object instance, object Value)
        {
            global::BrilaTro.UI.Views.TableDesignerControl that = (global::BrilaTro.UI.Views.TableDesignerControl)instance;
            that.ServiceTypeId = (global::System.Nullable<int>)Value;
        }

        private object get_3753_GenericPage_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.VerificationView, global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.VerificationView, global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.IsDebugEnabled;
        }

        private object get_3754_GenericPage_VM(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.VerificationView, global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.VerificationView, global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.VM;
        }

        private object get_3755_GenericPage_VW(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.VerificationView, global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.VerificationView, global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.VW;
        }

        private object get_3756_GenericPage_Icon(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.VerificationView, global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.VerificationView, global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.Icon;
        }

        private void set_3756_GenericPage_Icon(object instance, object Value)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.VerificationView, global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.VerificationView, global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }

        private object get_3757_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)that).TeachingTipsEnabled;
        }

        private object get_3758_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.IsDisposed;
        }

        private object get_3759_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.IsDebugEnabled;
        }

        private object get_3760_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.Context;
        }

        private object get_3761_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.Icon;
        }

        private void set_3761_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }

        private object get_3762_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.IsNested;
        }

        private void set_3762_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.IsNested = (bool)Value;
        }

        private object get_3763_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.IsWizard;
        }

        private void set_3763_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.IsWizard = (bool)Value;
        }

        private object get_3764_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.IsNewWindow;
        }

        private void set_3764_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.IsNewWindow = (bool)Value;
        }

        private object get_3765_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.IsPopup;
        }

        private void set_3765_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.IsPopup = (bool)Value;
        }

        private object get_3766_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.IsBlade;
        }

        private void set_3766_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.IsBlade = (bool)Value;
        }

        private object get_3767_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.IsSimpleView;
        }

        private void set_3767_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.IsSimpleView = (bool)Value;
        }

        private object get_3768_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.VM;
        }

        private void set_3768_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.VerificationViewModel)Value;
        }

        private object get_3769_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.NavigationObject;
        }

        private void set_3769_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }

        private object get_3770_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.AutoProgress;
        }

        private void set_3770_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.AutoProgress = (bool)Value;
        }

        private object get_3771_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.BladeItems;
        }

        private void set_3771_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }

        private object get_3772_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.DisableBladeView;
        }

        private void set_3772_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.DisableBladeView = (bool)Value;
        }

        private object get_3773_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.BladeViewColumn;
        }

        private void set_3773_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<int>)Value;
        }

        private object get_3774_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.BladeViewRow;
        }

        private void set_3774_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<int>)Value;
        }

        private object get_3775_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            return that.BladeViewStyle;
        }

        private void set_3775_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.VerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>)instance;
            that.BladeViewStyle = (string)Value;
        }
    }
}

#pragma warning restore 1591
