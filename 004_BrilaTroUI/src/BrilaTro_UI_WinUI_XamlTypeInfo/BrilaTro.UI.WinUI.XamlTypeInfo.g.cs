namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    using Microsoft.UI.Xaml;
    using Microsoft.UI.Xaml.Data;
    using Microsoft.UI.Xaml.Input;
    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Controls.Primitives;
    using Microsoft.UI.Xaml.Automation;
    using Microsoft.UI.Xaml.Media;
    using Microsoft.UI.Xaml.Media.Animation;
    using Microsoft.UI.Xaml.Shapes;
    using System;
    using System.Runtime.CompilerServices;
    using Windows.UI.Text;
    
    internal partial class XamlTypeInfoProvider
    {
        private void set_2077_CoreContentView_IsBlade(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsBlade = (global::System.Boolean)Value;
        }

        private object get_2078_CoreContentView_IsSimpleView(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_2078_CoreContentView_IsSimpleView(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsSimpleView = (global::System.Boolean)Value;
        }
        private object get_2079_CoreContentView_VM(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.VM;
        }
        private void set_2079_CoreContentView_VM(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.UserGroupEditViewModel)Value;
        }
        private object get_2080_CoreContentView_NavigationObject(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_2080_CoreContentView_NavigationObject(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_2081_CoreContentView_BladeItems(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeItems;
        }
        private void set_2081_CoreContentView_BladeItems(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_2082_CoreContentView_DisableBladeView(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_2082_CoreContentView_DisableBladeView(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.DisableBladeView = (global::System.Boolean)Value;
        }
        private object get_2083_CoreContentView_BladeViewColumn(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_2083_CoreContentView_BladeViewColumn(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeViewColumn = (global::System.Int32?)Value;
        }
        private object get_2084_CoreContentView_BladeViewRow(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_2084_CoreContentView_BladeViewRow(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeViewRow = (global::System.Int32?)Value;
        }
        private object get_2085_CoreContentView_BladeViewStyle(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_2085_CoreContentView_BladeViewStyle(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeViewStyle = (global::System.String)Value;
        }
        private object get_2086_EnumSelectionControl_Value(object instance) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus>)instance;
            return that.Value;
        }
        private void set_2086_EnumSelectionControl_Value(object instance, object Value) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus>)instance;
            that.Value = (global::BrilaTro.API.GroupStatus?)Value;
        }
        private object get_2087_EnumSelectionControl_ClearCommand(object instance) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus>)instance;
            return that.ClearCommand;
        }
        private void set_2087_EnumSelectionControl_ClearCommand(object instance, object Value) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand)Value;
        }
        private object get_2088_EnumSelectionControl_Options(object instance) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus>)instance;
            return that.Options;
        }
        private void set_2088_EnumSelectionControl_Options(object instance, object Value) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String>>)Value;
        }
        private object get_2089_KeyValueCheckPair_Key(object instance) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String>)instance;
            return that.Key;
        }
        private void set_2089_KeyValueCheckPair_Key(object instance, object Value) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String>)instance;
            that.Key = (global::BrilaTro.API.GroupStatus)Value;
        }
        private object get_2090_KeyValueCheckPair_Value(object instance) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String>)instance;
            return that.Value;
        }
        private void set_2090_KeyValueCheckPair_Value(object instance, object Value) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String>)instance;
            that.Value = (global::System.String)Value;
        }
        private object get_2091_KeyValueCheckPair_Checked(object instance) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String>)instance;
            return that.Checked;
        }
        private void set_2091_KeyValueCheckPair_Checked(object instance, object Value) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, global::System.String>)instance;
            that.Checked = (global::System.Boolean)Value;
        }
        private object get_2092_EnumSelectionControl_CanClear(object instance) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus>)instance;
            return that.CanClear;
        }
        private void set_2092_EnumSelectionControl_CanClear(object instance, object Value) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupStatus>)instance;
            that.CanClear = (global::System.Boolean)Value;
        }
        private object get_2093_EnumSelectionControl_Value(object instance) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType>)instance;
            return that.Value;
        }
        private void set_2093_EnumSelectionControl_Value(object instance, object Value) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType>)instance;
            that.Value = (global::BrilaTro.API.GroupType?)Value;
        }
        private object get_2094_EnumSelectionControl_ClearCommand(object instance) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType>)instance;
            return that.ClearCommand;
        }
        private void set_2094_EnumSelectionControl_ClearCommand(object instance, object Value) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand)Value;
        }
        private object get_2095_EnumSelectionControl_Options(object instance) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType>)instance;
            return that.Options;
        }
        private void set_2095_EnumSelectionControl_Options(object instance, object Value) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String>>)Value;
        }
        private object get_2096_KeyValueCheckPair_Key(object instance) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String>)instance;
            return that.Key;
        }
        private void set_2096_KeyValueCheckPair_Key(object instance, object Value) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String>)instance;
            that.Key = (global::BrilaTro.API.GroupType)Value;
        }
        private object get_2097_KeyValueCheckPair_Value(object instance) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String>)instance;
            return that.Value;
        }
        private void set_2097_KeyValueCheckPair_Value(object instance, object Value) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String>)instance;
            that.Value = (global::System.String)Value;
        }
        private object get_2098_KeyValueCheckPair_Checked(object instance) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String>)instance;
            return that.Checked;
        }
        private void set_2098_KeyValueCheckPair_Checked(object instance, object Value) {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String> 
                that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, global::System.String>)instance;
            that.Checked = (global::System.Boolean)Value;
        }
        private object get_2099_EnumSelectionControl_CanClear(object instance) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType>)instance;
            return that.CanClear;
        }
        private void set_2099_EnumSelectionControl_CanClear(object instance, object Value) {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType> 
                that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupType>)instance;
            that.CanClear = (global::System.Boolean)Value;
        }
        private object get_2100_GenericPage_IsDebugEnabled(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_2101_GenericPage_VM(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.VM;
        }
        private object get_2102_GenericPage_VW(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.VW;
        }
        private object get_2103_GenericPage_Icon(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Icon;
        }
        private void set_2103_GenericPage_Icon(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_2104_GenericPage_IsDebugEnabled(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsView, global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsView, global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_2105_GenericPage_VM(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsView, global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsView, global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.VM;
        }
        private object get_2106_GenericPage_VW(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsView, global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsView, global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.VW;
        }
        private object get_2107_GenericPage_Icon(object instance) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsView, global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsView, global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Icon;
        }
        private void set_2107_GenericPage_Icon(object instance, object Value) {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsView, global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupsView, global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_2108_BaseContentView_TeachingTipsEnabled(object instance) {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)that).TeachingTipsEnabled;
        }
        private object get_2109_CoreContentView_IsDisposed(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_2110_CoreContentView_IsDebugEnabled(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_2111_CoreContentView_Context(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Context;
        }
        private object get_2112_CoreContentView_Icon(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Icon;
        }
        private void set_2112_CoreContentView_Icon(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_2113_CoreContentView_IsNested(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsNested;
        }
        private void set_2113_CoreContentView_IsNested(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsNested = (global::System.Boolean)Value;
        }
        private object get_2114_CoreContentView_IsWizard(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsWizard;
        }
        private void set_2114_CoreContentView_IsWizard(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsWizard = (global::System.Boolean)Value;
        }
        private object get_2115_CoreContentView_IsNewWindow(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_2115_CoreContentView_IsNewWindow(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsNewWindow = (global::System.Boolean)Value;
        }
        private object get_2116_CoreContentView_IsPopup(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsPopup;
        }
        private void set_2116_CoreContentView_IsPopup(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsPopup = (global::System.Boolean)Value;
        }
        private object get_2117_CoreContentView_IsBlade(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsBlade;
        }
        private void set_2117_CoreContentView_IsBlade(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsBlade = (global::System.Boolean)Value;
        }
        private object get_2118_CoreContentView_IsSimpleView(object instance) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_2118_CoreContentView_IsSimpleView(object instance, object Value) {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation> 
                that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupOverviewViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.IsSimpleView = (global::System.Boolean)Value;
        }
    }
}
