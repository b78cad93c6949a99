#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private object? get_1279_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsPopup;
        }
        private void set_1279_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IsPopup = (bool)Value;
        }

        private object? get_1280_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsBlade;
        }
        private void set_1280_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IsBlade = (bool)Value;
        }

        private object? get_1281_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsSimpleView;
        }
        private void set_1281_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IsSimpleView = (bool)Value;
        }

        private object? get_1282_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.VM;
        }
        private void set_1282_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.NotificationSettingViewModel)Value;
        }

        private object? get_1283_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.NavigationObject;
        }
        private void set_1283_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }

        private object? get_1284_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.AutoProgress;
        }
        private void set_1284_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.AutoProgress = (bool)Value;
        }

        private object? get_1285_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeItems;
        }
        private void set_1285_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }

        private object? get_1286_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.DisableBladeView;
        }
        private void set_1286_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.DisableBladeView = (bool)Value;
        }

        private object? get_1287_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewColumn;
        }
        private void set_1287_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewColumn = (global::System.Nullable<int>)Value;
        }

        private object? get_1288_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewRow;
        }
        private void set_1288_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewRow = (global::System.Nullable<int>)Value;
        }

        private object? get_1289_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.BladeViewStyle;
        }
        private void set_1289_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.NotificationSettingViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BladeViewStyle = (string)Value;
        }

        private object? get_1290_NotificationOptionView_Option(object instance)
        {
            global::BrilaTro.UI.Views.NotificationOptionView that = (global::BrilaTro.UI.Views.NotificationOptionView)instance;
            return that.Option;
        }
        private void set_1290_NotificationOptionView_Option(object instance, object Value)
        {
            global::BrilaTro.UI.Views.NotificationOptionView that = (global::BrilaTro.UI.Views.NotificationOptionView)instance;
            that.Option = (global::BrilaTro.API.NotificationOption)Value;
        }

        private object? get_1291_NotificationOptionView_Area(object instance)
        {
            global::BrilaTro.UI.Views.NotificationOptionView that = (global::BrilaTro.UI.Views.NotificationOptionView)instance;
            return that.Area;
        }
        private void set_1291_NotificationOptionView_Area(object instance, object Value)
        {
            global::BrilaTro.UI.Views.NotificationOptionView that = (global::BrilaTro.UI.Views.NotificationOptionView)instance;
            that.Area = (global::BrilaTro.API.NotificationArea)Value;
        }

        private object? get_1292_NotificationOptionView_Map(object instance)
        {
            global::BrilaTro.UI.Views.NotificationOptionView that = (global::BrilaTro.UI.Views.NotificationOptionView)instance;
            return that.Map;
        }
        private void set_1292_NotificationOptionView_Map(object instance, object Value)
        {
            global::BrilaTro.UI.Views.NotificationOptionView that = (global::BrilaTro.UI.Views.NotificationOptionView)instance;
            that.Map = (global::System.Collections.Generic.Dictionary<global::BrilaTro.API.NotificationArea, global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationEvent>>)Value;
        }

        private object? get_1293_Collection_Count(object instance)
        {
            global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.NotificationEvent> that = (global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.NotificationEvent>)instance;
            return that.Count;
        }

        private object? get_1294_NotificationOptionView_Header(object instance)
        {
            global::BrilaTro.UI.Views.NotificationOptionView that = (global::BrilaTro.UI.Views.NotificationOptionView)instance;
            return that.Header;
        }
        private void set_1294_NotificationOptionView_Header(object instance, object Value)
        {
            global::BrilaTro.UI.Views.NotificationOptionView that = (global::BrilaTro.UI.Views.NotificationOptionView)instance;
            that.Header = (string)Value;
        }

        private object? get_1295_NotificationOptionView_Configured(object instance)
        {
            global::BrilaTro.UI.Views.NotificationOptionView that = (global::BrilaTro.UI.Views.NotificationOptionView)instance;
            return that.Configured;
        }
        private void set_1295_NotificationOptionView_Configured(object instance, object Value)
        {
            global::BrilaTro.UI.Views.NotificationOptionView that = (global::BrilaTro.UI.Views.NotificationOptionView)instance;
            that.Configured = (bool)Value;
        }

        private object? get_1296_SelectContactsView_FoundContacts(object instance)
        {
            global::BrilaTro.Common.Views.SelectContactsView that = (global::BrilaTro.Common.Views.SelectContactsView)instance;
            return that.FoundContacts;
        }
        private void set_1296_SelectContactsView_FoundContacts(object instance, object Value)
        {
            global::BrilaTro.Common.Views.SelectContactsView that = (global::BrilaTro.Common.Views.SelectContactsView)instance;
            that.FoundContacts = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ContactViewModel>)Value;
        }

        private object? get_1297_ContactViewModel_Id(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.Id;
        }
        private void set_1297_ContactViewModel_Id(object instance, object Value)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            that.Id = (int)Value;
        }

        private object? get_1298_ContactViewModel_UserId(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.UserId;
        }
        private void set_1298_ContactViewModel_UserId(object instance, object Value)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            that.UserId = (string)Value;
        }

        private object? get_1299_ContactViewModel_Status(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.Status;
        }
        private void set_1299_ContactViewModel_Status(object instance, object Value)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            that.Status = (global::BrilaTro.API.ContactStatus)Value;
        }

        private object? get_1300_ContactViewModel_Type(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.Type;
        }
        private void set_1300_ContactViewModel_Type(object instance, object Value)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            that.Type = (global::BrilaTro.API.NotificationType)Value;
        }

        private object? get_1301_ContactViewModel_Address(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.Address;
        }
        private void set_1301_ContactViewModel_Address(object instance, object Value)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            that.Address = (string)Value;
        }

        private object? get_1302_ContactViewModel_Name(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.Name;
        }
        private void set_1302_ContactViewModel_Name(object instance, object Value)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            that.Name = (string)Value;
        }

        private object? get_1303_ContactViewModel_Comment(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.Comment;
        }
        private void set_1303_ContactViewModel_Comment(object instance, object Value)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            that.Comment = (string)Value;
        }

        private object? get_1304_ContactViewModel_DTC(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.DTC;
        }
        private void set_1304_ContactViewModel_DTC(object instance, object Value)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            that.DTC = (global::System.DateTime)Value;
        }

        private object? get_1305_ContactViewModel_DTM(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.DTM;
        }
        private void set_1305_ContactViewModel_DTM(object instance, object Value)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            that.DTM = (global::System.DateTime)Value;
        }

        private object? get_1306_SelectContactsView_SearchAccepted(object instance)
        {
            global::BrilaTro.Common.Views.SelectContactsView that = (global::BrilaTro.Common.Views.SelectContactsView)instance;
            return that.SearchAccepted;
        }
        private void set_1306_SelectContactsView_SearchAccepted(object instance, object Value)
        {
            global::BrilaTro.Common.Views.SelectContactsView that = (global::BrilaTro.Common.Views.SelectContactsView)instance;
            that.SearchAccepted = (bool)Value;
        }

        private object? get_1307_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)that).TeachingTipsEnabled;
        }

        private object? get_1308_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsDisposed;
        }

        private object? get_1309_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsDebugEnabled;
        }

        private object? get_1310_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.Context;
        }

        private object? get_1311_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.Icon;
        }
        private void set_1311_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }

        private object? get_1312_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsNested;
        }
        private void set_1312_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsNested = (bool)Value;
        }

        private object? get_1313_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsWizard;
        }
        private void set_1313_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsWizard = (bool)Value;
        }

        private object? get_1314_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_1314_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsNewWindow = (bool)Value;
        }

        private object? get_1315_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsPopup;
        }
        private void set_1315_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsPopup = (bool)Value;
        }

        private object? get_1316_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsBlade;
        }
        private void set_1316_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsBlade = (bool)Value;
        }

        private object? get_1317_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_1317_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsSimpleView = (bool)Value;
        }

        private object? get_1318_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.VM;
        }
        private void set_1318_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.VM = (global::BrilaTro.Common.ViewModels.SelectContactViewModel)Value;
        }

        private object? get_1319_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_1319_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }

        private object? get_1320_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_1320_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.AutoProgress = (bool)Value;
        }

        private object? get_1321_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.BladeItems;
        }
        private void set_1321_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }

        private object? get_1322_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_1322_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.DisableBladeView = (bool)Value;
        }

        private object? get_1323_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_1323_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<int>)Value;
        }
    }
}

#pragma warning restore 1591
