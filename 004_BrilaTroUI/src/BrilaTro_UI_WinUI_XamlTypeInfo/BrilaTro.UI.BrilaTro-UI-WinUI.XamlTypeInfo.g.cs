namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Collections.Generic;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal partial class XamlTypeInfoProvider
    {
        private void StaticInitializer_1571_ParamDefAnalyticsGridPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ParamDefAnalyticsGridPageX).TypeHandle);
        }

        private void StaticInitializer_1572_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ParamDefAnalyticsGridView, global::BrilaTro.UI.ViewModels.ParamDefAnalyticsViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation>).TypeHandle);
        }

        private void StaticInitializer_1573_ParamDefAnalyticsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.ParamDefAnalyticsViewModel).TypeHandle);
        }

        private void StaticInitializer_1574_BasePersistenceDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.VerificationSummary, global::BrilaTro.UI.ViewModels.ParamDefNavigation>).TypeHandle);
        }

        private void StaticInitializer_1575_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.VerificationSummary, global::BrilaTro.UI.ViewModels.ParamDefNavigation>).TypeHandle);
        }

        private void StaticInitializer_1576_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.VerificationSummary, global::BrilaTro.UI.ViewModels.ParamDefNavigation>).TypeHandle);
        }

        private void StaticInitializer_1577_ParamDefAnalyticsGridView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ParamDefAnalyticsGridView).TypeHandle);
        }

        private void StaticInitializer_1578_ParamDefAnalyticsGridViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ParamDefAnalyticsGridViewX).TypeHandle);
        }

        private void StaticInitializer_1579_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ParamDefAnalyticsViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation>).TypeHandle);
        }

        private void StaticInitializer_1580_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ParamDefAnalyticsViewModel, global::BrilaTro.UI.ViewModels.ParamDefNavigation>).TypeHandle);
        }

        private void StaticInitializer_1581_ParamDefAnalyticsGridPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ParamDefAnalyticsGridPage).TypeHandle);
        }

        private void StaticInitializer_1582_ServiceEventsPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceEventsPageX).TypeHandle);
        }

        private void StaticInitializer_1583_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceEventsView, global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1584_ServiceEventsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.ServiceEventsViewModel).TypeHandle);
        }

        private void StaticInitializer_1585_BasePersistenceDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.UI.ViewModels.ServiceEventViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1586_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.UI.ViewModels.ServiceEventViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1587_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.UI.ViewModels.ServiceEventViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1588_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1589_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1590_ServiceEventsView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceEventsView).TypeHandle);
        }

        private void StaticInitializer_1591_ServiceEventsViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceEventsViewX).TypeHandle);
        }

        private void StaticInitializer_1592_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1593_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceEventsViewModel, global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1594_ServiceEventsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceEventsPage).TypeHandle);
        }

        private void StaticInitializer_1595_ServiceEventTypeEnumControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.ServiceEventTypeEnumControl).TypeHandle);
        }

        private void StaticInitializer_1596_EnumFlagsControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventType>).TypeHandle);
        }

        private void StaticInitializer_1597_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceEventType>).TypeHandle);
        }

        private void StaticInitializer_1598_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ServiceEventType>).TypeHandle);
        }

        private void StaticInitializer_1599_ServiceEventType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.ServiceEventType).TypeHandle);
        }

        private void StaticInitializer_1600_List()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, string>>).TypeHandle);
        }

        private void StaticInitializer_1601_KeyValueCheckPair()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType, string>).TypeHandle);
        }

        private void StaticInitializer_1602_ServiceEventStatusEnumControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.ServiceEventStatusEnumControl).TypeHandle);
        }

        private void StaticInitializer_1603_EnumFlagsControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>).TypeHandle);
        }

        private void StaticInitializer_1604_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceEventStatus>).TypeHandle);
        }

        private void StaticInitializer_1605_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ServiceEventStatus>).TypeHandle);
        }

        private void StaticInitializer_1606_ServiceEventStatus()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.ServiceEventStatus).TypeHandle);
        }

        private void StaticInitializer_1607_List()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, string>>).TypeHandle);
        }

        private void StaticInitializer_1608_KeyValueCheckPair()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus, string>).TypeHandle);
        }

        private void StaticInitializer_1609_ServiceEventsNavigationClearFiltersButton()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Controls.ServiceEventsNavigationClearFiltersButton).TypeHandle);
        }

        private void StaticInitializer_1610_ClearNavigationFiltersButton()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1611_ServiceEventsNavigation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.ServiceEventsNavigation).TypeHandle);
        }

        private void StaticInitializer_1612_ServicesPricingPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServicesPricingPageX).TypeHandle);
        }

        private void StaticInitializer_1613_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>).TypeHandle);
        }

        private void StaticInitializer_1614_ServicesPricingViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.ServicesPricingViewModel).TypeHandle);
        }

        private void StaticInitializer_1615_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>).TypeHandle);
        }

        private void StaticInitializer_1616_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>).TypeHandle);
        }

        private void StaticInitializer_1617_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>).TypeHandle);
        }

        private void StaticInitializer_1618_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>).TypeHandle);
        }

        private void StaticInitializer_1619_ServicesPricingView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServicesPricingView).TypeHandle);
        }

        private void StaticInitializer_1620_ServicesPricingViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServicesPricingViewX).TypeHandle);
        }

        private void StaticInitializer_1621_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>).TypeHandle);
        }

        private void StaticInitializer_1622_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>).TypeHandle);
        }

        private void StaticInitializer_1623_ServicesPricingPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServicesPricingPage).TypeHandle);
        }

        private void StaticInitializer_1624_BasicServicePageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.BasicServicePageX).TypeHandle);
        }

        private void StaticInitializer_1625_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_1626_ServiceViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.ServiceViewModel).TypeHandle);
        }

        private void StaticInitializer_1627_BaseServiceViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.BaseServiceViewModel<global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_1628_BaseProjectViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_1629_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_1630_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_1631_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_1632_BasicServiceView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.BasicServiceView).TypeHandle);
        }

        private void StaticInitializer_1633_BasicServiceViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.BasicServiceViewX).TypeHandle);
        }

        private void StaticInitializer_1634_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_1635_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_1636_BasicServicePage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.BasicServicePage).TypeHandle);
        }

        private void StaticInitializer_1637_FluentSymbolIcon()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Fluent.Icons.FluentSymbolIcon).TypeHandle);
        }

        private void StaticInitializer_1638_FluentSymbol()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Fluent.Icons.Data.FluentSymbol).TypeHandle);
        }

        private void StaticInitializer_1639_ServiceInfoControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceInfoControl).TypeHandle);
        }

        private void StaticInitializer_1640_AsyncRelayCommand()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand<string>).TypeHandle);
        }

        private void StaticInitializer_1641_ServiceTypeViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.ServiceTypeViewModel).TypeHandle);
        }

        private void StaticInitializer_1642_ServiceChargesPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceChargesPageX).TypeHandle);
        }

        private void StaticInitializer_1643_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceChargesView, global::BrilaTro.UI.ViewModels.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>).TypeHandle);
        }

        private void StaticInitializer_1644_ServiceChargeViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.ServiceChargeViewModel).TypeHandle);
        }

        private void StaticInitializer_1645_BasePersistenceDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>).TypeHandle);
        }

        private void StaticInitializer_1646_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>).TypeHandle);
        }

        private void StaticInitializer_1647_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>).TypeHandle);
        }

        private void StaticInitializer_1648_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>).TypeHandle);
        }

        private void StaticInitializer_1649_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>).TypeHandle);
        }

        private void StaticInitializer_1650_ServiceChargesView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceChargesView).TypeHandle);
        }

        private void StaticInitializer_1651_ServiceChargesViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceChargesViewX).TypeHandle);
        }

        private void StaticInitializer_1652_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>).TypeHandle);
        }

        private void StaticInitializer_1653_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>).TypeHandle);
        }

        private void StaticInitializer_1654_ServiceChargesPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceChargesPage).TypeHandle);
        }

        private void StaticInitializer_1655_BrilaTroGridDateColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BrilaTroGridDateColumn).TypeHandle);
        }

        private void StaticInitializer_1656_GridDateColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn).TypeHandle);
        }

        private void StaticInitializer_1657_DateTimeOffset()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.DateTimeOffset).TypeHandle);
        }

        private void StaticInitializer_1658_DateTimeEditMode()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.Editors.DateTimeEditMode).TypeHandle);
        }

        private void StaticInitializer_1659_ChargeStatusSelectionControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.ChargeStatusSelectionControl).TypeHandle);
        }

        private void StaticInitializer_1660_EnumSelectionControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ChargeStatus>).TypeHandle);
        }

        private void StaticInitializer_1661_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::BrilaTro.API.ChargeStatus>).TypeHandle);
        }

        private void StaticInitializer_1662_ChargeStatus()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.API.ChargeStatus).TypeHandle);
        }

        private void StaticInitializer_1663_List()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ChargeStatus, string>>).TypeHandle);
        }

        private void StaticInitializer_1664_KeyValueCheckPair()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ChargeStatus, string>).TypeHandle);
        }

        private void StaticInitializer_1665_RatingControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.RatingControl).TypeHandle);
        }

        private void StaticInitializer_1666_RatingItemInfo()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.RatingItemInfo).TypeHandle);
        }

        private void StaticInitializer_1667_HorizontalViewBox()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.HorizontalViewBox).TypeHandle);
        }

        private void StaticInitializer_1668_ServiceNestedControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceNestedControl).TypeHandle);
        }

        private void StaticInitializer_1669_ServiceOrderType()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceOrderType).TypeHandle);
        }

        private void StaticInitializer_1670_ServiceNestedDependencyControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceNestedDependencyControl).TypeHandle);
        }

        private void StaticInitializer_1671_ServiceNestedInfoControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceNestedInfoControl).TypeHandle);
        }

        private void StaticInitializer_1672_ServicePageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServicePageX).TypeHandle);
        }

        private void StaticInitializer_1673_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>).TypeHandle);
        }

        private void StaticInitializer_1674_ServiceView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceView).TypeHandle);
        }

        private void StaticInitializer_1675_ServiceViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceViewX).TypeHandle);
        }

        private void StaticInitializer_1676_ServicePage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServicePage).TypeHandle);
        }

        private void StaticInitializer_1677_ServiceParamDefsPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceParamDefsPageX).TypeHandle);
        }

        private void StaticInitializer_1678_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceParamDefsView, global::BrilaTro.UI.ViewModels.ServiceParamDefsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>).TypeHandle);
        }

        private void StaticInitializer_1679_ServiceParamDefsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.ServiceParamDefsViewModel).TypeHandle);
        }

        private void StaticInitializer_1680_ServiceParamDefsView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceParamDefsView).TypeHandle);
        }

        private void StaticInitializer_1681_ServiceParamDefsViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceParamDefsViewX).TypeHandle);
        }

        private void StaticInitializer_1682_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServiceParamDefsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>).TypeHandle);
        }
    }
}
