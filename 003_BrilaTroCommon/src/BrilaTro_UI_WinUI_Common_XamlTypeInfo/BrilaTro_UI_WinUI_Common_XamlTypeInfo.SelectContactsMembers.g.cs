#pragma warning disable 1591

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_1293_SearchControl_ChildPropertyName(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            that.ChildPropertyName = (global::System.String)Value;
        }
        private object get_1294_SearchControl_SearchLocalRecursively(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            return that.SearchLocalRecursively;
        }
        private void set_1294_SearchControl_SearchLocalRecursively(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            that.SearchLocalRecursively = (global::System.Boolean)Value;
        }
        private object get_1295_SearchControl_SearchDelay(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            return that.SearchDelay;
        }
        private void set_1295_SearchControl_SearchDelay(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            that.SearchDelay = (global::System.Int32)Value;
        }
        private object get_1296_SearchControl_FocusOnLoad(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            return that.FocusOnLoad;
        }
        private void set_1296_SearchControl_FocusOnLoad(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            that.FocusOnLoad = (global::System.Boolean)Value;
        }
        private object get_1297_SearchControl_IsSuggestionListOpen(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            return that.IsSuggestionListOpen;
        }
        private void set_1297_SearchControl_IsSuggestionListOpen(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            that.IsSuggestionListOpen = (global::System.Boolean)Value;
        }
        private object get_1298_SearchControl_IsSuggestionListOpenOnFocus(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            return that.IsSuggestionListOpenOnFocus;
        }
        private void set_1298_SearchControl_IsSuggestionListOpenOnFocus(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            that.IsSuggestionListOpenOnFocus = (global::System.Boolean)Value;
        }
        private object get_1299_SearchControl_AutoSuggestBoxStyle(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            return that.AutoSuggestBoxStyle;
        }
        private void set_1299_SearchControl_AutoSuggestBoxStyle(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            that.AutoSuggestBoxStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_1300_SearchControl_EnableExternalSearch(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            return that.EnableExternalSearch;
        }
        private void set_1300_SearchControl_EnableExternalSearch(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            that.EnableExternalSearch = (global::System.Boolean)Value;
        }
        private object get_1301_SearchControl_SearchText(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            return that.SearchText;
        }
        private void set_1301_SearchControl_SearchText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            that.SearchText = (global::System.String)Value;
        }
        private object get_1302_SearchControl_TooltipText(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            return that.TooltipText;
        }
        private void set_1302_SearchControl_TooltipText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>)instance;
            that.TooltipText = (global::System.String)Value;
        }
        private object get_1303_EnumSelectionControl_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus>)instance;
            return that.Value;
        }
        private void set_1303_EnumSelectionControl_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus>)instance;
            that.Value = (global::BrilaTro.API.ContactStatus?)Value;
        }
        private object get_1304_EnumSelectionControl_ClearCommand(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus>)instance;
            return that.ClearCommand;
        }
        private void set_1304_EnumSelectionControl_ClearCommand(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand)Value;
        }
        private object get_1305_EnumSelectionControl_Options(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus>)instance;
            return that.Options;
        }
        private void set_1305_EnumSelectionControl_Options(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus>)instance;
            that.Options = (global::System.Collections.Generic.List<DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String>>)Value;
        }
        private object get_1306_KeyValueCheckPair_Key(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String>)instance;
            return that.Key;
        }
        private void set_1306_KeyValueCheckPair_Key(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String>)instance;
            that.Key = (global::BrilaTro.API.ContactStatus)Value;
        }
        private object get_1307_KeyValueCheckPair_Value(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String>)instance;
            return that.Value;
        }
        private void set_1307_KeyValueCheckPair_Value(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String>)instance;
            that.Value = (global::System.String)Value;
        }
        private object get_1308_KeyValueCheckPair_Checked(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String>)instance;
            return that.Checked;
        }
        private void set_1308_KeyValueCheckPair_Checked(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, global::System.String>)instance;
            that.Checked = (global::System.Boolean)Value;
        }
        private object get_1309_EnumSelectionControl_CanClear(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus>)instance;
            return that.CanClear;
        }
        private void set_1309_EnumSelectionControl_CanClear(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus>)instance;
            that.CanClear = (global::System.Boolean)Value;
        }
        private object get_1310_EnumSelectionControl_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            return that.Value;
        }
        private void set_1310_EnumSelectionControl_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            that.Value = (global::BrilaTro.API.NotificationType?)Value;
        }
        private object get_1311_EnumSelectionControl_ClearCommand(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            return that.ClearCommand;
        }
        private void set_1311_EnumSelectionControl_ClearCommand(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand)Value;
        }
        private object get_1312_EnumSelectionControl_Options(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            return that.Options;
        }
        private void set_1312_EnumSelectionControl_Options(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            that.Options = (global::System.Collections.Generic.List<DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String>>)Value;
        }
        private object get_1313_KeyValueCheckPair_Key(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String>)instance;
            return that.Key;
        }
        private void set_1313_KeyValueCheckPair_Key(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String>)instance;
            that.Key = (global::BrilaTro.API.NotificationType)Value;
        }
        private object get_1314_KeyValueCheckPair_Value(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String>)instance;
            return that.Value;
        }
        private void set_1314_KeyValueCheckPair_Value(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String>)instance;
            that.Value = (global::System.String)Value;
        }
        private object get_1315_KeyValueCheckPair_Checked(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String>)instance;
            return that.Checked;
        }
        private void set_1315_KeyValueCheckPair_Checked(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, global::System.String>)instance;
            that.Checked = (global::System.Boolean)Value;
        }
        private object get_1316_EnumSelectionControl_CanClear(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            return that.CanClear;
        }
        private void set_1316_EnumSelectionControl_CanClear(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>)instance;
            that.CanClear = (global::System.Boolean)Value;
        }
        private object get_1317_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.TeachingTipsEnabled;
        }
        private object get_1318_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_1319_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_1320_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.Context;
        }
        private object get_1321_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.Icon;
        }
        private void set_1321_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_1322_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsNested;
        }
        private void set_1322_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsNested = (global::System.Boolean)Value;
        }
        private object get_1323_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsWizard;
        }
        private void set_1323_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsWizard = (global::System.Boolean)Value;
        }
        private object get_1324_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_1324_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsNewWindow = (global::System.Boolean)Value;
        }
        private object get_1325_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsPopup;
        }
        private void set_1325_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsPopup = (global::System.Boolean)Value;
        }
        private object get_1326_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsBlade;
        }
        private void set_1326_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsBlade = (global::System.Boolean)Value;
        }
        private object get_1327_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_1327_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.IsSimpleView = (global::System.Boolean)Value;
        }
        private object get_1328_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.VM;
        }
        private void set_1328_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.VM = (global::BrilaTro.Common.ViewModels.SelectContactViewModel)Value;
        }
        private object get_1329_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_1329_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_1330_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_1330_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.AutoProgress = (global::System.Boolean)Value;
        }
        private object get_1331_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.BladeItems;
        }
        private void set_1331_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_1332_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_1332_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.DisableBladeView = (global::System.Boolean)Value;
        }
        private object get_1333_CoreContentView_BladeViewColumn(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_1333_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.BladeViewColumn = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_1334_CoreContentView_BladeViewRow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_1334_CoreContentView_BladeViewRow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<global::System.Int32>)Value;
        }
        private object get_1335_CoreContentView_BladeViewStyle(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_1335_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>)instance;
            that.BladeViewStyle = (global::System.String)Value;
        }
        private object get_1336_SelectContactsView_FoundContacts(object instance)
        {
            global::BrilaTro.Common.Views.SelectContactsView that = (global::BrilaTro.Common.Views.SelectContactsView)instance;
            return that.FoundContacts;
        }
        private void set_1336_SelectContactsView_FoundContacts(object instance, object Value)
        {
            global::BrilaTro.Common.Views.SelectContactsView that = (global::BrilaTro.Common.Views.SelectContactsView)instance;
            that.FoundContacts = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ContactViewModel>)Value;
        }
        private object get_1337_ContactViewModel_Id(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.Id;
        }
        private void set_1337_ContactViewModel_Id(object instance, object Value)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            that.Id = (global::System.Int32)Value;
        }
        private object get_1338_ContactViewModel_UserId(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.UserId;
        }
        private void set_1338_ContactViewModel_UserId(object instance, object Value)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            that.UserId = (global::System.String)Value;
        }
        private object get_1339_ContactViewModel_Status(object instance)
        {
            global::BrilaTro.API.ContactViewModel that = (global::BrilaTro.API.ContactViewModel)instance;
            return that.Status;
        }
    }
}
