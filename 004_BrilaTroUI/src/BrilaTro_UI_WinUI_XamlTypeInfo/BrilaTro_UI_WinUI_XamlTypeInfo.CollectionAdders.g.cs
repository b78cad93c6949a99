#pragma warning disable 1591
namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void VectorAdd_449_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DataTypeCategory> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DataTypeCategory>)instance;
            global::BrilaTro.API.DataTypeCategory typedItem = (global::BrilaTro.API.DataTypeCategory)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_450_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DataTypeCategory> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DataTypeCategory>)instance;
            global::BrilaTro.API.DataTypeCategory typedItem = (global::BrilaTro.API.DataTypeCategory)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_466_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.EnumDataViewModel>> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.EnumDataViewModel>>)instance;
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.EnumDataViewModel> typedItem = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.EnumDataViewModel>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_479_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.EnumType, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.EnumType, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.EnumType, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.EnumType, string>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_498_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.RoleViewModel>> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.RoleViewModel>>)instance;
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.RoleViewModel> typedItem = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.RoleViewModel>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_518_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, string>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_535_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.UserViewModel>> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.UserViewModel>>)instance;
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.UserViewModel> typedItem = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.UserViewModel>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_566_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.BindableBaseMultiSelectionControlObject> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.BindableBaseMultiSelectionControlObject>)instance;
            global::BrilaTro.Common.Controls.BindableBaseMultiSelectionControlObject typedItem = (global::BrilaTro.Common.Controls.BindableBaseMultiSelectionControlObject)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_567_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.BindableBaseMultiSelectionControlObject> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.BindableBaseMultiSelectionControlObject>)instance;
            global::BrilaTro.Common.Controls.BindableBaseMultiSelectionControlObject typedItem = (global::BrilaTro.Common.Controls.BindableBaseMultiSelectionControlObject)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_596_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.Core.ViewModels.WorkflowView, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.Core.ViewModels.WorkflowView, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.Core.ViewModels.WorkflowView, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.Core.ViewModels.WorkflowView, string>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_620_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationEvent, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationEvent, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationEvent, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationEvent, string>)item;
            collection.Add(typedItem);
        }
        private void MapAdd_630_Dictionary(object instance, object key, object item)
        {
            global::System.Collections.Generic.IDictionary<global::BrilaTro.API.NotificationArea, global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationEvent>> dictionary = (global::System.Collections.Generic.IDictionary<global::BrilaTro.API.NotificationArea, global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationEvent>>)instance;
            global::BrilaTro.API.NotificationArea typedKey = (global::BrilaTro.API.NotificationArea)key;
            global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationEvent> typedItem = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationEvent>)item;
            dictionary.Add(typedKey, typedItem);
        }
        private void VectorAdd_631_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationEvent> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationEvent>)instance;
            global::BrilaTro.API.NotificationEvent typedItem = (global::BrilaTro.API.NotificationEvent)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_632_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationEvent> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationEvent>)instance;
            global::BrilaTro.API.NotificationEvent typedItem = (global::BrilaTro.API.NotificationEvent)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_639_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ContactViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ContactViewModel>)instance;
            global::BrilaTro.API.ContactViewModel typedItem = (global::BrilaTro.API.ContactViewModel)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_640_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ContactViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ContactViewModel>)instance;
            global::BrilaTro.API.ContactViewModel typedItem = (global::BrilaTro.API.ContactViewModel)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_652_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.NotificationType, string>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_683_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ParameterDefinitionCategory> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ParameterDefinitionCategory>)instance;
            global::BrilaTro.API.ParameterDefinitionCategory typedItem = (global::BrilaTro.API.ParameterDefinitionCategory)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_684_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<int> collection = (global::System.Collections.Generic.ICollection<int>)instance;
            int typedItem = (int)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_685_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ParameterDefinitionCategory, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ParameterDefinitionCategory, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ParameterDefinitionCategory, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ParameterDefinitionCategory, string>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_730_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.UsageType, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.UsageType, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.UsageType, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.UsageType, string>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_738_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<string> collection = (global::System.Collections.Generic.ICollection<string>)instance;
            string typedItem = (string)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_741_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentStatus> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentStatus>)instance;
            global::BrilaTro.API.DocumentStatus typedItem = (global::BrilaTro.API.DocumentStatus)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_743_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.DocumentStatus, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.DocumentStatus, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.DocumentStatus, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.DocumentStatus, string>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_762_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.Common.ViewModels.DocumentViewModel>> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.Common.ViewModels.DocumentViewModel>>)instance;
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.Common.ViewModels.DocumentViewModel> typedItem = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.Common.ViewModels.DocumentViewModel>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_776_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentTreeNode> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentTreeNode>)instance;
            global::BrilaTro.API.DocumentTreeNode typedItem = (global::BrilaTro.API.DocumentTreeNode)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_780_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentTreeNode> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentTreeNode>)instance;
            global::BrilaTro.API.DocumentTreeNode typedItem = (global::BrilaTro.API.DocumentTreeNode)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_781_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentTreeNode> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentTreeNode>)instance;
            global::BrilaTro.API.DocumentTreeNode typedItem = (global::BrilaTro.API.DocumentTreeNode)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_784_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentParameterViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentParameterViewModel>)instance;
            global::BrilaTro.API.DocumentParameterViewModel typedItem = (global::BrilaTro.API.DocumentParameterViewModel)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_785_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentParameterViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentParameterViewModel>)instance;
            global::BrilaTro.API.DocumentParameterViewModel typedItem = (global::BrilaTro.API.DocumentParameterViewModel)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_788_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.VerificationViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.VerificationViewModel>)instance;
            global::BrilaTro.API.VerificationViewModel typedItem = (global::BrilaTro.API.VerificationViewModel)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_789_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.VerificationViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.VerificationViewModel>)instance;
            global::BrilaTro.API.VerificationViewModel typedItem = (global::BrilaTro.API.VerificationViewModel)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_792_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentDataViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentDataViewModel>)instance;
            global::BrilaTro.API.DocumentDataViewModel typedItem = (global::BrilaTro.API.DocumentDataViewModel)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_793_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentDataViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentDataViewModel>)instance;
            global::BrilaTro.API.DocumentDataViewModel typedItem = (global::BrilaTro.API.DocumentDataViewModel)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_796_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentViewModel>)instance;
            global::BrilaTro.API.DocumentViewModel typedItem = (global::BrilaTro.API.DocumentViewModel)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_797_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentViewModel>)instance;
            global::BrilaTro.API.DocumentViewModel typedItem = (global::BrilaTro.API.DocumentViewModel)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_811_TreeGridColumns(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn> collection = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn>)instance;
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn typedItem = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_812_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn> collection = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn>)instance;
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn typedItem = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_813_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn> collection = (global::System.Collections.Generic.ICollection<global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn>)instance;
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn typedItem = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridColumn)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_856_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy>> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy>>)instance;
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy> typedItem = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.UI.Models.FieldInfoHierarchy>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_869_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.BladeItem> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.BladeItem>)instance;
            global::BrilaTro.Helpers.Controls.BladeItem typedItem = (global::BrilaTro.Helpers.Controls.BladeItem)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_908_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.Common.ViewModels.UserGroupUserRolesViewModel>> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.Common.ViewModels.UserGroupUserRolesViewModel>>)instance;
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.Common.ViewModels.UserGroupUserRolesViewModel> typedItem = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.Common.ViewModels.UserGroupUserRolesViewModel>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_938_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.GroupRoleType> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.GroupRoleType>)instance;
            global::BrilaTro.API.GroupRoleType typedItem = (global::BrilaTro.API.GroupRoleType)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_939_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType, string>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_945_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.GroupRoleType> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.GroupRoleType>)instance;
            global::BrilaTro.API.GroupRoleType typedItem = (global::BrilaTro.API.GroupRoleType)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_956_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.GroupRoleViewModel>> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.GroupRoleViewModel>>)instance;
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.GroupRoleViewModel> typedItem = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.GroupRoleViewModel>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_967_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupStatus, string>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_973_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupType, string>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_996_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.GroupViewModel>> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.GroupViewModel>>)instance;
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.GroupViewModel> typedItem = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.GroupViewModel>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1017_StyleDictionary(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::ColorCode.Styling.Style> collection = (global::System.Collections.Generic.ICollection<global::ColorCode.Styling.Style>)instance;
            global::ColorCode.Styling.Style typedItem = (global::ColorCode.Styling.Style)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1018_KeyedCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::ColorCode.Styling.Style> collection = (global::System.Collections.Generic.ICollection<global::ColorCode.Styling.Style>)instance;
            global::ColorCode.Styling.Style typedItem = (global::ColorCode.Styling.Style)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1019_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::ColorCode.Styling.Style> collection = (global::System.Collections.Generic.ICollection<global::ColorCode.Styling.Style>)instance;
            global::ColorCode.Styling.Style typedItem = (global::ColorCode.Styling.Style)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1025_ButtonMap(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem>)instance;
            global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem typedItem = (global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1026_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem>)instance;
            global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem typedItem = (global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1027_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem>)instance;
            global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem typedItem = (global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1029_DefaultButtonModificationList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton>)instance;
            global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton typedItem = (global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1030_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton>)instance;
            global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton typedItem = (global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1031_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton>)instance;
            global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton typedItem = (global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1039_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.SelectorBarItem> collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.SelectorBarItem>)instance;
            global::Microsoft.UI.Xaml.Controls.SelectorBarItem typedItem = (global::Microsoft.UI.Xaml.Controls.SelectorBarItem)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1062_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.EditableStringType> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.EditableStringType>)instance;
            global::BrilaTro.Common.Controls.EditableStringType typedItem = (global::BrilaTro.Common.Controls.EditableStringType)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1063_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.EditableStringType> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.EditableStringType>)instance;
            global::BrilaTro.Common.Controls.EditableStringType typedItem = (global::BrilaTro.Common.Controls.EditableStringType)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1069_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CodeLanguage, string>)item;
            collection.Add(typedItem);
        }
        private void MapAdd_1073_Dictionary(object instance, object key, object item)
        {
            global::System.Collections.Generic.IDictionary<int, string> dictionary = (global::System.Collections.Generic.IDictionary<int, string>)instance;
            int typedKey = (int)key;
            string typedItem = (string)item;
            dictionary.Add(typedKey, typedItem);
        }
        private void VectorAdd_1111_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.ParameterDefViewModel>> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.ParameterDefViewModel>>)instance;
            global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.ParameterDefViewModel> typedItem = (global::BrilaTro.Common.Controls.SearchResult<global::BrilaTro.API.ParameterDefViewModel>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1129_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.AddressField, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.AddressField, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.AddressField, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.AddressField, string>)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1135_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.MapsEngine, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.MapsEngine, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.MapsEngine, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.MapsEngine, string>)item;
            collection.Add(typedItem);
        }
        private void MapAdd_1140_Dictionary(object instance, object key, object item)
        {
            global::System.Collections.Generic.IDictionary<string, global::System.Nullable<bool>> dictionary = (global::System.Collections.Generic.IDictionary<string, global::System.Nullable<bool>>)instance;
            string typedKey = (string)key;
            global::System.Nullable<bool> typedItem = (global::System.Nullable<bool>)item;
            dictionary.Add(typedKey, typedItem);
        }
        private void VectorAdd_1142_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.EditableDictionaryBoolType> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.EditableDictionaryBoolType>)instance;
            global::BrilaTro.Common.Controls.EditableDictionaryBoolType typedItem = (global::BrilaTro.Common.Controls.EditableDictionaryBoolType)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1143_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.EditableDictionaryBoolType> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Controls.EditableDictionaryBoolType>)instance;
            global::BrilaTro.Common.Controls.EditableDictionaryBoolType typedItem = (global::BrilaTro.Common.Controls.EditableDictionaryBoolType)item;
            collection.Add(typedItem);
        }
        private void VectorAdd_1158_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CountryField, string>> collection = (global::System.Collections.Generic.ICollection<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CountryField, string>>)instance;
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CountryField, string> typedItem = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.CountryField, string>)item;
            collection.Add(typedItem);
        }
        private void MapAdd_1167_Dictionary(object instance, object key, object item)
        {
            global::System.Collections.Generic.IDictionary<string, string> dictionary = (global::System.Collections.Generic.IDictionary<string, string>)instance;
            string typedKey = (string)key;
            string typedItem = (string)item;
            dictionary.Add(typedKey, typedItem);
        }
    }
}
#pragma warning restore 1591
