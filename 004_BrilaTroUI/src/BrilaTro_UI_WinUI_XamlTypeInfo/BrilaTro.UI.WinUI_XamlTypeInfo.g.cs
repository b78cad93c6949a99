namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void VectorAdd_1960_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ServiceTypeChargeViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ServiceTypeChargeViewModel>)instance;
            global::BrilaTro.API.ServiceTypeChargeViewModel arg = (global::BrilaTro.API.ServiceTypeChargeViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_1961_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ServiceTypeChargeViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ServiceTypeChargeViewModel>)instance;
            global::BrilaTro.API.ServiceTypeChargeViewModel arg = (global::BrilaTro.API.ServiceTypeChargeViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_1984_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.PageSize> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.PageSize>)instance;
            global::BrilaTro.Helpers.PageSize arg = (global::BrilaTro.Helpers.PageSize)item;
            collection.Add(arg);
        }
        private void VectorAdd_1985_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.PageSize> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Helpers.PageSize>)instance;
            global::BrilaTro.Helpers.PageSize arg = (global::BrilaTro.Helpers.PageSize)item;
            collection.Add(arg);
        }
        private void VectorAdd_1986_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<int> collection = (global::System.Collections.Generic.ICollection<int>)instance;
            int arg = (int)item;
            collection.Add(arg);
        }
        private void VectorAdd_1987_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<int> collection = (global::System.Collections.Generic.ICollection<int>)instance;
            int arg = (int)item;
            collection.Add(arg);
        }
        private void VectorAdd_1989_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ParameterDefinitionCategory?> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ParameterDefinitionCategory?>)instance;
            global::BrilaTro.API.ParameterDefinitionCategory? arg = (global::BrilaTro.API.ParameterDefinitionCategory?)item;
            collection.Add(arg);
        }
        private void VectorAdd_1990_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.GroupingType?> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.GroupingType?>)instance;
            global::BrilaTro.API.GroupingType? arg = (global::BrilaTro.API.GroupingType?)item;
            collection.Add(arg);
        }
        private void VectorAdd_1991_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ValueType?> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ValueType?>)instance;
            global::BrilaTro.API.ValueType? arg = (global::BrilaTro.API.ValueType?)item;
            collection.Add(arg);
        }
        private void VectorAdd_1996_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentStatus> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DocumentStatus>)instance;
            global::BrilaTro.API.DocumentStatus arg = (global::BrilaTro.API.DocumentStatus)item;
            collection.Add(arg);
        }
        private void VectorAdd_1998_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Core.Error> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Core.Error>)instance;
            global::BrilaTro.Core.Error arg = (global::BrilaTro.Core.Error)item;
            collection.Add(arg);
        }
        private void VectorAdd_1999_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Core.Error> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Core.Error>)instance;
            global::BrilaTro.Core.Error arg = (global::BrilaTro.Core.Error)item;
            collection.Add(arg);
        }
        private void VectorAdd_2015_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.RoleViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.RoleViewModel>)instance;
            global::BrilaTro.API.RoleViewModel arg = (global::BrilaTro.API.RoleViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2016_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.RoleViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.RoleViewModel>)instance;
            global::BrilaTro.API.RoleViewModel arg = (global::BrilaTro.API.RoleViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2017_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.PermissionViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.PermissionViewModel>)instance;
            global::BrilaTro.API.PermissionViewModel arg = (global::BrilaTro.API.PermissionViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2018_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.PermissionViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.PermissionViewModel>)instance;
            global::BrilaTro.API.PermissionViewModel arg = (global::BrilaTro.API.PermissionViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2026_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.RoleViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.RoleViewModel>)instance;
            global::BrilaTro.API.RoleViewModel arg = (global::BrilaTro.API.RoleViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2035_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.AuditEntity> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.AuditEntity>)instance;
            global::BrilaTro.API.AuditEntity arg = (global::BrilaTro.API.AuditEntity)item;
            collection.Add(arg);
        }
        private void VectorAdd_2037_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.AuditViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.AuditViewModel>)instance;
            global::BrilaTro.API.AuditViewModel arg = (global::BrilaTro.API.AuditViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2038_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.AuditViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.AuditViewModel>)instance;
            global::BrilaTro.API.AuditViewModel arg = (global::BrilaTro.API.AuditViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2042_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.AuditViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.AuditViewModel>)instance;
            global::BrilaTro.API.AuditViewModel arg = (global::BrilaTro.API.AuditViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2050_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.BundlesViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.BundlesViewModel>)instance;
            global::BrilaTro.API.BundlesViewModel arg = (global::BrilaTro.API.BundlesViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2051_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.BundlesViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.BundlesViewModel>)instance;
            global::BrilaTro.API.BundlesViewModel arg = (global::BrilaTro.API.BundlesViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2053_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.BundlesViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.BundlesViewModel>)instance;
            global::BrilaTro.API.BundlesViewModel arg = (global::BrilaTro.API.BundlesViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2057_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ContactViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ContactViewModel>)instance;
            global::BrilaTro.API.ContactViewModel arg = (global::BrilaTro.API.ContactViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2067_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::ProcessExecutionParameter> collection = (global::System.Collections.Generic.ICollection<global::ProcessExecutionParameter>)instance;
            global::ProcessExecutionParameter arg = (global::ProcessExecutionParameter)item;
            collection.Add(arg);
        }
        private void VectorAdd_2068_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::ProcessExecutionParameter> collection = (global::System.Collections.Generic.ICollection<global::ProcessExecutionParameter>)instance;
            global::ProcessExecutionParameter arg = (global::ProcessExecutionParameter)item;
            collection.Add(arg);
        }
        private void VectorAdd_2069_List(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<int> collection = (global::System.Collections.Generic.ICollection<int>)instance;
            int arg = (int)item;
            collection.Add(arg);
        }
        private void VectorAdd_2077_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::TrainExecutionParameter> collection = (global::System.Collections.Generic.ICollection<global::TrainExecutionParameter>)instance;
            global::TrainExecutionParameter arg = (global::TrainExecutionParameter)item;
            collection.Add(arg);
        }
        private void VectorAdd_2078_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::TrainExecutionParameter> collection = (global::System.Collections.Generic.ICollection<global::TrainExecutionParameter>)instance;
            global::TrainExecutionParameter arg = (global::TrainExecutionParameter)item;
            collection.Add(arg);
        }
        private void VectorAdd_2086_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Core.Error> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Core.Error>)instance;
            global::BrilaTro.Core.Error arg = (global::BrilaTro.Core.Error)item;
            collection.Add(arg);
        }
        private void VectorAdd_2090_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.PaymentViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.PaymentViewModel>)instance;
            global::BrilaTro.API.PaymentViewModel arg = (global::BrilaTro.API.PaymentViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2100_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogViewModel>)instance;
            global::BrilaTro.API.LogViewModel arg = (global::BrilaTro.API.LogViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2101_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogViewModel>)instance;
            global::BrilaTro.API.LogViewModel arg = (global::BrilaTro.API.LogViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2105_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogViewModel>)instance;
            global::BrilaTro.API.LogViewModel arg = (global::BrilaTro.API.LogViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2108_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationViewModel>)instance;
            global::BrilaTro.API.NotificationViewModel arg = (global::BrilaTro.API.NotificationViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2109_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationViewModel>)instance;
            global::BrilaTro.API.NotificationViewModel arg = (global::BrilaTro.API.NotificationViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2113_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationAttachmentViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationAttachmentViewModel>)instance;
            global::BrilaTro.API.NotificationAttachmentViewModel arg = (global::BrilaTro.API.NotificationAttachmentViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2114_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationAttachmentViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationAttachmentViewModel>)instance;
            global::BrilaTro.API.NotificationAttachmentViewModel arg = (global::BrilaTro.API.NotificationAttachmentViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2125_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.NotificationViewModel>)instance;
            global::BrilaTro.API.NotificationViewModel arg = (global::BrilaTro.API.NotificationViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2134_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel>)instance;
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel arg = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2135_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel>)instance;
            global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel arg = (global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2136_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.ChartGroup> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.ChartGroup>)instance;
            global::BrilaTro.Common.ViewModels.ChartGroup arg = (global::BrilaTro.Common.ViewModels.ChartGroup)item;
            collection.Add(arg);
        }
        private void VectorAdd_2137_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.ChartGroup> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.ChartGroup>)instance;
            global::BrilaTro.Common.ViewModels.ChartGroup arg = (global::BrilaTro.Common.ViewModels.ChartGroup)item;
            collection.Add(arg);
        }
        private void VectorAdd_2138_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.PaymentsChartData> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.PaymentsChartData>)instance;
            global::BrilaTro.Common.ViewModels.PaymentsChartData arg = (global::BrilaTro.Common.ViewModels.PaymentsChartData)item;
            collection.Add(arg);
        }
        private void VectorAdd_2139_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.PaymentsChartData> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.PaymentsChartData>)instance;
            global::BrilaTro.Common.ViewModels.PaymentsChartData arg = (global::BrilaTro.Common.ViewModels.PaymentsChartData)item;
            collection.Add(arg);
        }
        private void VectorAdd_2142_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.PaymentViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.PaymentViewModel>)instance;
            global::BrilaTro.API.PaymentViewModel arg = (global::BrilaTro.API.PaymentViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2143_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.PaymentViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.PaymentViewModel>)instance;
            global::BrilaTro.API.PaymentViewModel arg = (global::BrilaTro.API.PaymentViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2144_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.PaymentViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.PaymentViewModel>)instance;
            global::BrilaTro.API.PaymentViewModel arg = (global::BrilaTro.API.PaymentViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2149_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.LogEvent> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.LogEvent>)instance;
            global::BrilaTro.Common.ViewModels.LogEvent arg = (global::BrilaTro.Common.ViewModels.LogEvent)item;
            collection.Add(arg);
        }
        private void VectorAdd_2150_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.LogEvent> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.LogEvent>)instance;
            global::BrilaTro.Common.ViewModels.LogEvent arg = (global::BrilaTro.Common.ViewModels.LogEvent)item;
            collection.Add(arg);
        }
        private void VectorAdd_2152_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogEvent> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogEvent>)instance;
            global::BrilaTro.API.LogEvent arg = (global::BrilaTro.API.LogEvent)item;
            collection.Add(arg);
        }
        private void VectorAdd_2153_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogEvent> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogEvent>)instance;
            global::BrilaTro.API.LogEvent arg = (global::BrilaTro.API.LogEvent)item;
            collection.Add(arg);
        }
        private void VectorAdd_2155_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogEvent> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.LogEvent>)instance;
            global::BrilaTro.API.LogEvent arg = (global::BrilaTro.API.LogEvent)item;
            collection.Add(arg);
        }
        private void VectorAdd_2163_ICollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.GroupRoleViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.GroupRoleViewModel>)instance;
            global::BrilaTro.API.GroupRoleViewModel arg = (global::BrilaTro.API.GroupRoleViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2165_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserViewModel>)instance;
            global::BrilaTro.API.UserViewModel arg = (global::BrilaTro.API.UserViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2166_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserViewModel>)instance;
            global::BrilaTro.API.UserViewModel arg = (global::BrilaTro.API.UserViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2168_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.GroupRoleUserViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.GroupRoleUserViewModel>)instance;
            global::BrilaTro.API.GroupRoleUserViewModel arg = (global::BrilaTro.API.GroupRoleUserViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2176_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ServiceTypeChargeViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ServiceTypeChargeViewModel>)instance;
            global::BrilaTro.API.ServiceTypeChargeViewModel arg = (global::BrilaTro.API.ServiceTypeChargeViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2184_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.ServiceTypesGroup> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.ServiceTypesGroup>)instance;
            global::BrilaTro.Common.ViewModels.ServiceTypesGroup arg = (global::BrilaTro.Common.ViewModels.ServiceTypesGroup)item;
            collection.Add(arg);
        }
        private void VectorAdd_2185_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.ServiceTypesGroup> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.Common.ViewModels.ServiceTypesGroup>)instance;
            global::BrilaTro.Common.ViewModels.ServiceTypesGroup arg = (global::BrilaTro.Common.ViewModels.ServiceTypesGroup)item;
            collection.Add(arg);
        }
        private void VectorAdd_2188_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ServiceTypeViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ServiceTypeViewModel>)instance;
            global::BrilaTro.API.ServiceTypeViewModel arg = (global::BrilaTro.API.ServiceTypeViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2190_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ServiceTypeViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ServiceTypeViewModel>)instance;
            global::BrilaTro.API.ServiceTypeViewModel arg = (global::BrilaTro.API.ServiceTypeViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2194_IList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode> collection = (global::System.Collections.Generic.ICollection<global::Microsoft.UI.Xaml.Controls.TreeViewNode>)instance;
            global::Microsoft.UI.Xaml.Controls.TreeViewNode arg = (global::Microsoft.UI.Xaml.Controls.TreeViewNode)item;
            collection.Add(arg);
        }
        private void VectorAdd_2198_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.DataTypeViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.DataTypeViewModel>)instance;
            global::BrilaTro.API.DataTypeViewModel arg = (global::BrilaTro.API.DataTypeViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2201_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.EnumDataViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.EnumDataViewModel>)instance;
            global::BrilaTro.API.EnumDataViewModel arg = (global::BrilaTro.API.EnumDataViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2202_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.EnumDataViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.EnumDataViewModel>)instance;
            global::BrilaTro.API.EnumDataViewModel arg = (global::BrilaTro.API.EnumDataViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2203_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.EnumDataViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.EnumDataViewModel>)instance;
            global::BrilaTro.API.EnumDataViewModel arg = (global::BrilaTro.API.EnumDataViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2206_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.SettingViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.SettingViewModel>)instance;
            global::BrilaTro.API.SettingViewModel arg = (global::BrilaTro.API.SettingViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2207_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.SettingViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.SettingViewModel>)instance;
            global::BrilaTro.API.SettingViewModel arg = (global::BrilaTro.API.SettingViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2209_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.SettingViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.SettingViewModel>)instance;
            global::BrilaTro.API.SettingViewModel arg = (global::BrilaTro.API.SettingViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2213_IncrementalList(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserViewModel>)instance;
            global::BrilaTro.API.UserViewModel arg = (global::BrilaTro.API.UserViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2216_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserLoginInfo> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserLoginInfo>)instance;
            global::BrilaTro.API.UserLoginInfo arg = (global::BrilaTro.API.UserLoginInfo)item;
            collection.Add(arg);
        }
        private void VectorAdd_2217_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserLoginInfo> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserLoginInfo>)instance;
            global::BrilaTro.API.UserLoginInfo arg = (global::BrilaTro.API.UserLoginInfo)item;
            collection.Add(arg);
        }
        private void VectorAdd_2219_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.UI.ViewModels.NotificationIndex> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.UI.ViewModels.NotificationIndex>)instance;
            global::BrilaTro.UI.ViewModels.NotificationIndex arg = (global::BrilaTro.UI.ViewModels.NotificationIndex)item;
            collection.Add(arg);
        }
        private void VectorAdd_2220_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.UI.ViewModels.NotificationIndex> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.UI.ViewModels.NotificationIndex>)instance;
            global::BrilaTro.UI.ViewModels.NotificationIndex arg = (global::BrilaTro.UI.ViewModels.NotificationIndex)item;
            collection.Add(arg);
        }
        private void VectorAdd_2224_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserEditViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserEditViewModel>)instance;
            global::BrilaTro.API.UserEditViewModel arg = (global::BrilaTro.API.UserEditViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2225_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserEditViewModel> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.UserEditViewModel>)instance;
            global::BrilaTro.API.UserEditViewModel arg = (global::BrilaTro.API.UserEditViewModel)item;
            collection.Add(arg);
        }
        private void VectorAdd_2228_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.CloneOptions> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.CloneOptions>)instance;
            global::BrilaTro.API.CloneOptions arg = (global::BrilaTro.API.CloneOptions)item;
            collection.Add(arg);
        }
        private void VectorAdd_2229_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.CloneOptions> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.CloneOptions>)instance;
            global::BrilaTro.API.CloneOptions arg = (global::BrilaTro.API.CloneOptions)item;
            collection.Add(arg);
        }
        private void VectorAdd_2230_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ParameterDefinitionCategory?> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ParameterDefinitionCategory?>)instance;
            global::BrilaTro.API.ParameterDefinitionCategory? arg = (global::BrilaTro.API.ParameterDefinitionCategory?)item;
            collection.Add(arg);
        }
        private void VectorAdd_2231_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<global::BrilaTro.API.ParameterDefinitionCategory?> collection = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.ParameterDefinitionCategory?>)instance;
            global::BrilaTro.API.ParameterDefinitionCategory? arg = (global::BrilaTro.API.ParameterDefinitionCategory?)item;
            collection.Add(arg);
        }
        private void VectorAdd_2232_ObservableCollection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<int?> collection = (global::System.Collections.Generic.ICollection<int?>)instance;
            int? arg = (int?)item;
            collection.Add(arg);
        }
        private void VectorAdd_2233_Collection(object instance, object item)
        {
            global::System.Collections.Generic.ICollection<int?> collection = (global::System.Collections.Generic.ICollection<int?>)instance;
            int? arg = (int?)item;
            collection.Add(arg);
        }
        private void MapAdd_2234_Dictionary(object instance, object key, object item)
        {
            global::System.Collections.Generic.IDictionary<global::BrilaTro.API.UsageType, global::System.Collections.ObjectModel.ObservableCollection<string>> dictionary = (global::System.Collections.Generic.IDictionary<global::BrilaTro.API.UsageType, global::System.Collections.ObjectModel.ObservableCollection<string>>)instance;
            global::BrilaTro.API.UsageType key0 = (global::BrilaTro.API.UsageType)key;
            global::System.Collections.ObjectModel.ObservableCollection<string> value = (global::System.Collections.ObjectModel.ObservableCollection<string>)item;
            dictionary.Add(key0, value);
        }
    }
}
