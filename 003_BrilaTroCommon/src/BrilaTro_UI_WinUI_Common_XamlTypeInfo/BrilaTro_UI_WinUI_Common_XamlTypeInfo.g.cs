#pragma warning disable 1591

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    using global::System;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Interop;
    using global::Microsoft.UI.Xaml.Markup;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Media.Animation;
    using global::Microsoft.UI.Xaml.Navigation;
    using global::Microsoft.UI.Xaml.Shapes;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::System.Collections.Generic;

#pragma warning disable 67 // Disable "CS0067 event never used" for the same events in different partials

    internal partial class XamlTypeInfoProvider
    {
        private object Activate_688_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.DocViewModel, global::BrilaTro.Common.ViewModels.DocNavigationParameter>();
        }

        private object Activate_689_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.DocViewModel, global::BrilaTro.Common.ViewModels.DocNavigationParameter>();
        }

        private object Activate_690_DocViewModel() {
            return new global::BrilaTro.Common.ViewModels.DocViewModel();
        }

        private object Activate_691_BaseViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.DocNavigationParameter>();
        }

        private object Activate_692_CoreViewModel() {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.DocNavigationParameter>();
        }

        private object Activate_693_DocView() {
            return new global::BrilaTro.Common.Views.DocView();
        }

        private object Activate_694_DocPageX() {
            return new global::BrilaTro.Common.Views.DocPageX();
        }

        private object Activate_695_GenericPage() {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.DocView, global::BrilaTro.Common.ViewModels.DocViewModel, global::BrilaTro.Common.ViewModels.DocNavigationParameter>();
        }

        private object Activate_696_DocPage() {
            return new global::BrilaTro.Common.Views.DocPage();
        }

        private object Activate_697_AuditPageX() {
            return new global::BrilaTro.Common.Views.AuditPageX();
        }

        private object Activate_698_GenericPage() {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.AuditView, global::BrilaTro.Common.ViewModels.AuditViewModel, global::BrilaTro.Common.ViewModels.AuditNavigationParameter>();
        }

        private object Activate_699_AuditViewModel() {
            return new global::BrilaTro.Common.ViewModels.AuditViewModel();
        }

        private object Activate_700_BaseDataViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.AuditViewModel, global::BrilaTro.Common.ViewModels.AuditNavigationParameter>();
        }

        private object Activate_701_BaseSelectedViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.AuditViewModel, global::BrilaTro.Common.ViewModels.AuditNavigationParameter>();
        }

        private object Activate_702_BaseViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.AuditNavigationParameter>();
        }

        private object Activate_703_CoreViewModel() {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.AuditNavigationParameter>();
        }

        private object Activate_704_AuditView() {
            return new global::BrilaTro.Common.Views.AuditView();
        }

        private object Activate_705_AuditViewX() {
            return new global::BrilaTro.Common.Views.AuditViewX();
        }

        private object Activate_706_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.AuditViewModel, global::BrilaTro.Common.ViewModels.AuditNavigationParameter>();
        }

        private object Activate_707_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.AuditViewModel, global::BrilaTro.Common.ViewModels.AuditNavigationParameter>();
        }

        private object Activate_708_AuditPage() {
            return new global::BrilaTro.Common.Views.AuditPage();
        }

        private object Activate_709_NavigationView() {
            return new global::Microsoft.UI.Xaml.Controls.NavigationView();
        }

        private object Activate_717_NavigationViewTemplateSettings() {
            return new global::Microsoft.UI.Xaml.Controls.NavigationViewTemplateSettings();
        }

        private object Activate_718_NavigationViewItem() {
            return new global::Microsoft.UI.Xaml.Controls.NavigationViewItem();
        }

        private object Activate_721_InfoBadge() {
            return new global::Microsoft.UI.Xaml.Controls.InfoBadge();
        }

        private object Activate_722_AuditNavigationClearFiltersButton() {
            return new global::BrilaTro.Common.Controls.AuditNavigationClearFiltersButton();
        }

        private object Activate_723_ClearNavigationFiltersButton() {
            return new global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.Common.ViewModels.AuditNavigationParameter>();
        }

        private object Activate_724_AuditNavigationParameter() {
            return new global::BrilaTro.Common.ViewModels.AuditNavigationParameter();
        }

        private object Activate_726_BundleCard() {
            return new global::BrilaTro.Common.Views.BundleCard();
        }

        private object Activate_727_BundlesViewModel() {
            return new global::BrilaTro.API.BundlesViewModel();
        }

        private object Activate_728_BundleCardsViewX() {
            return new global::BrilaTro.Common.Views.BundleCardsViewX();
        }

        private object Activate_729_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.BundlesViewModel, global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>();
        }

        private object Activate_730_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.BundlesViewModel, global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>();
        }

        private object Activate_731_BundlesViewModel() {
            return new global::BrilaTro.Common.ViewModels.BundlesViewModel();
        }

        private object Activate_732_BaseDataViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.BundlesViewModel, global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>();
        }

        private object Activate_733_BaseSelectedViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.BundlesViewModel, global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>();
        }

        private object Activate_734_BaseViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>();
        }

        private object Activate_735_CoreViewModel() {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>();
        }

        private object Activate_736_BundleCardsView() {
            return new global::BrilaTro.Common.Views.BundleCardsView();
        }

        private object Activate_737_BundlesPageX() {
            return new global::BrilaTro.Common.Views.BundlesPageX();
        }

        private object Activate_738_GenericPage() {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.BundlesView, global::BrilaTro.Common.ViewModels.BundlesViewModel, global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>();
        }

        private object Activate_739_BundlesView() {
            return new global::BrilaTro.Common.Views.BundlesView();
        }

        private object Activate_740_BundlesViewX() {
            return new global::BrilaTro.Common.Views.BundlesViewX();
        }

        private object Activate_741_BundlesPage() {
            return new global::BrilaTro.Common.Views.BundlesPage();
        }

        private object Activate_742_BundlesPurchasePageX() {
            return new global::BrilaTro.Common.Views.BundlesPurchasePageX();
        }

        private object Activate_743_GenericPage() {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.BundlesPurchaseView, global::BrilaTro.Common.ViewModels.BundlesViewModel, global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>();
        }

        private object Activate_744_BundlesPurchaseView() {
            return new global::BrilaTro.Common.Views.BundlesPurchaseView();
        }

        private object Activate_745_BundlesPurchaseViewX() {
            return new global::BrilaTro.Common.Views.BundlesPurchaseViewX();
        }

        private object Activate_746_BundlesPurchasePage() {
            return new global::BrilaTro.Common.Views.BundlesPurchasePage();
        }

        private object Activate_747_BundlesSelectViewX() {
            return new global::BrilaTro.Common.Views.BundlesSelectViewX();
        }

        private object Activate_748_BundlesSelectView() {
            return new global::BrilaTro.Common.Views.BundlesSelectView();
        }

        private object Activate_749_BundlesViewModelSearchControl() {
            return new global::BrilaTro.Common.Controls.BundlesViewModelSearchControl();
        }

        private object Activate_750_SearchControl() {
            return new global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.BundlesViewModel>();
        }

        private object Activate_753_SearchResult() {
            return new global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.BundlesViewModel>();
        }

        private object Activate_754_BrilaTroGridNumericColumn() {
            return new global::BrilaTro.Common.Controls.BrilaTroGridNumericColumn();
        }

        private object Activate_755_GridNumericColumn() {
            return new global::Syncfusion.UI.Xaml.DataGrid.GridNumericColumn();
        }

        private object Activate_758_BrilaTroGridDateColumn() {
            return new global::BrilaTro.Common.Controls.BrilaTroGridDateColumn();
        }

        private object Activate_759_GridDateColumn() {
            return new global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn();
        }

        private object Activate_762_BundleTypeSelectionControl() {
            return new global::BrilaTro.Common.Views.BundleTypeSelectionControl();
        }

        private object Activate_763_EnumSelectionControl() {
            return new global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.BundleType>();
        }

        private object Activate_766_List() {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.BundleType, string>>();
        }

        private object Activate_767_KeyValueCheckPair() {
            return new global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.BundleType, string>();
        }

        private object Activate_768_BusyQueueViewX() {
            return new global::BrilaTro.Common.Views.BusyQueueViewX();
        }

        private object Activate_769_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.BusyQueueViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_770_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.BusyQueueViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_771_BusyQueueViewModel() {
            return new global::BrilaTro.Common.ViewModels.BusyQueueViewModel();
        }

        private object Activate_772_BaseDataViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BusyQueueItem, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_773_BaseSelectedViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BusyQueueItem, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_774_BusyQueueView() {
            return new global::BrilaTro.Common.Views.BusyQueueView();
        }

        private object Activate_775_ContactsPageX() {
            return new global::BrilaTro.Common.Views.ContactsPageX();
        }

        private object Activate_776_GenericPage() {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ContactsView, global::BrilaTro.Common.ViewModels.ContactsViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>();
        }

        private object Activate_777_ContactsViewModel() {
            return new global::BrilaTro.Common.ViewModels.ContactsViewModel();
        }

        private object Activate_778_BaseDataViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>();
        }

        private object Activate_779_BaseSelectedViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>();
        }

        private object Activate_780_BaseViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ContactsNavigation>();
        }

        private object Activate_781_CoreViewModel() {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ContactsNavigation>();
        }

        private object Activate_782_ContactsView() {
            return new global::BrilaTro.Common.Views.ContactsView();
        }

        private object Activate_783_ContactsViewX() {
            return new global::BrilaTro.Common.Views.ContactsViewX();
        }

        private object Activate_784_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ContactsViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>();
        }

        private object Activate_785_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ContactsViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>();
        }

        private object Activate_786_ContactsPage() {
            return new global::BrilaTro.Common.Views.ContactsPage();
        }

        private object Activate_787_ContactViewModelSearchControl() {
            return new global::BrilaTro.Common.Controls.ContactViewModelSearchControl();
        }

        private object Activate_788_SearchControl() {
            return new global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.ContactViewModel>();
        }

        private object Activate_791_SearchResult() {
            return new global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.ContactViewModel>();
        }

        private object Activate_792_ContactViewModel() {
            return new global::BrilaTro.API.ContactViewModel();
        }

        private object Activate_793_ContactStatusSelectionControl() {
            return new global::BrilaTro.Common.Views.ContactStatusSelectionControl();
        }

        private object Activate_794_EnumSelectionControl() {
            return new global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ContactStatus>();
        }

        private object Activate_797_List() {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, string>>();
        }

        private object Activate_798_KeyValueCheckPair() {
            return new global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ContactStatus, string>();
        }

        private object Activate_799_NotificationTypeSelectionControl() {
            return new global::BrilaTro.Common.Views.NotificationTypeSelectionControl();
        }

        private object Activate_800_EnumSelectionControl() {
            return new global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>();
        }

        private object Activate_803_List() {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, string>>();
        }

        private object Activate_804_KeyValueCheckPair() {
            return new global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, string>();
        }

        private object Activate_805_SelectContactsViewX() {
            return new global::BrilaTro.Common.Views.SelectContactsViewX();
        }

        private object Activate_806_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>();
        }

        private object Activate_807_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>();
        }

        private object Activate_808_SelectContactViewModel() {
            return new global::BrilaTro.Common.ViewModels.SelectContactViewModel();
        }

        private object Activate_809_SelectContactsView() {
            return new global::BrilaTro.Common.Views.SelectContactsView();
        }

        private object Activate_810_ObservableCollection() {
            return new global::System.Collections.ObjectModel.ObservableCollection<BrilaTro.API.ContactViewModel>();
        }

        private object Activate_811_Collection() {
            return new global::System.Collections.ObjectModel.Collection<BrilaTro.API.ContactViewModel>();
        }

        private object Activate_812_MessageView() {
            return new global::BrilaTro.Common.Views.MessageView();
        }

        private object Activate_813_MessageViewX() {
            return new global::BrilaTro.Common.Views.MessageViewX();
        }

        private object Activate_814_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.MessageViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_815_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.MessageViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_816_MessageViewModel() {
            return new global::BrilaTro.Common.ViewModels.MessageViewModel();
        }

        private object Activate_818_ProcessOptionsViewX() {
            return new global::BrilaTro.Common.Views.ProcessOptionsViewX();
        }

        private object Activate_819_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ProcessOptionsViewModel, global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>();
        }

        private object Activate_820_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessOptionsViewModel, global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>();
        }

        private object Activate_821_ProcessOptionsViewModel() {
            return new global::BrilaTro.Common.ViewModels.ProcessOptionsViewModel();
        }

        private object Activate_822_BaseSelectedViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::ProcessExecutionParameter, global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>();
        }

        private object Activate_823_BaseViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>();
        }

        private object Activate_824_CoreViewModel() {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>();
        }

        private object Activate_825_ProcessOptionsView() {
            return new global::BrilaTro.Common.Views.ProcessOptionsView();
        }

        private object Activate_826_RoleSelectViewX() {
            return new global::BrilaTro.Common.Views.RoleSelectViewX();
        }

        private object Activate_827_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.RolesViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>();
        }

        private object Activate_828_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.RolesViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>();
        }

        private object Activate_829_RolesViewModel() {
            return new global::BrilaTro.Common.ViewModels.RolesViewModel();
        }

        private object Activate_830_BaseDataViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>();
        }

        private object Activate_831_BaseSelectedViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.RoleViewModel, global::BrilaTro.Common.ViewModels.RolesNavigationParameter>();
        }

        private object Activate_832_BaseViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>();
        }

        private object Activate_833_CoreViewModel() {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.RolesNavigationParameter>();
        }

        private object Activate_834_RoleSelectView() {
            return new global::BrilaTro.Common.Views.RoleSelectView();
        }

        private object Activate_835_TrainOptionsViewX() {
            return new global::BrilaTro.Common.Views.TrainOptionsViewX();
        }

        private object Activate_836_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>();
        }

        private object Activate_837_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.TrainOptionsViewModel, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>();
        }

        private object Activate_838_TrainOptionsViewModel() {
            return new global::BrilaTro.Common.ViewModels.TrainOptionsViewModel();
        }

        private object Activate_839_BaseSelectedViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::TrainExecutionParameter, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>();
        }

        private object Activate_840_BaseViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>();
        }

        private object Activate_841_CoreViewModel() {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>();
        }

        private object Activate_842_TrainOptionsView() {
            return new global::BrilaTro.Common.Views.TrainOptionsView();
        }

        private object Activate_843_ErrorsPageX() {
            return new global::BrilaTro.Common.Views.ErrorsPageX();
        }

        private object Activate_844_GenericPage() {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ErrorsView, global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>();
        }

        private object Activate_845_ErrorsViewModel() {
            return new global::BrilaTro.Common.ViewModels.ErrorsViewModel();
        }

        private object Activate_846_BaseDataViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>();
        }

        private object Activate_847_BaseSelectedViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>();
        }

        private object Activate_848_BaseViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>();
        }

        private object Activate_849_CoreViewModel() {
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>();
        }

        private object Activate_850_ErrorsView() {
            return new global::BrilaTro.Common.Views.ErrorsView();
        }

        private object Activate_851_ErrorsViewX() {
            return new global::BrilaTro.Common.Views.ErrorsViewX();
        }

        private object Activate_852_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>();
        }

        private object Activate_853_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ErrorsViewModel, global::BrilaTro.Common.ViewModels.ErrorsNavigation>();
        }

        private object Activate_854_ErrorsPage() {
            return new global::BrilaTro.Common.Views.ErrorsPage();
        }

        private object Activate_855_GenericPopup() {
            return new global::BrilaTro.Common.Views.GenericPopup();
        }

        private object Activate_857_ActivatePageX() {
            return new global::BrilaTro.Common.Views.ActivatePageX();
        }

        private object Activate_858_GenericPage() {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ActivateView, global::BrilaTro.Common.ViewModels.ActivateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_859_ActivateViewModel() {
            return new global::BrilaTro.Common.ViewModels.ActivateViewModel();
        }

        private object Activate_860_BaseSelectedViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.UserActivateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_861_ActivateView() {
            return new global::BrilaTro.Common.Views.ActivateView();
        }

        private object Activate_862_ActivateViewX() {
            return new global::BrilaTro.Common.Views.ActivateViewX();
        }

        private object Activate_863_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ActivateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_864_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ActivateViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_865_ActivatePage() {
            return new global::BrilaTro.Common.Views.ActivatePage();
        }

        private object Activate_866_ValidationTextBox() {
            return new global::BrilaTro.Common.Controls.ValidationTextBox();
        }

        private object Activate_869_ChangePasswordPageX() {
            return new global::BrilaTro.Common.Views.ChangePasswordPageX();
        }

        private object Activate_870_GenericPage() {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ChangePasswordView, global::BrilaTro.Common.ViewModels.ChangePasswordViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_871_ChangePasswordViewModel() {
            return new global::BrilaTro.Common.ViewModels.ChangePasswordViewModel();
        }

        private object Activate_872_BaseSelectedViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.UserPasswordResetViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_873_ChangePasswordView() {
            return new global::BrilaTro.Common.Views.ChangePasswordView();
        }

        private object Activate_874_ChangePasswordViewX() {
            return new global::BrilaTro.Common.Views.ChangePasswordViewX();
        }

        private object Activate_875_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ChangePasswordViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_876_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ChangePasswordViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_877_ChangePasswordPage() {
            return new global::BrilaTro.Common.Views.ChangePasswordPage();
        }

        private object Activate_878_ValidationPasswordBox() {
            return new global::BrilaTro.Common.Controls.ValidationPasswordBox();
        }

        private object Activate_880_ForgotPasswordPageX() {
            return new global::BrilaTro.Common.Views.ForgotPasswordPageX();
        }

        private object Activate_881_GenericPage() {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ForgotPasswordView, global::BrilaTro.Common.ViewModels.ForgotPasswordViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_882_ForgotPasswordViewModel() {
            return new global::BrilaTro.Common.ViewModels.ForgotPasswordViewModel();
        }

        private object Activate_883_BaseSelectedViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.UserEditViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_884_ForgotPasswordView() {
            return new global::BrilaTro.Common.Views.ForgotPasswordView();
        }

        private object Activate_885_ForgotPasswordViewX() {
            return new global::BrilaTro.Common.Views.ForgotPasswordViewX();
        }

        private object Activate_886_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ForgotPasswordViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_887_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ForgotPasswordViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_888_ForgotPasswordPage() {
            return new global::BrilaTro.Common.Views.ForgotPasswordPage();
        }

        private object Activate_889_ErrorList() {
            return new global::BrilaTro.Common.Controls.ErrorList();
        }

        private object Activate_891_ReCaptchaControl() {
            return new global::BrilaTro.Common.Controls.ReCaptchaControl();
        }

        private object Activate_893_LoginViewX() {
            return new global::BrilaTro.Common.Views.LoginViewX();
        }

        private object Activate_894_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.LoginViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_895_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.LoginViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_896_LoginViewModel() {
            return new global::BrilaTro.Common.ViewModels.LoginViewModel();
        }

        private object Activate_897_BaseDataViewModel() {
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.UserEditViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_898_LoginView() {
            return new global::BrilaTro.Common.Views.LoginView();
        }

        private object Activate_899_RegisterPageX() {
            return new global::BrilaTro.Common.Views.RegisterPageX();
        }

        private object Activate_900_GenericPage() {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.RegisterView, global::BrilaTro.Common.ViewModels.RegisterViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_901_RegisterViewModel() {
            return new global::BrilaTro.Common.ViewModels.RegisterViewModel();
        }

        private object Activate_902_RegisterView() {
            return new global::BrilaTro.Common.Views.RegisterView();
        }

        private object Activate_903_RegisterViewX() {
            return new global::BrilaTro.Common.Views.RegisterViewX();
        }

        private object Activate_904_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.RegisterViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_905_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.RegisterViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_906_RegisterPage() {
            return new global::BrilaTro.Common.Views.RegisterPage();
        }

        private object Activate_907_ResendPageX() {
            return new global::BrilaTro.Common.Views.ResendPageX();
        }

        private object Activate_908_GenericPage() {
            return new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.Common.Views.ResendView, global::BrilaTro.Common.ViewModels.ResendViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_909_ResendViewModel() {
            return new global::BrilaTro.Common.ViewModels.ResendViewModel();
        }

        private object Activate_910_ResendView() {
            return new global::BrilaTro.Common.Views.ResendView();
        }

        private object Activate_911_ResendViewX() {
            return new global::BrilaTro.Common.Views.ResendViewX();
        }

        private object Activate_912_BaseContentView() {
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ResendViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_913_CoreContentView() {
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ResendViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_914_ResendPage() {
            return new global::BrilaTro.Common.Views.ResendPage();
        }

        private object Activate_915_LogsPageX() {
            return new global::BrilaTro.Common.Views.LogsPageX();
        }
    }
}

#pragma warning restore 67
#pragma warning restore 1591
