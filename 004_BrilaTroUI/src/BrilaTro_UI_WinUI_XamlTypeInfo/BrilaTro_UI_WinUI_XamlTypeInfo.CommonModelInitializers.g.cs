namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Markup;
    using global::Microsoft.UI.Xaml.Media;
    using global::BrilaTro.Common.ViewModels;
    using global::BrilaTro.Core.ViewModels;
    using global::System.Collections.Generic;
    using global::BrilaTro.API;
    using global::CommunityToolkit.Mvvm.Input;
    using global::System.Collections.ObjectModel;
    using global::BrilaTro;
    using global::Syncfusion.UI.Xaml.DataGrid;

    partial class XamlTypeInfoProvider
    {
        private void StaticInitializer_2033_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.AuditNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2034_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.AuditNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2035_List()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<global::BrilaTro.API.AuditEntity>).TypeHandle);
        }
        private void StaticInitializer_2036_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.AuditViewModel>).TypeHandle);
        }
        private void StaticInitializer_2037_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.AuditViewModel>).TypeHandle);
        }
        private void StaticInitializer_2038_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.AuditViewModel>).TypeHandle);
        }
        private void StaticInitializer_2039_AuditViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.AuditViewModel).TypeHandle);
        }
        private void StaticInitializer_2040_TransactionsAuditViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.TransactionsAuditViewModel).TypeHandle);
        }
        private void StaticInitializer_2041_ServiceEventViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.ServiceEventViewModel).TypeHandle);
        }
        private void StaticInitializer_2042_IncrementalList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.AuditViewModel>).TypeHandle);
        }
        private void StaticInitializer_2043_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::BrilaTro.API.AuditViewModel>).TypeHandle);
        }
        private void StaticInitializer_2044_BundlesViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BundlesViewModel).TypeHandle);
        }
        private void StaticInitializer_2045_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.BundlesViewModel, global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2046_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.BundlesViewModel, global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2047_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2048_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BundlesNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2049_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.BundlesViewModel>).TypeHandle);
        }
        private void StaticInitializer_2050_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.BundlesViewModel>).TypeHandle);
        }
        private void StaticInitializer_2051_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.BundlesViewModel>).TypeHandle);
        }
        private void StaticInitializer_2052_BundleType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.BundleType).TypeHandle);
        }
        private void StaticInitializer_2053_IncrementalList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.BundlesViewModel>).TypeHandle);
        }
        private void StaticInitializer_2054_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::BrilaTro.API.BundlesViewModel>).TypeHandle);
        }
        private void StaticInitializer_2055_ContactsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.ContactsViewModel).TypeHandle);
        }
        private void StaticInitializer_2056_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.ContactViewModel>).TypeHandle);
        }
        private void StaticInitializer_2057_IncrementalList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.ContactViewModel>).TypeHandle);
        }
        private void StaticInitializer_2058_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::BrilaTro.API.ContactViewModel>).TypeHandle);
        }
        private void StaticInitializer_2059_MessageViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.MessageViewModel).TypeHandle);
        }
        private void StaticInitializer_2060_ProcessOptionsNavigationParameter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter).TypeHandle);
        }
        private void StaticInitializer_2061_ProcessExecutionParameter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ProcessExecutionParameter).TypeHandle);
        }
        private void StaticInitializer_2062_ExecutionParameter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ExecutionParameter).TypeHandle);
        }
        private void StaticInitializer_2063_ProcessOptionsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.ProcessOptionsViewModel).TypeHandle);
        }
        private void StaticInitializer_2064_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::ProcessExecutionParameter, global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2065_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2066_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ProcessOptionsNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2067_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::ProcessExecutionParameter>).TypeHandle);
        }
        private void StaticInitializer_2068_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::ProcessExecutionParameter>).TypeHandle);
        }
        private void StaticInitializer_2069_List()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<int>).TypeHandle);
        }
        private void StaticInitializer_2070_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::ProcessExecutionParameter>).TypeHandle);
        }
        private void StaticInitializer_2071_TrainOptionsNavigationParameter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter).TypeHandle);
        }
        private void StaticInitializer_2072_TrainExecutionParameter()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::TrainExecutionParameter).TypeHandle);
        }
        private void StaticInitializer_2073_TrainOptionsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.TrainOptionsViewModel).TypeHandle);
        }
        private void StaticInitializer_2074_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::TrainExecutionParameter, global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2075_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2076_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.TrainOptionsNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2077_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::TrainExecutionParameter>).TypeHandle);
        }
        private void StaticInitializer_2078_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::TrainExecutionParameter>).TypeHandle);
        }
        private void StaticInitializer_2079_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::TrainExecutionParameter>).TypeHandle);
        }
        private void StaticInitializer_2080_ErrorsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.ErrorsViewModel).TypeHandle);
        }
        private void StaticInitializer_2081_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2082_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Core.Error, global::BrilaTro.Common.ViewModels.ErrorsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2083_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2084_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ErrorsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2085_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.Core.Error>).TypeHandle);
        }
        private void StaticInitializer_2086_IncrementalList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.Core.Error>).TypeHandle);
        }
        private void StaticInitializer_2087_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::BrilaTro.Core.Error>).TypeHandle);
        }
        private void StaticInitializer_2088_GroupedPaymentsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel).TypeHandle);
        }
        private void StaticInitializer_2089_BaseGroup()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.BaseGroup<global::System.Nullable<int>, global::BrilaTro.API.PaymentViewModel>).TypeHandle);
        }
        private void StaticInitializer_2090_IList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.IList<global::BrilaTro.API.PaymentViewModel>).TypeHandle);
        }
        private void StaticInitializer_2091_PaymentViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.PaymentViewModel).TypeHandle);
        }
        private void StaticInitializer_2092_PaymentStatus()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.PaymentStatus).TypeHandle);
        }
        private void StaticInitializer_2093_LogsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.LogsViewModel).TypeHandle);
        }
        private void StaticInitializer_2094_BasePersistenceDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.LogViewModel, global::BrilaTro.Common.ViewModels.LogsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2095_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.LogViewModel, global::BrilaTro.Common.ViewModels.LogsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2096_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.LogViewModel, global::BrilaTro.Common.ViewModels.LogsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2097_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2098_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.LogsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2099_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.LogViewModel>).TypeHandle);
        }
        private void StaticInitializer_2100_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.LogViewModel>).TypeHandle);
        }
        private void StaticInitializer_2101_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.LogViewModel>).TypeHandle);
        }
        private void StaticInitializer_2102_LogViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.LogViewModel).TypeHandle);
        }
        private void StaticInitializer_2103_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::BrilaTro.API.LogType>).TypeHandle);
        }
        private void StaticInitializer_2104_LogType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.LogType).TypeHandle);
        }
        private void StaticInitializer_2105_IncrementalList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.LogViewModel>).TypeHandle);
        }
        private void StaticInitializer_2106_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::BrilaTro.API.LogViewModel>).TypeHandle);
        }
        private void StaticInitializer_2107_NotificationsNavigation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.NotificationsNavigation).TypeHandle);
        }
        private void StaticInitializer_2108_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationViewModel>).TypeHandle);
        }
        private void StaticInitializer_2109_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.NotificationViewModel>).TypeHandle);
        }
        private void StaticInitializer_2110_NotificationViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.NotificationViewModel).TypeHandle);
        }
        private void StaticInitializer_2111_NotificationStatus()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.NotificationStatus).TypeHandle);
        }
        private void StaticInitializer_2112_NotificationLevel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.NotificationLevel).TypeHandle);
        }
        private void StaticInitializer_2113_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.NotificationAttachmentViewModel>).TypeHandle);
        }
        private void StaticInitializer_2114_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.NotificationAttachmentViewModel>).TypeHandle);
        }
        private void StaticInitializer_2115_NotificationAttachmentViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.NotificationAttachmentViewModel).TypeHandle);
        }
        private void StaticInitializer_2116_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::BrilaTro.API.NotificationStatus>).TypeHandle);
        }
        private void StaticInitializer_2117_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::BrilaTro.API.NotificationArea>).TypeHandle);
        }
        private void StaticInitializer_2118_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::BrilaTro.API.NotificationEvent>).TypeHandle);
        }
        private void StaticInitializer_2119_NotificationsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.NotificationsViewModel).TypeHandle);
        }
        private void StaticInitializer_2120_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2121_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.NotificationViewModel, global::BrilaTro.Common.ViewModels.NotificationsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2122_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2123_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.NotificationsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2124_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.NotificationViewModel>).TypeHandle);
        }
        private void StaticInitializer_2125_IncrementalList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.NotificationViewModel>).TypeHandle);
        }
        private void StaticInitializer_2126_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::BrilaTro.API.NotificationViewModel>).TypeHandle);
        }
        private void StaticInitializer_2127_PaymentsNavigation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.PaymentsNavigation).TypeHandle);
        }
        private void StaticInitializer_2128_ChartGroup()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.ChartGroup).TypeHandle);
        }
        private void StaticInitializer_2129_PaymentsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.PaymentsViewModel).TypeHandle);
        }
        private void StaticInitializer_2130_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.PaymentsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2131_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.PaymentViewModel, global::BrilaTro.Common.ViewModels.PaymentsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2132_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.PaymentsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2133_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.PaymentsNavigation>).TypeHandle);
        }
        private void StaticInitializer_2134_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel>).TypeHandle);
        }
        private void StaticInitializer_2135_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.ViewModels.GroupedPaymentsViewModel>).TypeHandle);
        }
        private void StaticInitializer_2136_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.ChartGroup>).TypeHandle);
        }
        private void StaticInitializer_2137_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.ViewModels.ChartGroup>).TypeHandle);
        }
        private void StaticInitializer_2138_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.PaymentsChartData>).TypeHandle);
        }
        private void StaticInitializer_2139_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.ViewModels.PaymentsChartData>).TypeHandle);
        }
        private void StaticInitializer_2140_PaymentsChartData()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.PaymentsChartData).TypeHandle);
        }
        private void StaticInitializer_2141_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.PaymentViewModel>).TypeHandle);
        }
        private void StaticInitializer_2142_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.PaymentViewModel>).TypeHandle);
        }
        private void StaticInitializer_2143_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.PaymentViewModel>).TypeHandle);
        }
        private void StaticInitializer_2144_IncrementalList()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.IncrementalList<global::BrilaTro.API.PaymentViewModel>).TypeHandle);
        }
        private void StaticInitializer_2145_Action()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<global::BrilaTro.API.PaymentViewModel>).TypeHandle);
        }
        private void StaticInitializer_2146_PurchaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.PurchaseViewModel).TypeHandle);
        }
        private void StaticInitializer_2147_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.BundlesViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>).TypeHandle);
        }
        private void StaticInitializer_2148_LogEvent()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.LogEvent).TypeHandle);
        }
        private void StaticInitializer_2149_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.LogEvent>).TypeHandle);
        }
        private void StaticInitializer_2150_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.Common.ViewModels.LogEvent>).TypeHandle);
        }
        private void StaticInitializer_2151_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<global::BrilaTro.API.LogEvent>).TypeHandle);
        }
        private void StaticInitializer_2152_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.LogEvent>).TypeHandle);
        }
    }
}

#pragma warning restore 101

#pragma warning restore 105

#pragma warning restore CS0105
