#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private object get_3141_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewColumn;
        }
        private void set_3141_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewColumn = (global::System.Nullable<int>)Value;
        }
        private object get_3142_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewRow;
        }
        private void set_3142_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewRow = (global::System.Nullable<int>)Value;
        }
        private object get_3143_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewStyle;
        }
        private void set_3143_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectCreateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewStyle = (string)Value;
        }
        private object get_3144_BindableBaseSelectionHierarchyControl_Values(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.Values;
        }
        private void set_3144_BindableBaseSelectionHierarchyControl_Values(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.Values = (global::System.Collections.Generic.IEnumerable<global::BrilaTro.API.GroupViewModel>)Value;
        }
        private object get_3145_BindableBaseSelectionHierarchyControl_SelectedItem(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.SelectedItem;
        }
        private void set_3145_BindableBaseSelectionHierarchyControl_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.SelectedItem = (global::BrilaTro.API.GroupViewModel)Value;
        }
        private object get_3146_BindableBaseSelectionHierarchyControl_Label(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.Label;
        }
        private void set_3146_BindableBaseSelectionHierarchyControl_Label(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.Label = (string)Value;
        }
        private object get_3147_BindableBaseSelectionHierarchyControl_PrimaryButtonText(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.PrimaryButtonText;
        }
        private void set_3147_BindableBaseSelectionHierarchyControl_PrimaryButtonText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.PrimaryButtonText = (string)Value;
        }
        private object get_3148_BindableBaseSelectionHierarchyControl_PrimaryButtonContent(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.PrimaryButtonContent;
        }
        private void set_3148_BindableBaseSelectionHierarchyControl_PrimaryButtonContent(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.PrimaryButtonContent = (global::Microsoft.UI.Xaml.FrameworkElement)Value;
        }
        private object get_3149_BindableBaseSelectionHierarchyControl_PrimaryButtonCommand(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.PrimaryButtonCommand;
        }
        private void set_3149_BindableBaseSelectionHierarchyControl_PrimaryButtonCommand(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.PrimaryButtonCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_3150_BindableBaseSelectionHierarchyControl_PrimaryButtonCommandParameter(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.PrimaryButtonCommandParameter;
        }
        private void set_3150_BindableBaseSelectionHierarchyControl_PrimaryButtonCommandParameter(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.PrimaryButtonCommandParameter = (object)Value;
        }
        private object get_3151_BindableBaseSelectionHierarchyControl_SecondaryButtonText(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.SecondaryButtonText;
        }
        private void set_3151_BindableBaseSelectionHierarchyControl_SecondaryButtonText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.SecondaryButtonText = (string)Value;
        }
        private object get_3152_BindableBaseSelectionHierarchyControl_SecondaryButtonContent(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.SecondaryButtonContent;
        }
        private void set_3152_BindableBaseSelectionHierarchyControl_SecondaryButtonContent(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.SecondaryButtonContent = (global::Microsoft.UI.Xaml.FrameworkElement)Value;
        }
        private object get_3153_BindableBaseSelectionHierarchyControl_SecondaryButtonCommand(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.SecondaryButtonCommand;
        }
        private void set_3153_BindableBaseSelectionHierarchyControl_SecondaryButtonCommand(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.SecondaryButtonCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private object get_3154_BindableBaseSelectionHierarchyControl_SecondaryButtonCommandParameter(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.SecondaryButtonCommandParameter;
        }
        private void set_3154_BindableBaseSelectionHierarchyControl_SecondaryButtonCommandParameter(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.SecondaryButtonCommandParameter = (object)Value;
        }
        private object get_3155_BindableBaseSelectionHierarchyControl_DropdownContentWidth(object instance)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            return that.DropdownContentWidth;
        }
        private void set_3155_BindableBaseSelectionHierarchyControl_DropdownContentWidth(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel> that = (global::BrilaTro.Common.Controls.BindableBaseSelectionHierarchyControl<global::BrilaTro.API.GroupViewModel>)instance;
            that.DropdownContentWidth = (double)Value;
        }
        private object get_3156_ErrorList_Property(object instance)
        {
            global::BrilaTro.Common.Controls.ErrorList that = (global::BrilaTro.Common.Controls.ErrorList)instance;
            return that.Property;
        }
        private void set_3156_ErrorList_Property(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.ErrorList that = (global::BrilaTro.Common.Controls.ErrorList)instance;
            that.Property = (string)Value;
        }
        private object get_3157_ErrorList_Value(object instance)
        {
            global::BrilaTro.Common.Controls.ErrorList that = (global::BrilaTro.Common.Controls.ErrorList)instance;
            return that.Value;
        }
        private void set_3157_ErrorList_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.ErrorList that = (global::BrilaTro.Common.Controls.ErrorList)instance;
            that.Value = (global::BrilaTro.API.BindableBase)Value;
        }
        private object get_3158_ErrorList_ErrorListSelectionMode(object instance)
        {
            global::BrilaTro.Common.Controls.ErrorList that = (global::BrilaTro.Common.Controls.ErrorList)instance;
            return that.ErrorListSelectionMode;
        }
        private void set_3158_ErrorList_ErrorListSelectionMode(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.ErrorList that = (global::BrilaTro.Common.Controls.ErrorList)instance;
            that.ErrorListSelectionMode = (global::Microsoft.UI.Xaml.Controls.ListViewSelectionMode)Value;
        }
        private object get_3159_ErrorList_ErrorListOrientation(object instance)
        {
            global::BrilaTro.Common.Controls.ErrorList that = (global::BrilaTro.Common.Controls.ErrorList)instance;
            return that.ErrorListOrientation;
        }
        private void set_3159_ErrorList_ErrorListOrientation(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.ErrorList that = (global::BrilaTro.Common.Controls.ErrorList)instance;
            that.ErrorListOrientation = (global::Microsoft.UI.Xaml.Controls.Orientation)Value;
        }
        private object get_3160_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_3160_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.AutoProgress = (bool)Value;
        }
        private object get_3161_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)that).TeachingTipsEnabled;
        }
        private object get_3162_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_3163_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_3164_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Context;
        }
        private object get_3165_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.Icon;
        }
        private void set_3165_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_3166_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsNested;
        }
        private void set_3166_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.IsNested = (bool)Value;
        }
        private object get_3167_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsWizard;
        }
        private void set_3167_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.IsWizard = (bool)Value;
        }
        private object get_3168_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_3168_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.IsNewWindow = (bool)Value;
        }
        private object get_3169_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsPopup;
        }
        private void set_3169_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.IsPopup = (bool)Value;
        }
        private object get_3170_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsBlade;
        }
        private void set_3170_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.IsBlade = (bool)Value;
        }
        private object get_3171_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_3171_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.IsSimpleView = (bool)Value;
        }
        private object get_3172_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.VM;
        }
        private void set_3172_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.ProjectViewModel)Value;
        }
        private object get_3173_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_3173_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_3174_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.BladeItems;
        }
        private void set_3174_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_3175_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_3175_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.DisableBladeView = (bool)Value;
        }
        private object get_3176_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_3176_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<int>)Value;
        }
        private object get_3177_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_3177_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<int>)Value;
        }
        private object get_3178_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_3178_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            that.BladeViewStyle = (string)Value;
        }
        private object get_3179_GenericPage_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ProjectView, global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ProjectView, global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_3180_GenericPage_VM(object instance)
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ProjectView, global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ProjectView, global::BrilaTro.UI.ViewModels.ProjectViewModel, global::BrilaTro.Common.ViewModels.BaseProjectNavigation>)instance;
            return that.VM;
        }
    }
}

#pragma warning restore 1591
