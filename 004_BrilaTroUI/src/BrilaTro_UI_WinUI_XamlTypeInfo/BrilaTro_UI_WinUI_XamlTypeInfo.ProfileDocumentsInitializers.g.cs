namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo {
    
    
    internal partial class XamlTypeInfoProvider {
        
        private void StaticInitializer_627_NotificationOptionView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.NotificationOptionView).TypeHandle);
        }

        private void StaticInitializer_628_NotificationOption() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.NotificationOption).TypeHandle);
        }

        private void StaticInitializer_629_NotificationArea() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.NotificationArea).TypeHandle);
        }

        private void StaticInitializer_630_Dictionary() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.Dictionary<global::BrilaTro.API.NotificationArea, global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationEvent>>).TypeHandle);
        }

        private void StaticInitializer_631_ObservableCollection() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationEvent>).TypeHandle);
        }

        private void StaticInitializer_632_Collection() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.NotificationEvent>).TypeHandle);
        }

        private void StaticInitializer_633_NotificationPreferencesViewX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.NotificationPreferencesViewX).TypeHandle);
        }

        private void StaticInitializer_634_NotificationPreferencesView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.NotificationPreferencesView).TypeHandle);
        }

        private void StaticInitializer_635_SelectContactsView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.SelectContactsView).TypeHandle);
        }

        private void StaticInitializer_636_SelectContactsViewX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.SelectContactsViewX).TypeHandle);
        }

        private void StaticInitializer_637_BaseContentView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>).TypeHandle);
        }

        private void StaticInitializer_638_CoreContentView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.SelectContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>).TypeHandle);
        }

        private void StaticInitializer_639_ObservableCollection() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ContactViewModel>).TypeHandle);
        }

        private void StaticInitializer_640_Collection() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ContactViewModel>).TypeHandle);
        }

        private void StaticInitializer_641_ContactViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.ContactViewModel).TypeHandle);
        }

        private void StaticInitializer_642_ContactStatus() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.ContactStatus).TypeHandle);
        }

        private void StaticInitializer_643_NotificationType() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.NotificationType).TypeHandle);
        }

        private void StaticInitializer_644_SelectContactViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.SelectContactViewModel).TypeHandle);
        }

        private void StaticInitializer_645_BaseDataViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>).TypeHandle);
        }

        private void StaticInitializer_646_BaseSelectedViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ContactViewModel, global::BrilaTro.Common.ViewModels.ContactsNavigation>).TypeHandle);
        }

        private void StaticInitializer_647_BaseViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ContactsNavigation>).TypeHandle);
        }

        private void StaticInitializer_648_CoreViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ContactsNavigation>).TypeHandle);
        }

        private void StaticInitializer_649_NotificationTypeSelectionControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.NotificationTypeSelectionControl).TypeHandle);
        }

        private void StaticInitializer_650_EnumSelectionControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.NotificationType>).TypeHandle);
        }

        private void StaticInitializer_651_Nullable() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::BrilaTro.API.NotificationType>).TypeHandle);
        }

        private void StaticInitializer_652_List() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, string>>).TypeHandle);
        }

        private void StaticInitializer_653_KeyValueCheckPair() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, string>).TypeHandle);
        }

        private void StaticInitializer_654_NotificationEventFlagsControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.NotificationEventFlagsControl).TypeHandle);
        }

        private void StaticInitializer_655_EnumFlagsControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.NotificationEvent>).TypeHandle);
        }

        private void StaticInitializer_656_ProfilePictureViewX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ProfilePictureViewX).TypeHandle);
        }

        private void StaticInitializer_657_ProfilePictureView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ProfilePictureView).TypeHandle);
        }

        private void StaticInitializer_658_SignInOptionsViewX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.SignInOptionsViewX).TypeHandle);
        }

        private void StaticInitializer_659_ProviderControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ProviderControl).TypeHandle);
        }

        private void StaticInitializer_660_UserLoginInfo() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.UserLoginInfo).TypeHandle);
        }

        private void StaticInitializer_661_SignInOptionsView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.SignInOptionsView).TypeHandle);
        }

        private void StaticInitializer_662_TeachingTipsPreferencesViewX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TeachingTipsPreferencesViewX).TypeHandle);
        }

        private void StaticInitializer_663_BrilaTroGridToggleSwitchColumn() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BrilaTroGridToggleSwitchColumn).TypeHandle);
        }

        private void StaticInitializer_664_GridToggleSwitchColumn() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridToggleSwitchColumn).TypeHandle);
        }

        private void StaticInitializer_665_TeachingTipsPreferencesView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TeachingTipsPreferencesView).TypeHandle);
        }

        private void StaticInitializer_666_UserProfilePageX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.UserProfilePageX).TypeHandle);
        }

        private void StaticInitializer_667_GenericPage() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserProfileView, global::BrilaTro.UI.ViewModels.EditUserViewModel, global::BrilaTro.UI.ViewModels.EditUserNavigation>).TypeHandle);
        }

        private void StaticInitializer_668_UserProfileView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.UserProfileView).TypeHandle);
        }

        private void StaticInitializer_669_UserProfileViewX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.UserProfileViewX).TypeHandle);
        }

        private void StaticInitializer_670_UserProfilePage() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.UserProfilePage).TypeHandle);
        }

        private void StaticInitializer_671_CloningOptionsViewX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.CloningOptionsViewX).TypeHandle);
        }

        private void StaticInitializer_672_BaseContentView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_673_CoreContentView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.CloningViewModel, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_674_CloningViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.CloningViewModel).TypeHandle);
        }

        private void StaticInitializer_675_BasePersistenceSelectedViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_676_BaseSelectedViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_677_BaseViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_678_CoreViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_679_UniformGrid() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.WinUI.Controls.UniformGrid).TypeHandle);
        }

        private void StaticInitializer_681_CategoryMultiSelectionControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.CategoryMultiSelectionControl).TypeHandle);
        }

        private void StaticInitializer_682_EnumMultiSelectionControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory>).TypeHandle);
        }

        private void StaticInitializer_683_IList() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::BrilaTro.API.ParameterDefinitionCategory>).TypeHandle);
        }

        private void StaticInitializer_684_IList() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<int>).TypeHandle);
        }

        private void StaticInitializer_685_List() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ParameterDefinitionCategory, string>>).TypeHandle);
        }

        private void StaticInitializer_686_KeyValueCheckPair() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ParameterDefinitionCategory, string>).TypeHandle);
        }

        private void StaticInitializer_687_CloningOptionsView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.CloningOptionsView).TypeHandle);
        }

        private void StaticInitializer_688_DocumentQueueDocControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentQueueDocControl).TypeHandle);
        }

        private void StaticInitializer_689_DocumentQueueViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.DocumentQueueViewModel).TypeHandle);
        }

        private void StaticInitializer_690_BaseDataViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.DocumentsSummary, global::BrilaTro.UI.ViewModels.DocumentQueueNavigation>).TypeHandle);
        }

        private void StaticInitializer_691_BaseSelectedViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.DocumentsSummary, global::BrilaTro.UI.ViewModels.DocumentQueueNavigation>).TypeHandle);
        }

        private void StaticInitializer_692_BaseViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.DocumentQueueNavigation>).TypeHandle);
        }

        private void StaticInitializer_693_CoreViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentQueueNavigation>).TypeHandle);
        }

        private void StaticInitializer_694_DocumentsSummary() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.DocumentsSummary).TypeHandle);
        }

        private void StaticInitializer_695_DocumentsSummary() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.DocumentsSummary).TypeHandle);
        }

        private void StaticInitializer_696_DocumentQueuePageX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentQueuePageX).TypeHandle);
        }

        private void StaticInitializer_697_GenericPage() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentQueueView, global::BrilaTro.UI.ViewModels.DocumentQueueViewModel, global::BrilaTro.UI.ViewModels.DocumentQueueNavigation>).TypeHandle);
        }

        private void StaticInitializer_698_DocumentQueueView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentQueueView).TypeHandle);
        }

        private void StaticInitializer_699_DocumentQueueViewX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentQueueViewX).TypeHandle);
        }

        private void StaticInitializer_700_BaseContentView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.DocumentQueueViewModel, global::BrilaTro.UI.ViewModels.DocumentQueueNavigation>).TypeHandle);
        }

        private void StaticInitializer_701_CoreContentView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentQueueViewModel, global::BrilaTro.UI.ViewModels.DocumentQueueNavigation>).TypeHandle);
        }

        private void StaticInitializer_702_DocumentQueuePage() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentQueuePage).TypeHandle);
        }

        private void StaticInitializer_703_DocumentQueueServiceControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentQueueServiceControl).TypeHandle);
        }

        private void StaticInitializer_704_AFSemanticZoom() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.AFSemanticZoom).TypeHandle);
        }

        private void StaticInitializer_705_TextFlyout() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.TextFlyout).TypeHandle);
        }

        private void StaticInitializer_707_DocumentControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentControl).TypeHandle);
        }

        private void StaticInitializer_708_Nullable() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::BrilaTro.API.WorkItemAction>).TypeHandle);
        }

        private void StaticInitializer_709_WorkItemAction() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.WorkItemAction).TypeHandle);
        }

        private void StaticInitializer_710_DocumentEditPageX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentEditPageX).TypeHandle);
        }

        private void StaticInitializer_711_GenericPage() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentEditView, global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }

        private void StaticInitializer_712_DocumentsViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.DocumentsViewModel).TypeHandle);
        }

        private void StaticInitializer_713_BasePersistenceDataViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.DocumentViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }

        private void StaticInitializer_714_BaseDataViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }

        private void StaticInitializer_715_BaseSelectedViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.DocumentViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }

        private void StaticInitializer_716_BaseViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }

        private void StaticInitializer_717_CoreViewModel() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }

        private void StaticInitializer_718_DocumentEditView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentEditView).TypeHandle);
        }

        private void StaticInitializer_719_DocumentEditViewX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentEditViewX).TypeHandle);
        }

        private void StaticInitializer_720_BaseContentView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }

        private void StaticInitializer_721_CoreContentView() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentsViewModel, global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }

        private void StaticInitializer_722_DocumentEditPage() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentEditPage).TypeHandle);
        }

        private void StaticInitializer_723_DocumentsInfoControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsInfoControl).TypeHandle);
        }

        private void StaticInitializer_724_DocumentsCommandControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsCommandControl).TypeHandle);
        }

        private void StaticInitializer_725_CategoriesSelectionControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.CategoriesSelectionControl).TypeHandle);
        }

        private void StaticInitializer_726_UsageTypeSelectionControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.UsageTypeSelectionControl).TypeHandle);
        }

        private void StaticInitializer_727_EnumSelectionControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.UsageType>).TypeHandle);
        }

        private void StaticInitializer_728_Nullable() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::BrilaTro.API.UsageType>).TypeHandle);
        }

        private void StaticInitializer_729_UsageType() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.UsageType).TypeHandle);
        }

        private void StaticInitializer_730_List() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.UsageType, string>>).TypeHandle);
        }

        private void StaticInitializer_731_KeyValueCheckPair() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.UsageType, string>).TypeHandle);
        }

        private void StaticInitializer_732_NavDateFilterControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.NavDateFilterControl).TypeHandle);
        }

        private void StaticInitializer_733_DocumentsNavigationClearFiltersButton() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.DocumentsNavigationClearFiltersButton).TypeHandle);
        }

        private void StaticInitializer_734_ClearNavigationFiltersButton() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.Common.ViewModels.DocumentsNavigation>).TypeHandle);
        }

        private void StaticInitializer_735_DocumentsNavigation() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.DocumentsNavigation).TypeHandle);
        }

        private void StaticInitializer_736_BaseServiceNavigation() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseServiceNavigation).TypeHandle);
        }

        private void StaticInitializer_737_BaseProjectNavigation() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseProjectNavigation).TypeHandle);
        }

        private void StaticInitializer_738_ICollection() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.ICollection<string>).TypeHandle);
        }

        private void StaticInitializer_739_DocumentStatusMultiSelectionControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.DocumentStatusMultiSelectionControl).TypeHandle);
        }

        private void StaticInitializer_740_EnumMultiSelectionControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.DocumentStatus>).TypeHandle);
        }

        private void StaticInitializer_741_IList() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::BrilaTro.API.DocumentStatus>).TypeHandle);
        }

        private void StaticInitializer_742_DocumentStatus() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.DocumentStatus).TypeHandle);
        }

        private void StaticInitializer_743_List() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.DocumentStatus, string>>).TypeHandle);
        }

        private void StaticInitializer_744_KeyValueCheckPair() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.DocumentStatus, string>).TypeHandle);
        }

        private void StaticInitializer_745_DocumentsFilterControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsFilterControl).TypeHandle);
        }

        private void StaticInitializer_746_DocumentStatusSelectionControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.DocumentStatusSelectionControl).TypeHandle);
        }

        private void StaticInitializer_747_EnumSelectionControl() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.DocumentStatus>).TypeHandle);
        }

        private void StaticInitializer_748_Nullable() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::BrilaTro.API.DocumentStatus>).TypeHandle);
        }

        private void StaticInitializer_749_DocumentsPageX() {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentsPageX).TypeHandle);
        }
    }
}
