namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    using global::System;

    internal partial class XamlTypeInfoProvider
    {
        private void StaticInitializer_1683_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceParamDefsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>).TypeHandle);
        }

        private void StaticInitializer_1684_ServiceParamDefsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceParamDefsPage).TypeHandle);
        }

        private void StaticInitializer_1685_ServiceRatingViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceRatingViewX).TypeHandle);
        }

        private void StaticInitializer_1686_ServiceRatingView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ServiceRatingView).TypeHandle);
        }

        private void StaticInitializer_1687_SettingsConnectivityViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.SettingsConnectivityViewX).TypeHandle);
        }

        private void StaticInitializer_1688_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ConfigViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>).TypeHandle);
        }

        private void StaticInitializer_1689_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ConfigViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>).TypeHandle);
        }

        private void StaticInitializer_1690_ConfigViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.ConfigViewModel).TypeHandle);
        }

        private void StaticInitializer_1691_SettingsConnectivityView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.SettingsConnectivityView).TypeHandle);
        }

        private void StaticInitializer_1692_SettingsPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.SettingsPageX).TypeHandle);
        }

        private void StaticInitializer_1693_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.SettingsView, global::BrilaTro.Common.ViewModels.ConfigViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>).TypeHandle);
        }

        private void StaticInitializer_1694_SettingsView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.SettingsView).TypeHandle);
        }

        private void StaticInitializer_1695_SettingsViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.SettingsViewX).TypeHandle);
        }

        private void StaticInitializer_1696_SettingsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.SettingsPage).TypeHandle);
        }

        private void StaticInitializer_1697_SettingsThemeViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.SettingsThemeViewX).TypeHandle);
        }

        private void StaticInitializer_1698_SettingsThemeView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.SettingsThemeView).TypeHandle);
        }

        private void StaticInitializer_1699_StudioSetupViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.StudioSetupViewX).TypeHandle);
        }

        private void StaticInitializer_1700_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.StudioSetupViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>).TypeHandle);
        }

        private void StaticInitializer_1701_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.StudioSetupViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>).TypeHandle);
        }

        private void StaticInitializer_1702_StudioSetupViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.StudioSetupViewModel).TypeHandle);
        }

        private void StaticInitializer_1703_StudioSetupView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.StudioSetupView).TypeHandle);
        }

        private void StaticInitializer_1704_CustomLabelPopupControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.CustomLabelPopupControl).TypeHandle);
        }

        private void StaticInitializer_1705_CustomLabelOptions()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.CustomLabelOptions).TypeHandle);
        }

        private void StaticInitializer_1706_GenericPopup()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPopup).TypeHandle);
        }

        private void StaticInitializer_1707_ObservableCollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>).TypeHandle);
        }

        private void StaticInitializer_1708_Collection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.DataTypeViewModel>).TypeHandle);
        }

        private void StaticInitializer_1709_Nullable()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<global::BrilaTro.API.DataTypeCategory>).TypeHandle);
        }

        private void StaticInitializer_1710_DocumentLabelPreviewControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentLabelPreviewControl).TypeHandle);
        }

        private void StaticInitializer_1711_DocumentPreviewViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel).TypeHandle);
        }

        private void StaticInitializer_1712_StudioViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.StudioViewX).TypeHandle);
        }

        private void StaticInitializer_1713_DocumentVerificationView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentVerificationView).TypeHandle);
        }

        private void StaticInitializer_1714_DocumentVerificationViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentVerificationViewX).TypeHandle);
        }

        private void StaticInitializer_1715_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>).TypeHandle);
        }

        private void StaticInitializer_1716_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>).TypeHandle);
        }

        private void StaticInitializer_1717_DocumentVerificationViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel).TypeHandle);
        }

        private void StaticInitializer_1718_BasePersistenceDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>).TypeHandle);
        }

        private void StaticInitializer_1719_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>).TypeHandle);
        }

        private void StaticInitializer_1720_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>).TypeHandle);
        }

        private void StaticInitializer_1721_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.VerificationNavigation>).TypeHandle);
        }

        private void StaticInitializer_1722_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.VerificationNavigation>).TypeHandle);
        }

        private void StaticInitializer_1723_StudioView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.StudioView).TypeHandle);
        }

        private void StaticInitializer_1724_ManageCreditViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ManageCreditViewX).TypeHandle);
        }

        private void StaticInitializer_1725_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ManageCreditsViewModel, global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1726_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ManageCreditsViewModel, global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1727_ManageCreditsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.ManageCreditsViewModel).TypeHandle);
        }

        private void StaticInitializer_1728_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ProjectViewModel, global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1729_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel, global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1730_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1731_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1732_ManageCreditsView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.ManageCreditsView).TypeHandle);
        }

        private void StaticInitializer_1733_TransactionDetailsPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionDetailsPageX).TypeHandle);
        }

        private void StaticInitializer_1734_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionDetailsView, global::BrilaTro.UI.ViewModels.TransactionDetailsViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1735_TransactionDetailsViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.TransactionDetailsViewModel).TypeHandle);
        }

        private void StaticInitializer_1736_BasePersistenceVirtualizedGroupViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceVirtualizedGroupViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1737_BaseVirtualizedGroupViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseVirtualizedGroupViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1738_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1739_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1740_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1741_TransactionDetailsView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionDetailsView).TypeHandle);
        }

        private void StaticInitializer_1742_TransactionDetailsViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionDetailsViewX).TypeHandle);
        }

        private void StaticInitializer_1743_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.TransactionDetailsViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1744_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionDetailsViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1745_TransactionDetailsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionDetailsPage).TypeHandle);
        }

        private void StaticInitializer_1746_BrilaTroDataGridStackedHeaderRow()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BrilaTroDataGridStackedHeaderRow).TypeHandle);
        }

        private void StaticInitializer_1747_BrilaTroDataGridStackedColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BrilaTroDataGridStackedColumn).TypeHandle);
        }

        private void StaticInitializer_1748_BrilaTroDataGridSummaryRow()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BrilaTroDataGridSummaryRow).TypeHandle);
        }

        private void StaticInitializer_1749_BrilaTroDataGridSummaryColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BrilaTroDataGridSummaryColumn).TypeHandle);
        }

        private void StaticInitializer_1750_GridSummaryColumn()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Syncfusion.UI.Xaml.DataGrid.GridSummaryColumn).TypeHandle);
        }

        private void StaticInitializer_1751_TransactionDetailsNavigationClearFiltersButton()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Controls.TransactionDetailsNavigationClearFiltersButton).TypeHandle);
        }

        private void StaticInitializer_1752_ClearNavigationFiltersButton()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1753_TransactionDetailsNavigation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation).TypeHandle);
        }

        private void StaticInitializer_1754_TransactionServicePageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionServicePageX).TypeHandle);
        }

        private void StaticInitializer_1755_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionServiceView, global::BrilaTro.UI.ViewModels.TransactionServiceViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1756_TransactionServiceViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.TransactionServiceViewModel).TypeHandle);
        }

        private void StaticInitializer_1757_BasePersistenceVirtualizedDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceVirtualizedDataViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1758_BasePersistenceDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1759_BaseDataViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1760_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1761_TransactionServiceView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionServiceView).TypeHandle);
        }

        private void StaticInitializer_1762_TransactionServiceViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionServiceViewX).TypeHandle);
        }

        private void StaticInitializer_1763_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1764_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1765_TransactionServicePage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionServicePage).TypeHandle);
        }

        private void StaticInitializer_1766_TransactionsPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionsPageX).TypeHandle);
        }

        private void StaticInitializer_1767_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView, global::BrilaTro.UI.ViewModels.TransactionViewModel, global::BrilaTro.UI.ViewModels.TransactionsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1768_TransactionViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.TransactionViewModel).TypeHandle);
        }

        private void StaticInitializer_1769_BasePersistenceGroupViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BasePersistenceGroupViewModel<global::BrilaTro.Common.ViewModels.AccountBalanceItem, global::BrilaTro.Common.ViewModels.AccountBalanceItem, global::BrilaTro.Common.ViewModels.AccountBalanceGroup, global::BrilaTro.UI.ViewModels.TransactionsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1770_BaseGroupViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseGroupViewModel<global::BrilaTro.Common.ViewModels.AccountBalanceItem, global::BrilaTro.Common.ViewModels.AccountBalanceItem, global::BrilaTro.Common.ViewModels.AccountBalanceGroup, global::BrilaTro.UI.ViewModels.TransactionsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1771_BaseSelectedViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.AccountBalanceItem, global::BrilaTro.UI.ViewModels.TransactionsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1772_BaseViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.TransactionsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1773_CoreViewModel()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1774_TransactionsView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionsView).TypeHandle);
        }

        private void StaticInitializer_1775_TransactionsViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionsViewX).TypeHandle);
        }

        private void StaticInitializer_1776_BaseContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel, global::BrilaTro.UI.ViewModels.TransactionsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1777_CoreContentView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel, global::BrilaTro.UI.ViewModels.TransactionsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1778_TransactionsPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.TransactionsPage).TypeHandle);
        }

        private void StaticInitializer_1779_CustomTransactionsAggregate()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.CustomAggregates.CustomTransactionsAggregate).TypeHandle);
        }

        private void StaticInitializer_1780_TransactionsNavigationClearFiltersButton()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Controls.TransactionsNavigationClearFiltersButton).TypeHandle);
        }

        private void StaticInitializer_1781_ClearNavigationFiltersButton()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.TransactionsNavigation>).TypeHandle);
        }

        private void StaticInitializer_1782_TransactionsNavigation()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.ViewModels.TransactionsNavigation).TypeHandle);
        }

        private void StaticInitializer_1783_WalletViewX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.WalletViewX).TypeHandle);
        }

        private void StaticInitializer_1784_WalletSelectionControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.WalletSelectionControl).TypeHandle);
        }

        private void StaticInitializer_1785_BindableBaseSelectionControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Controls.BindableBaseSelectionControl<global::BrilaTro.Common.Wallet>).TypeHandle);
        }

        private void StaticInitializer_1786_ICollection()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.Generic.ICollection<global::BrilaTro.Common.Wallet>).TypeHandle);
        }

        private void StaticInitializer_1787_Wallet()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Wallet).TypeHandle);
        }

        private void StaticInitializer_1788_WalletView()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.WalletView).TypeHandle);
        }

        private void StaticInitializer_1789_DocumentVerificationPageX()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentVerificationPageX).TypeHandle);
        }

        private void StaticInitializer_1790_GenericPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentVerificationView, global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>).TypeHandle);
        }

        private void StaticInitializer_1791_DocumentVerificationPage()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.UI.Views.DocumentVerificationPage).TypeHandle);
        }

        private void StaticInitializer_1792_GroupingMultiSelectionListControl()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Common.Views.GroupingMultiSelectionListControl).TypeHandle);
        }
    }
}
