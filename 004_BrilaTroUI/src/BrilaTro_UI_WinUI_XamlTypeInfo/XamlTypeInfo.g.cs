using System;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Interop;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Shapes;
using WinRT;

#pragma warning disable 169
#pragma warning disable 649
#pragma warning disable 1998
namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    partial class XamlTypeInfoProvider
    {

        private object get_1324_CoreContentView_BladeViewRow(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_1324_CoreContentView_BladeViewRow(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<int>) Value;
        }
        private object get_1325_CoreContentView_BladeViewStyle(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_1325_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.BladeViewStyle = (string) Value;
        }
        private object get_1326_EnumSelectionControl_Value(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            return that.Value;
        }
        private void set_1326_EnumSelectionControl_Value(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            that.Value = (global::System.Nullable<global::BrilaTro.API.NotificationType>) Value;
        }
        private object get_1327_EnumSelectionControl_ClearCommand(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            return that.ClearCommand;
        }
        private void set_1327_EnumSelectionControl_ClearCommand(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand) Value;
        }
        private object get_1328_EnumSelectionControl_Options(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            return that.Options;
        }
        private void set_1328_EnumSelectionControl_Options(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, string>>) Value;
        }
        private object get_1329_KeyValueCheckPair_Key(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType,string>)instance;
            return that.Key;
        }
        private void set_1329_KeyValueCheckPair_Key(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType,string>)instance;
            that.Key = (global::BrilaTro.API.NotificationType) Value;
        }
        private object get_1330_KeyValueCheckPair_Value(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType,string>)instance;
            return that.Value;
        }
        private void set_1330_KeyValueCheckPair_Value(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType,string>)instance;
            that.Value = (string) Value;
        }
        private object get_1331_KeyValueCheckPair_Checked(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType,string>)instance;
            return that.Checked;
        }
        private void set_1331_KeyValueCheckPair_Checked(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType,string>)instance;
            that.Checked = (bool) Value;
        }
        private object get_1332_EnumSelectionControl_CanClear(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            return that.CanClear;
        }
        private void set_1332_EnumSelectionControl_CanClear(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            that.CanClear = (bool) Value;
        }
        private object get_1333_EnumFlagsControl_Label(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.Label;
        }
        private void set_1333_EnumFlagsControl_Label(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.Label = (string) Value;
        }
        private object get_1334_EnumFlagsControl_None(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.None;
        }
        private void set_1334_EnumFlagsControl_None(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.None = (string) Value;
        }
        private object get_1335_EnumFlagsControl_Value(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.Value;
        }
        private void set_1335_EnumFlagsControl_Value(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.Value = (global::BrilaTro.API.NotificationEvent) Value;
        }
        private object get_1336_EnumFlagsControl_Options(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.Options;
        }
        private void set_1336_EnumFlagsControl_Options(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationEvent, string>>) Value;
        }
        private object get_1337_EnumFlagsControl_ExcludeOptions(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.ExcludeOptions;
        }
        private void set_1337_EnumFlagsControl_ExcludeOptions(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.ExcludeOptions = (global::System.Collections.Generic.IList<string>) Value;
        }
        private object get_1338_EnumFlagsControl_Selection(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.Selection;
        }
        private void set_1338_EnumFlagsControl_Selection(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.Selection = (string) Value;
        }
        private object get_1339_EnumFlagsControl_ControlHeight(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.ControlHeight;
        }
        private void set_1339_EnumFlagsControl_ControlHeight(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.ControlHeight = (int) Value;
        }
        private object get_1340_EnumFlagsControl_FontSize(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.FontSize;
        }
        private void set_1340_EnumFlagsControl_FontSize(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.FontSize = (int) Value;
        }
        private object get_1341_EnumFlagsControl_LabelMargin(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.LabelMargin;
        }
        private void set_1341_EnumFlagsControl_LabelMargin(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.LabelMargin = (global::Microsoft.UI.Xaml.Thickness) Value;
        }
        private object get_1342_EnumFlagsControl_LabelPadding(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.LabelPadding;
        }
        private void set_1342_EnumFlagsControl_LabelPadding(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.LabelPadding = (global::Microsoft.UI.Xaml.Thickness) Value;
        }
        private object get_1343_EnumFlagsControl_Padding(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.Padding;
        }
        private void set_1343_EnumFlagsControl_Padding(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.Padding = (global::Microsoft.UI.Xaml.Thickness) Value;
        }
        private object get_1344_EnumFlagsControl_SelectedItems(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.SelectedItems;
        }
        private void set_1344_EnumFlagsControl_SelectedItems(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationEvent>) Value;
        }
        private object get_1345_EnumFlagsControl_ButtonHeight(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.ButtonHeight;
        }
        private void set_1345_EnumFlagsControl_ButtonHeight(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.ButtonHeight = (double) Value;
        }
        private object get_1346_EnumFlagsControl_ButtonWidth(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            return that.ButtonWidth;
        }
        private void set_1346_EnumFlagsControl_ButtonWidth(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>)instance;
            that.ButtonWidth = (double) Value;
        }
        private object get_1347_ProviderControl_VM(object instance)
        {
            var that = (global::BrilaTro.UI.Views.ProviderControl)instance;
            return that.VM;
        }
        private void set_1347_ProviderControl_VM(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.Views.ProviderControl)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.EditUserViewModel) Value;
        }
        private object get_1348_ProviderControl_Login(object instance)
        {
            var that = (global::BrilaTro.UI.Views.ProviderControl)instance;
            return that.Login;
        }
        private void set_1348_ProviderControl_Login(object instance, object Value)
        {
            var that = (global::BrilaTro.UI.Views.ProviderControl)instance;
            that.Login = (global::BrilaTro.API.UserLoginInfo) Value;
        }
        private object get_1349_GridToggleSwitchColumn_OffContent(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridToggleSwitchColumn)instance;
            return that.OffContent;
        }
        private void set_1349_GridToggleSwitchColumn_OffContent(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridToggleSwitchColumn)instance;
            that.OffContent = (object) Value;
        }
        private object get_1350_GridToggleSwitchColumn_OnContent(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridToggleSwitchColumn)instance;
            return that.OnContent;
        }
        private void set_1350_GridToggleSwitchColumn_OnContent(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridToggleSwitchColumn)instance;
            that.OnContent = (object) Value;
        }
        private object get_1351_GridToggleSwitchColumn_HorizontalAlignment(object instance)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridToggleSwitchColumn)instance;
            return that.HorizontalAlignment;
        }
        private void set_1351_GridToggleSwitchColumn_HorizontalAlignment(object instance, object Value)
        {
            var that = (global::Syncfusion.UI.Xaml.DataGrid.GridToggleSwitchColumn)instance;
            that.HorizontalAlignment = (global::Microsoft.UI.Xaml.HorizontalAlignment) Value;
        }
        private object get_1352_GenericPage_IsDebugEnabled(object instance)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserProfileView, global::BrilaTro.UI.ViewModels.EditUserViewModel, global::BrilaTro.UI.ViewModels.EditUserNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1353_GenericPage_VM(object instance)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserProfileView, global::BrilaTro.UI.ViewModels.EditUserViewModel, global::BrilaTro.UI.ViewModels.EditUserNavigation>)instance;
            return that.VM;
        }
        private object get_1354_GenericPage_VW(object instance)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserProfileView, global::BrilaTro.UI.ViewModels.EditUserViewModel, global::BrilaTro.UI.ViewModels.EditUserNavigation>)instance;
            return that.VW;
        }
        private object get_1355_GenericPage_Icon(object instance)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserProfileView, global::BrilaTro.UI.ViewModels.EditUserViewModel, global::BrilaTro.UI.ViewModels.EditUserNavigation>)instance;
            return that.Icon;
        }
        private void set_1355_GenericPage_Icon(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserProfileView, global::BrilaTro.UI.ViewModels.EditUserViewModel, global::BrilaTro.UI.ViewModels.EditUserNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource) Value;
        }
        private object get_1356_BaseContentView_TeachingTipsEnabled(object instance)
        {
            var that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)that).TeachingTipsEnabled;
        }
        private object get_1357_CoreContentView_IsDisposed(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_1358_CoreContentView_IsDebugEnabled(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1359_CoreContentView_Context(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.Context;
        }
        private object get_1360_CoreContentView_Icon(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.Icon;
        }
        private void set_1360_CoreContentView_Icon(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource) Value;
        }
        private object get_1361_CoreContentView_IsNested(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.IsNested;
        }
        private void set_1361_CoreContentView_IsNested(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.IsNested = (bool) Value;
        }
        private object get_1362_CoreContentView_IsWizard(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.IsWizard;
        }
        private void set_1362_CoreContentView_IsWizard(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.IsWizard = (bool) Value;
        }
        private object get_1363_CoreContentView_IsNewWindow(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_1363_CoreContentView_IsNewWindow(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.IsNewWindow = (bool) Value;
        }
        private object get_1364_CoreContentView_IsPopup(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.IsPopup;
        }
        private void set_1364_CoreContentView_IsPopup(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.IsPopup = (bool) Value;
        }
        private object get_1365_CoreContentView_IsBlade(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.IsBlade;
        }
        private void set_1365_CoreContentView_IsBlade(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.IsBlade = (bool) Value;
        }
        private object get_1366_CoreContentView_IsSimpleView(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_1366_CoreContentView_IsSimpleView(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.IsSimpleView = (bool) Value;
        }
        private object get_1367_CoreContentView_VM(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.VM;
        }
        private void set_1367_CoreContentView_VM(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.CloningViewModel) Value;
        }
        private object get_1368_CoreContentView_NavigationObject(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_1368_CoreContentView_NavigationObject(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject) Value;
        }
        private object get_1369_CoreContentView_AutoProgress(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_1369_CoreContentView_AutoProgress(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.AutoProgress = (bool) Value;
        }
    }
}
