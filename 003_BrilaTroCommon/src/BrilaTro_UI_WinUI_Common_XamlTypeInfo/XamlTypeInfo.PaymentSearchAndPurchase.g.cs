namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
#region BaseType
        private void set_1766_SearchControl_IsBusyIndicatorFixedWidth(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.IsBusyIndicatorFixedWidth = (global::System.Boolean)Value;
        }
        private object get_1767_SearchControl_PlaceHolderText(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.PlaceHolderText;
        }
        private void set_1767_SearchControl_PlaceHolderText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.PlaceHolderText = (global::System.String)Value;
        }
        private object get_1768_SearchControl_SearchLocalData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.SearchLocalData;
        }
        private void set_1768_SearchControl_SearchLocalData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.SearchLocalData = (global::System.Boolean)Value;
        }
        private object get_1769_SearchControl_SearchFields(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.SearchFields;
        }
        private void set_1769_SearchControl_SearchFields(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.SearchFields = (global::System.Collections.Generic.List<global::System.String>)Value;
        }
        private object get_1770_SearchControl_ItemTemplate(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.ItemTemplate;
        }
        private void set_1770_SearchControl_ItemTemplate(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.ItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_1771_SearchControl_ExternalSearch(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.ExternalSearch;
        }
        private void set_1771_SearchControl_ExternalSearch(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.ExternalSearch = (global::System.Action<global::System.String>)Value;
        }
        private object get_1772_SearchControl_NavigationParameter(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.NavigationParameter;
        }
        private void set_1772_SearchControl_NavigationParameter(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.NavigationParameter = (global::System.Object)Value;
        }
        private object get_1773_SearchControl_FilteredData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.FilteredData;
        }
        private void set_1773_SearchControl_FilteredData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.FilteredData = (global::System.Collections.Generic.IEnumerable<global::BrilaTro.API.PaymentViewModel>)Value;
        }
        private object get_1774_SearchControl_FoundData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.FoundData;
        }
        private void set_1774_SearchControl_FoundData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.FoundData = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.PaymentViewModel>>)Value;
        }
        private object get_1775_SearchResult_Reference(object instance)
        {
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.Reference;
        }
        private void set_1775_SearchResult_Reference(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.Reference = (global::BrilaTro.API.PaymentViewModel)Value;
        }
        private object get_1776_SearchResult_ResultData(object instance)
        {
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.ResultData;
        }
        private void set_1776_SearchResult_ResultData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.ResultData = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.Controls.SearchResultItem>)Value;
        }
        private object get_1777_SearchControl_DisplayFields(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.DisplayFields;
        }
        private void set_1777_SearchControl_DisplayFields(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.DisplayFields = (global::System.Collections.Generic.List<global::System.String>)Value;
        }
        private object get_1778_SearchControl_FilteredDataKeyField(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.FilteredDataKeyField;
        }
        private void set_1778_SearchControl_FilteredDataKeyField(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.FilteredDataKeyField = (global::System.String)Value;
        }
        private object get_1779_SearchControl_SearchBoxWidth(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.SearchBoxWidth;
        }
        private void set_1779_SearchControl_SearchBoxWidth(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.SearchBoxWidth = (global::System.Double)Value;
        }
        private object get_1780_SearchControl_ShowResultsDropdown(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.ShowResultsDropdown;
        }
        private void set_1780_SearchControl_ShowResultsDropdown(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.ShowResultsDropdown = (global::System.Boolean)Value;
        }
        private object get_1781_SearchControl_Exclusions(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.Exclusions;
        }
        private void set_1781_SearchControl_Exclusions(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.Exclusions = (global::System.Collections.Generic.List<global::System.Object>)Value;
        }
        private object get_1782_SearchControl_ExclusionKeyField(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.ExclusionKeyField;
        }
        private void set_1782_SearchControl_ExclusionKeyField(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.ExclusionKeyField = (global::System.String)Value;
        }
        private object get_1783_SearchControl_ChildPropertyName(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.ChildPropertyName;
        }
        private void set_1783_SearchControl_ChildPropertyName(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.ChildPropertyName = (global::System.String)Value;
        }
        private object get_1784_SearchControl_SearchLocalRecursively(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.SearchLocalRecursively;
        }
        private void set_1784_SearchControl_SearchLocalRecursively(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.SearchLocalRecursively = (global::System.Boolean)Value;
        }
        private object get_1785_SearchControl_SearchDelay(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.SearchDelay;
        }
        private void set_1785_SearchControl_SearchDelay(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.SearchDelay = (global::System.Int32)Value;
        }
        private object get_1786_SearchControl_FocusOnLoad(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.FocusOnLoad;
        }
        private void set_1786_SearchControl_FocusOnLoad(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.FocusOnLoad = (global::System.Boolean)Value;
        }
        private object get_1787_SearchControl_IsSuggestionListOpen(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.IsSuggestionListOpen;
        }
        private void set_1787_SearchControl_IsSuggestionListOpen(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.IsSuggestionListOpen = (global::System.Boolean)Value;
        }
        private object get_1788_SearchControl_IsSuggestionListOpenOnFocus(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.IsSuggestionListOpenOnFocus;
        }
        private void set_1788_SearchControl_IsSuggestionListOpenOnFocus(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.IsSuggestionListOpenOnFocus = (global::System.Boolean)Value;
        }
        private object get_1789_SearchControl_AutoSuggestBoxStyle(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.AutoSuggestBoxStyle;
        }
        private void set_1789_SearchControl_AutoSuggestBoxStyle(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.AutoSuggestBoxStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        private object get_1790_SearchControl_EnableExternalSearch(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.EnableExternalSearch;
        }
        private void set_1790_SearchControl_EnableExternalSearch(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.EnableExternalSearch = (global::System.Boolean)Value;
        }
        private object get_1791_SearchControl_SearchText(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.SearchText;
        }
        private void set_1791_SearchControl_SearchText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.SearchText = (global::System.String)Value;
        }
        private object get_1792_SearchControl_TooltipText(object instance)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            return caller.TooltipText;
        }
        private void set_1792_SearchControl_TooltipText(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel> caller = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.PaymentViewModel>)instance;
            caller.TooltipText = (global::System.String)Value;
        }
        private object get_1793_ClearNavigationFiltersButton_Nav(object instance)
        {
            global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.Common.ViewModels.PaymentsNavigation> caller = (global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.Common.ViewModels.PaymentsNavigation>)instance;
            return caller.Nav;
        }
        private void set_1793_ClearNavigationFiltersButton_Nav(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.Common.ViewModels.PaymentsNavigation> caller = (global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.Common.ViewModels.PaymentsNavigation>)instance;
            caller.Nav = (global::BrilaTro.Common.ViewModels.PaymentsNavigation)Value;
        }
        private object get_1794_ClearNavigationFiltersButton_IgnoredPropertyNames(object instance)
        {
            global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.Common.ViewModels.PaymentsNavigation> caller = (global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.Common.ViewModels.PaymentsNavigation>)instance;
            return caller.IgnoredPropertyNames;
        }
        private void set_1794_ClearNavigationFiltersButton_IgnoredPropertyNames(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.Common.ViewModels.PaymentsNavigation> caller = (global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.Common.ViewModels.PaymentsNavigation>)instance;
            caller.IgnoredPropertyNames = (global::System.Collections.Generic.ICollection<global::System.String>)Value;
        }
        private object get_1795_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.TeachingTipsEnabled;
        }
        private object get_1796_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.IsDisposed;
        }
        private object get_1797_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.IsDebugEnabled;
        }
        private object get_1798_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.Context;
        }
        private object get_1799_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.Icon;
        }
        private void set_1799_CoreContentView_Icon(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        private object get_1800_CoreContentView_IsNested(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.IsNested;
        }
        private void set_1800_CoreContentView_IsNested(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.IsNested = (global::System.Boolean)Value;
        }
        private object get_1801_CoreContentView_IsWizard(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.IsWizard;
        }
        private void set_1801_CoreContentView_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.IsWizard = (global::System.Boolean)Value;
        }
        private object get_1802_CoreContentView_IsNewWindow(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.IsNewWindow;
        }
        private void set_1802_CoreContentView_IsNewWindow(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.IsNewWindow = (global::System.Boolean)Value;
        }
        private object get_1803_CoreContentView_IsPopup(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.IsPopup;
        }
        private void set_1803_CoreContentView_IsPopup(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.IsPopup = (global::System.Boolean)Value;
        }
        private object get_1804_CoreContentView_IsBlade(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.IsBlade;
        }
        private void set_1804_CoreContentView_IsBlade(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.IsBlade = (global::System.Boolean)Value;
        }
        private object get_1805_CoreContentView_IsSimpleView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.IsSimpleView;
        }
        private void set_1805_CoreContentView_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.IsSimpleView = (global::System.Boolean)Value;
        }
        private object get_1806_CoreContentView_VM(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.VM;
        }
        private void set_1806_CoreContentView_VM(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.VM = (global::BrilaTro.Common.ViewModels.PurchaseViewModel)Value;
        }
        private object get_1807_CoreContentView_NavigationObject(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.NavigationObject;
        }
        private void set_1807_CoreContentView_NavigationObject(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        private object get_1808_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.AutoProgress;
        }
        private void set_1808_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.AutoProgress = (global::System.Boolean)Value;
        }
        private object get_1809_CoreContentView_BladeItems(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.BladeItems;
        }
        private void set_1809_CoreContentView_BladeItems(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        private object get_1810_CoreContentView_DisableBladeView(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return caller.DisableBladeView;
        }
        private void set_1810_CoreContentView_DisableBladeView(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> caller = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.PurchaseViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            caller.DisableBladeView = (global::System.Boolean)Value;
        }
#endregion
    }

}
