/*
 * Holds parameterless factory methods on the partial class XamlTypeInfoProvider; each one builds a
 * single concrete type with its no-argument constructor and returns it as object. The methods keep
 * no fields and share no state, so each call yields a fresh instance and they can run in any order
 * or repeatedly. The types come in clusters per screen: a page and its X variant, a GenericPage
 * closed over view, view model and navigation type, the view model, a layered set of generic view
 * models, the views and two generic content views closed over the same view model and navigation
 * pair. The number in each method name is what separates activators whose remaining names repeat,
 * such as the several GenericPage ones, which build different closed types. The choice of which
 * activator runs is made outside these methods.
 */
namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    using System.Windows.Markup;

    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Builds an empty list whose elements are KeyValueCheckPair keyed by ServiceEventType with
        /// a string value. The element type is fixed in code, so a list with another enum key needs
        /// its own activator, as the ServiceEventStatus and ChargeStatus lists below have.
        /// </summary>
        private object Activate_1600_List()
        {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType,string>>();
        }

        /// <summary>
        /// Returns one pair of the same closed type the list above holds. No key or value is set
        /// here, so the caller gets whatever state the parameterless constructor leaves.
        /// </summary>
        private object Activate_1601_KeyValueCheckPair()
        {
            return new global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventType,string>();
        }

        /// <summary>
        /// The named control and the generic EnumFlagsControl closed over ServiceEventStatus below
        /// are built by separate activators, so either can be created without the other.
        /// </summary>
        private object Activate_1602_ServiceEventStatusEnumControl()
        {
            global::BrilaTro.Common.Controls.ServiceEventStatusEnumControl returnValue = new global::BrilaTro.Common.Controls.ServiceEventStatusEnumControl();
            // Storing the new object in a typed local before returning changes nothing; it behaves
            // exactly like the activators that return the new expression directly.
            return returnValue;
        }

        /// <summary>
        /// The enum argument is part of the closed type, so EnumFlagsControl over
        /// ServiceEventStatus and any other enum are distinct types that each need their own
        /// activator.
        /// </summary>
        private object Activate_1603_EnumFlagsControl()
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus> returnValue = new global::BrilaTro.Common.Controls.EnumFlagsControl<global::BrilaTro.API.ServiceEventStatus>();
            return returnValue;
        }

        /// <summary>
        /// Starts empty. Unlike the plain Collection built next, an ObservableCollection raises
        /// CollectionChanged when items are added, removed or replaced, so code relying on change
        /// notification must get this one.
        /// </summary>
        private object Activate_1604_ObservableCollection()
        {
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceEventStatus>();
        }

        /// <summary>
        /// Same element type as the observable collection above but without change notification;
        /// the two are separate types, and one cannot stand in for the other where that
        /// notification is needed.
        /// </summary>
        private object Activate_1605_Collection()
        {
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.ServiceEventStatus>();
        }

        /// <summary>
        /// Same shape as the ServiceEventType list at the top but keyed by ServiceEventStatus.
        /// Because the key type differs, the two lists are distinct closed types and are not
        /// interchangeable.
        /// </summary>
        private object Activate_1607_List()
        {
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus,string>>();
        }

        /// <summary>
        /// Matches the element type of the ServiceEventStatus list above; like the other pair
        /// activators, it sets no key or value.
        /// </summary>
        private object Activate_1608_KeyValueCheckPair()
        {
            return new global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ServiceEventStatus,string>();
        }

        /// <summary>
        /// The named clear-filters button and the generic ClearNavigationFiltersButton closed over
        /// ServiceEventsNavigation have separate activators, so each can be built on its own.
        /// </summary>
        private object Activate_1609_ServiceEventsNavigationClearFiltersButton()
        {
            global::BrilaTro.UI.Controls.ServiceEventsNavigationClearFiltersButton returnValue = new global::BrilaTro.UI.Controls.ServiceEventsNavigationClearFiltersButton();
            return returnValue;
        }

        /// <summary>
        /// The navigation type argument fixes the closed type; the TransactionDetails and
        /// Transactions buttons further down close the same generic over their own navigation types
        /// and are different types.
        /// </summary>
        private object Activate_1610_ClearNavigationFiltersButton()
        {
            global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation> returnValue = new global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.ServiceEventsNavigation>();
            return returnValue;
        }

        /// <summary>
        /// Builds the navigation type that the clear-filters generic above is closed over. A fresh
        /// instance comes back on every call; nothing is shared with the button instances.
        /// </summary>
        private object Activate_1611_ServiceEventsNavigation()
        {
            global::BrilaTro.UI.ViewModels.ServiceEventsNavigation returnValue = new global::BrilaTro.UI.ViewModels.ServiceEventsNavigation();
            return returnValue;
        }

        /// <summary>
        /// The X page and the plain ServicesPricingPage further down are two separate types with
        /// separate activators.
        /// </summary>
        private object Activate_1612_ServicesPricingPageX()
        {
            global::BrilaTro.UI.Views.ServicesPricingPageX returnValue = new global::BrilaTro.UI.Views.ServicesPricingPageX();
            return returnValue;
        }

        /// <summary>
        /// GenericPage takes three arguments in the order view, view model, navigation. Swapping
        /// any of them, or changing one, produces a different closed type, so the order here must
        /// match wherever this closed type is referred to.
        /// </summary>
        private object Activate_1613_GenericPage()
        {
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation> returnValue = new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServicesPricingView, global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>();
            return returnValue;
        }

        /// <summary>
        /// The view model here is the second GenericPage argument above and the first argument of
        /// the pricing BaseContentView and CoreContentView below.
        /// </summary>
        private object Activate_1614_ServicesPricingViewModel()
        {
            global::BrilaTro.UI.ViewModels.ServicesPricingViewModel returnValue = new global::BrilaTro.UI.ViewModels.ServicesPricingViewModel();
            return returnValue;
        }

        /// <summary>
        /// The base view model chain for pricing runs BaseDataViewModel, BaseSelectedViewModel,
        /// BaseViewModel, CoreViewModel. Each level is registered with the same navigation type,
        /// ServicesPricingNavigation. Its item type comes from BrilaTro.API, not from
        /// BrilaTro.UI.ViewModels.
        /// </summary>
        private object Activate_1615_BaseDataViewModel()
        {
            // BaseDataViewModel takes two arguments, item type first and navigation second; here
            // the item is BrilaTro.API.ServiceTypeViewModel, which is also activated on its own
            // further down.
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>();
        }

        private object Activate_1616_BaseSelectedViewModel()
        {
            // Closed over the same item and navigation pair as the BaseDataViewModel above, so
            // changing one pair without the other makes the two activators name mismatched types.
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>();
        }

        private object Activate_1617_BaseViewModel()
        {
            // BaseViewModel is closed over the navigation type alone, so every use of
            // BaseViewModel with ServicesPricingNavigation refers to this single closed type.
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>();
        }

        private object Activate_1618_CoreViewModel()
        {
            // CoreViewModel comes from BrilaTro.Core.ViewModels rather than
            // BrilaTro.Common.ViewModels, and like BaseViewModel it takes only the navigation
            // type.
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>();
        }

        /// <summary>
        /// The plain view is the first GenericPage argument for the pricing page; the X variant is
        /// built by the next activator as an independent type.
        /// </summary>
        private object Activate_1619_ServicesPricingView()
        {
            global::BrilaTro.UI.Views.ServicesPricingView returnValue = new global::BrilaTro.UI.Views.ServicesPricingView();
            return returnValue;
        }

        /// <summary>
        /// An independent type from ServicesPricingView; building one does not create the other.
        /// </summary>
        private object Activate_1620_ServicesPricingViewX()
        {
            global::BrilaTro.UI.Views.ServicesPricingViewX returnValue = new global::BrilaTro.UI.Views.ServicesPricingViewX();
            return returnValue;
        }

        private object Activate_1621_BaseContentView()
        {
            // BaseContentView takes view model then navigation, not the view type, so it pairs
            // ServicesPricingViewModel with ServicesPricingNavigation exactly as the GenericPage
            // does in its last two slots.
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>();
        }

        private object Activate_1622_CoreContentView()
        {
            // Same argument pair as the BaseContentView above, but from the BrilaTro.Core.Views
            // namespace; the two closed types are distinct.
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServicesPricingViewModel, global::BrilaTro.UI.ViewModels.ServicesPricingNavigation>();
        }

        private object Activate_1623_ServicesPricingPage()
        {
            // Plain page counterpart of ServicesPricingPageX; each is created by its own
            // activator.
            global::BrilaTro.UI.Views.ServicesPricingPage returnValue = new global::BrilaTro.UI.Views.ServicesPricingPage();
            return returnValue;
        }

        /// <summary>
        /// Starts the BasicService cluster, whose view model and navigation pair is shared with the
        /// ServicePage cluster further down.
        /// </summary>
        private object Activate_1624_BasicServicePageX()
        {
            global::BrilaTro.UI.Views.BasicServicePageX returnValue = new global::BrilaTro.UI.Views.BasicServicePageX();
            return returnValue;
        }

        private object Activate_1625_GenericPage()
        {
            // The navigation argument here is BrilaTro.Common.ViewModels.ProjectServiceNavigation,
            // from the Common namespace rather than UI.ViewModels. The ServiceView GenericPage
            // further down uses the same view model and navigation with a different view.
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> returnValue = new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.BasicServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>();
            return returnValue;
        }

        private object Activate_1626_ServiceViewModel()
        {
            // This view model is the second argument of both the BasicServiceView and ServiceView
            // GenericPages, and the first argument of the content views closed over
            // ProjectServiceNavigation.
            global::BrilaTro.UI.ViewModels.ServiceViewModel returnValue = new global::BrilaTro.UI.ViewModels.ServiceViewModel();
            return returnValue;
        }

        /// <summary>
        /// These two bases come from BrilaTro.UI.ViewModels, unlike the Common bases elsewhere.
        /// BaseSelectedViewModel here is closed over API.ProjectViewModel with
        /// ProjectServiceNavigation.
        /// </summary>
        private object Activate_1627_BaseServiceViewModel()
        {
            return new global::BrilaTro.UI.ViewModels.BaseServiceViewModel<global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>();
        }

        private object Activate_1628_BaseProjectViewModel()
        {
            // Like BaseServiceViewModel above, BaseProjectViewModel is closed over the navigation
            // type alone, and both take ProjectServiceNavigation.
            return new global::BrilaTro.UI.ViewModels.BaseProjectViewModel<global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>();
        }

        private object Activate_1629_BaseSelectedViewModel()
        {
            // The ManageCredits cluster closes BaseSelectedViewModel over the same
            // API.ProjectViewModel item but with ManageCreditsNavigation, so the two closed types
            // differ only in their navigation argument.
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>();
        }

        private object Activate_1630_BaseViewModel()
        {
            // Closed over ProjectServiceNavigation only, so this is the one BaseViewModel type for
            // every use with that navigation, including the ServiceView page.
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>();
        }

        private object Activate_1631_CoreViewModel()
        {
            // The Core counterpart closed over the same navigation type as the BaseViewModel
            // above.
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>();
        }

        private object Activate_1632_BasicServiceView()
        {
            // First GenericPage argument for the BasicService page; the X variant is built
            // separately by the next activator.
            global::BrilaTro.UI.Views.BasicServiceView returnValue = new global::BrilaTro.UI.Views.BasicServiceView();
            return returnValue;
        }

        private object Activate_1633_BasicServiceViewX()
        {
            // Independent of BasicServiceView; each has its own activator.
            global::BrilaTro.UI.Views.BasicServiceViewX returnValue = new global::BrilaTro.UI.Views.BasicServiceViewX();
            return returnValue;
        }

        private object Activate_1634_BaseContentView()
        {
            // Both the BasicServiceView and ServiceView pages pair ServiceViewModel with
            // ProjectServiceNavigation, so this closed content view type matches the last two
            // arguments of both GenericPages.
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>();
        }

        private object Activate_1635_CoreContentView()
        {
            // Same view model and navigation pair as the BaseContentView above, from
            // BrilaTro.Core.Views; a distinct closed type.
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>();
        }

        private object Activate_1636_BasicServicePage()
        {
            // Plain page counterpart of BasicServicePageX.
            global::BrilaTro.UI.Views.BasicServicePage returnValue = new global::BrilaTro.UI.Views.BasicServicePage();
            return returnValue;
        }

        private object Activate_1637_FluentSymbolIcon()
        {
            // Builds an icon element from the Fluent.Icons library with default settings; no
            // symbol is assigned here.
            global::Fluent.Icons.FluentSymbolIcon returnValue = new global::Fluent.Icons.FluentSymbolIcon();
            return returnValue;
        }

        private object Activate_1639_ServiceInfoControl()
        {
            // The control type lives in BrilaTro.UI.Views rather than a Controls namespace, so the
            // full name used here must keep that namespace.
            global::BrilaTro.UI.Views.ServiceInfoControl returnValue = new global::BrilaTro.UI.Views.ServiceInfoControl();
            return returnValue;
        }

        private object Activate_1641_ServiceTypeViewModel()
        {
            // BrilaTro.API.ServiceTypeViewModel is the item type that the pricing
            // BaseDataViewModel and BaseSelectedViewModel are closed over; this activator builds a
            // standalone instance of it.
            global::BrilaTro.API.ServiceTypeViewModel returnValue = new global::BrilaTro.API.ServiceTypeViewModel();
            return returnValue;
        }

        private object Activate_1642_ServiceChargesPageX()
        {
            // Starts the ServiceCharges cluster, the first one here to add a persistence layer to
            // its view model set.
            global::BrilaTro.UI.Views.ServiceChargesPageX returnValue = new global::BrilaTro.UI.Views.ServiceChargesPageX();
            return returnValue;
        }

        private object Activate_1643_GenericPage()
        {
            // The page's view model is BrilaTro.UI.ViewModels.ServiceChargeViewModel. The
            // persistence bases below are closed over BrilaTro.API.ServiceChargeViewModel instead.
            // These are two distinct types that share a simple name.
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceChargesView, global::BrilaTro.UI.ViewModels.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation> returnValue = new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceChargesView, global::BrilaTro.UI.ViewModels.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>();
            return returnValue;
        }

        private object Activate_1644_ServiceChargeViewModel()
        {
            // Builds the UI.ViewModels type; the persistence and data activators below use the API
            // type of the same simple name as their item argument.
            global::BrilaTro.UI.ViewModels.ServiceChargeViewModel returnValue = new global::BrilaTro.UI.ViewModels.ServiceChargeViewModel();
            return returnValue;
        }

        private object Activate_1645_BasePersistenceDataViewModel()
        {
            // BasePersistenceDataViewModel takes item then navigation, the same two-argument shape
            // as BaseDataViewModel, and both are closed over the same pair here.
            return new global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.API.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>();
        }

        private object Activate_1646_BaseDataViewModel()
        {
            // Same arguments as the persistence variant above; keeping the item and navigation
            // pair identical across these activators keeps them naming one matching set of closed
            // types.
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>();
        }

        private object Activate_1647_BaseSelectedViewModel()
        {
            // Item argument is BrilaTro.API.ServiceChargeViewModel, not the UI view model of the
            // same simple name.
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>();
        }

        private object Activate_1648_BaseViewModel()
        {
            // Closed over ServiceChargesNavigation alone, so it is the only BaseViewModel type for
            // that navigation.
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>();
        }

        private object Activate_1649_CoreViewModel()
        {
            // Core counterpart closed over the same navigation type.
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>();
        }

        private object Activate_1650_ServiceChargesView()
        {
            // First GenericPage argument for the charges page.
            global::BrilaTro.UI.Views.ServiceChargesView returnValue = new global::BrilaTro.UI.Views.ServiceChargesView();
            return returnValue;
        }

        private object Activate_1651_ServiceChargesViewX()
        {
            // Independent X variant of ServiceChargesView.
            global::BrilaTro.UI.Views.ServiceChargesViewX returnValue = new global::BrilaTro.UI.Views.ServiceChargesViewX();
            return returnValue;
        }

        private object Activate_1652_BaseContentView()
        {
            // Uses UI.ViewModels.ServiceChargeViewModel as its view model, matching the
            // GenericPage rather than the API item type used by the persistence bases.
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>();
        }

        private object Activate_1653_CoreContentView()
        {
            // Same pair as the BaseContentView above, taken from BrilaTro.Core.Views.
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceChargeViewModel, global::BrilaTro.UI.ViewModels.ServiceChargesNavigation>();
        }

        private object Activate_1654_ServiceChargesPage()
        {
            // Plain page counterpart of ServiceChargesPageX.
            global::BrilaTro.UI.Views.ServiceChargesPage returnValue = new global::BrilaTro.UI.Views.ServiceChargesPage();
            return returnValue;
        }

        private object Activate_1655_BrilaTroGridDateColumn()
        {
            // Project-level date column type; the Syncfusion GridDateColumn below is activated
            // separately and can be built without it.
            global::BrilaTro.Common.Controls.BrilaTroGridDateColumn returnValue = new global::BrilaTro.Common.Controls.BrilaTroGridDateColumn();
            return returnValue;
        }

        private object Activate_1656_GridDateColumn()
        {
            // Builds the Syncfusion DataGrid date column with its library defaults; nothing here
            // sets a mapping name or format.
            return new global::Syncfusion.UI.Xaml.DataGrid.GridDateColumn();
        }

        private object Activate_1659_ChargeStatusSelectionControl()
        {
            // The control type is in BrilaTro.Common.Views, while the generic EnumSelectionControl
            // below is in BrilaTro.Common.Controls.
            global::BrilaTro.Common.Views.ChargeStatusSelectionControl returnValue = new global::BrilaTro.Common.Views.ChargeStatusSelectionControl();
            return returnValue;
        }

        private object Activate_1660_EnumSelectionControl()
        {
            // A different generic from EnumFlagsControl, closed over ChargeStatus. Changing the
            // enum argument yields a different closed type that needs its own activator.
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ChargeStatus> returnValue = new global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ChargeStatus>();
            return returnValue;
        }

        private object Activate_1663_List()
        {
            // Empty list of pairs keyed by ChargeStatus; distinct from the ServiceEventType and
            // ServiceEventStatus lists because the key type differs.
            return new global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ChargeStatus,string>>();
        }

        private object Activate_1664_KeyValueCheckPair()
        {
            // Element type of the ChargeStatus list above, created with no key or value set.
            return new global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ChargeStatus,string>();
        }

        private object Activate_1665_RatingControl()
        {
            // Builds the WinUI RatingControl with its default value and item settings.
            global::Microsoft.UI.Xaml.Controls.RatingControl returnValue = new global::Microsoft.UI.Xaml.Controls.RatingControl();
            return returnValue;
        }

        private object Activate_1666_RatingItemInfo()
        {
            // Builds a WinUI RatingItemInfo with default settings; nothing links it to a
            // RatingControl here.
            global::Microsoft.UI.Xaml.Controls.RatingItemInfo returnValue = new global::Microsoft.UI.Xaml.Controls.RatingItemInfo();
            return returnValue;
        }

        private object Activate_1667_HorizontalViewBox()
        {
            // Project control from BrilaTro.Common.Controls, built with its parameterless
            // constructor.
            global::BrilaTro.Common.Controls.HorizontalViewBox returnValue = new global::BrilaTro.Common.Controls.HorizontalViewBox();
            return returnValue;
        }

        private object Activate_1668_ServiceNestedControl()
        {
            // The three nested controls live in BrilaTro.UI.Views and each has its own activator,
            // so creating one never creates the others.
            global::BrilaTro.UI.Views.ServiceNestedControl returnValue = new global::BrilaTro.UI.Views.ServiceNestedControl();
            return returnValue;
        }

        private object Activate_1670_ServiceNestedDependencyControl()
        {
            // Independent of ServiceNestedControl despite the shared name prefix.
            global::BrilaTro.UI.Views.ServiceNestedDependencyControl returnValue = new global::BrilaTro.UI.Views.ServiceNestedDependencyControl();
            return returnValue;
        }

        private object Activate_1671_ServiceNestedInfoControl()
        {
            // Independent of the two nested controls above.
            global::BrilaTro.UI.Views.ServiceNestedInfoControl returnValue = new global::BrilaTro.UI.Views.ServiceNestedInfoControl();
            return returnValue;
        }

        private object Activate_1672_ServicePageX()
        {
            // Starts the ServicePage cluster, which reuses the ServiceViewModel and
            // ProjectServiceNavigation pair set up for BasicService.
            global::BrilaTro.UI.Views.ServicePageX returnValue = new global::BrilaTro.UI.Views.ServicePageX();
            return returnValue;
        }

        private object Activate_1673_GenericPage()
        {
            // Differs from the BasicService GenericPage only in its first argument, ServiceView
            // instead of BasicServiceView, so the two are distinct closed types.
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation> returnValue = new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceView, global::BrilaTro.UI.ViewModels.ServiceViewModel, global::BrilaTro.Common.ViewModels.ProjectServiceNavigation>();
            return returnValue;
        }

        private object Activate_1674_ServiceView()
        {
            // First GenericPage argument for this page.
            global::BrilaTro.UI.Views.ServiceView returnValue = new global::BrilaTro.UI.Views.ServiceView();
            return returnValue;
        }

        private object Activate_1675_ServiceViewX()
        {
            // Independent X variant of ServiceView.
            global::BrilaTro.UI.Views.ServiceViewX returnValue = new global::BrilaTro.UI.Views.ServiceViewX();
            return returnValue;
        }

        private object Activate_1676_ServicePage()
        {
            // Plain page counterpart of ServicePageX.
            global::BrilaTro.UI.Views.ServicePage returnValue = new global::BrilaTro.UI.Views.ServicePage();
            return returnValue;
        }

        private object Activate_1677_ServiceParamDefsPageX()
        {
            // Starts the parameter definitions cluster, whose navigation type is
            // BrilaTro.Common.ViewModels.BaseParamDefNavigation.
            global::BrilaTro.UI.Views.ServiceParamDefsPageX returnValue = new global::BrilaTro.UI.Views.ServiceParamDefsPageX();
            return returnValue;
        }

        private object Activate_1678_GenericPage()
        {
            // View, view model and navigation in the same order as the other GenericPages; the
            // navigation comes from the Common namespace.
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceParamDefsView, global::BrilaTro.UI.ViewModels.ServiceParamDefsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation> returnValue = new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.ServiceParamDefsView, global::BrilaTro.UI.ViewModels.ServiceParamDefsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
            return returnValue;
        }

        private object Activate_1679_ServiceParamDefsViewModel()
        {
            // Builds the view model used as the second GenericPage argument and as the first
            // argument of the content views below.
            global::BrilaTro.UI.ViewModels.ServiceParamDefsViewModel returnValue = new global::BrilaTro.UI.ViewModels.ServiceParamDefsViewModel();
            return returnValue;
        }

        private object Activate_1680_ServiceParamDefsView()
        {
            // First GenericPage argument for the parameter definitions page.
            global::BrilaTro.UI.Views.ServiceParamDefsView returnValue = new global::BrilaTro.UI.Views.ServiceParamDefsView();
            return returnValue;
        }

        private object Activate_1681_ServiceParamDefsViewX()
        {
            // Independent X variant of ServiceParamDefsView.
            global::BrilaTro.UI.Views.ServiceParamDefsViewX returnValue = new global::BrilaTro.UI.Views.ServiceParamDefsViewX();
            return returnValue;
        }

        private object Activate_1682_BaseContentView()
        {
            // Pairs ServiceParamDefsViewModel with BaseParamDefNavigation, matching the last two
            // GenericPage arguments above.
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ServiceParamDefsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object Activate_1683_CoreContentView()
        {
            // Core counterpart with the same two arguments.
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ServiceParamDefsViewModel, global::BrilaTro.Common.ViewModels.BaseParamDefNavigation>();
        }

        private object Activate_1684_ServiceParamDefsPage()
        {
            // Plain page counterpart of ServiceParamDefsPageX.
            global::BrilaTro.UI.Views.ServiceParamDefsPage returnValue = new global::BrilaTro.UI.Views.ServiceParamDefsPage();
            return returnValue;
        }

        private object Activate_1685_ServiceRatingViewX()
        {
            // The X variant and the plain ServiceRatingView are built by separate activators.
            global::BrilaTro.UI.Views.ServiceRatingViewX returnValue = new global::BrilaTro.UI.Views.ServiceRatingViewX();
            return returnValue;
        }

        private object Activate_1686_ServiceRatingView()
        {
            // Independent of ServiceRatingViewX.
            global::BrilaTro.UI.Views.ServiceRatingView returnValue = new global::BrilaTro.UI.Views.ServiceRatingView();
            return returnValue;
        }

        private object Activate_1687_SettingsConnectivityViewX()
        {
            // Starts the settings types, which close their generics over
            // BrilaTro.Common.ViewModels.BaseNavigationParameter.
            global::BrilaTro.UI.Views.SettingsConnectivityViewX returnValue = new global::BrilaTro.UI.Views.SettingsConnectivityViewX();
            return returnValue;
        }

        private object Activate_1688_BaseContentView()
        {
            // Closed over ConfigViewModel with BaseNavigationParameter, the same last two
            // arguments as the SettingsView GenericPage below.
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ConfigViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_1689_CoreContentView()
        {
            // Core counterpart with the same two arguments.
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ConfigViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_1690_ConfigViewModel()
        {
            // ConfigViewModel comes from BrilaTro.Common.ViewModels, not UI.ViewModels, and is the
            // view model argument of both settings content views and the settings GenericPage.
            global::BrilaTro.Common.ViewModels.ConfigViewModel returnValue = new global::BrilaTro.Common.ViewModels.ConfigViewModel();
            return returnValue;
        }

        private object Activate_1691_SettingsConnectivityView()
        {
            global::BrilaTro.UI.Views.SettingsConnectivityView returnValue = new global::BrilaTro.UI.Views.SettingsConnectivityView();
            return returnValue;
        }

        private object Activate_1692_SettingsPageX()
        {
            global::BrilaTro.UI.Views.SettingsPageX returnValue = new global::BrilaTro.UI.Views.SettingsPageX();
            return returnValue;
        }

        private object Activate_1693_GenericPage()
        {
            // Uses the shared BaseNavigationParameter as its navigation argument instead of a
            // page-specific navigation type.
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.SettingsView, global::BrilaTro.Common.ViewModels.ConfigViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter> returnValue = new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.SettingsView, global::BrilaTro.Common.ViewModels.ConfigViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
            return returnValue;
        }

        private object Activate_1694_SettingsView()
        {
            // First GenericPage argument for the settings page.
            global::BrilaTro.UI.Views.SettingsView returnValue = new global::BrilaTro.UI.Views.SettingsView();
            return returnValue;
        }

        private object Activate_1695_SettingsViewX()
        {
            // Independent X variant of SettingsView.
            global::BrilaTro.UI.Views.SettingsViewX returnValue = new global::BrilaTro.UI.Views.SettingsViewX();
            return returnValue;
        }

        private object Activate_1696_SettingsPage()
        {
            // Plain page counterpart of SettingsPageX.
            global::BrilaTro.UI.Views.SettingsPage returnValue = new global::BrilaTro.UI.Views.SettingsPage();
            return returnValue;
        }

        private object Activate_1697_SettingsThemeViewX()
        {
            // The theme view and its X variant have separate activators and are built
            // independently.
            global::BrilaTro.UI.Views.SettingsThemeViewX returnValue = new global::BrilaTro.UI.Views.SettingsThemeViewX();
            return returnValue;
        }

        private object Activate_1698_SettingsThemeView()
        {
            global::BrilaTro.UI.Views.SettingsThemeView returnValue = new global::BrilaTro.UI.Views.SettingsThemeView();
            return returnValue;
        }

        private object Activate_1699_StudioSetupViewX()
        {
            // Starts the studio setup types, which also use BaseNavigationParameter.
            global::BrilaTro.UI.Views.StudioSetupViewX returnValue = new global::BrilaTro.UI.Views.StudioSetupViewX();
            return returnValue;
        }

        private object Activate_1700_BaseContentView()
        {
            // Shares the navigation argument with the settings content view but has
            // StudioSetupViewModel as its first argument, so it is a different closed type.
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.StudioSetupViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_1701_CoreContentView()
        {
            // Core counterpart with the same two arguments.
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.StudioSetupViewModel, global::BrilaTro.Common.ViewModels.BaseNavigationParameter>();
        }

        private object Activate_1702_StudioSetupViewModel()
        {
            // Builds the view model used as the first argument of the two content views above.
            global::BrilaTro.UI.ViewModels.StudioSetupViewModel returnValue = new global::BrilaTro.UI.ViewModels.StudioSetupViewModel();
            return returnValue;
        }

        private object Activate_1703_StudioSetupView()
        {
            global::BrilaTro.UI.Views.StudioSetupView returnValue = new global::BrilaTro.UI.Views.StudioSetupView();
            return returnValue;
        }

        private object Activate_1704_CustomLabelPopupControl()
        {
            // Popup control in BrilaTro.UI.Views; the options type and GenericPopup below are
            // separate types with their own activators.
            global::BrilaTro.UI.Views.CustomLabelPopupControl returnValue = new global::BrilaTro.UI.Views.CustomLabelPopupControl();
            return returnValue;
        }

        private object Activate_1705_CustomLabelOptions()
        {
            // Built with its parameterless constructor; no options are set here.
            global::BrilaTro.UI.Views.CustomLabelOptions returnValue = new global::BrilaTro.UI.Views.CustomLabelOptions();
            return returnValue;
        }

        private object Activate_1706_GenericPopup()
        {
            // GenericPopup is a non-generic type, unlike GenericPage, so this activator takes no
            // type arguments.
            global::BrilaTro.Common.Views.GenericPopup returnValue = new global::BrilaTro.Common.Views.GenericPopup();
            return returnValue;
        }

        private object Activate_1707_ObservableCollection()
        {
            // Empty observable collection of DataTypeViewModel; it raises CollectionChanged on
            // changes, while the plain Collection built next does not.
            return new global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>();
        }

        private object Activate_1708_Collection()
        {
            // Plain collection of the same element type with no change notification.
            return new global::System.Collections.ObjectModel.Collection<global::BrilaTro.API.DataTypeViewModel>();
        }

        private object Activate_1710_DocumentLabelPreviewControl()
        {
            // Preview control in BrilaTro.UI.Views; the DocumentPreviewViewModel below is built
            // separately and not attached here.
            global::BrilaTro.UI.Views.DocumentLabelPreviewControl returnValue = new global::BrilaTro.UI.Views.DocumentLabelPreviewControl();
            return returnValue;
        }

        private object Activate_1711_DocumentPreviewViewModel()
        {
            // This view model comes from BrilaTro.Common.ViewModels.
            global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel returnValue = new global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel();
            return returnValue;
        }

        private object Activate_1712_StudioViewX()
        {
            // The X variant of the studio view; the plain StudioView has its own activator further
            // down.
            global::BrilaTro.UI.Views.StudioViewX returnValue = new global::BrilaTro.UI.Views.StudioViewX();
            return returnValue;
        }

        private object Activate_1713_DocumentVerificationView()
        {
            // Used as the first argument of the document verification GenericPage near the end.
            global::BrilaTro.UI.Views.DocumentVerificationView returnValue = new global::BrilaTro.UI.Views.DocumentVerificationView();
            return returnValue;
        }

        private object Activate_1714_DocumentVerificationViewX()
        {
            // Independent X variant of DocumentVerificationView.
            global::BrilaTro.UI.Views.DocumentVerificationViewX returnValue = new global::BrilaTro.UI.Views.DocumentVerificationViewX();
            return returnValue;
        }

        private object Activate_1715_BaseContentView()
        {
            // Pairs DocumentVerificationViewModel with VerificationNavigation, the same last two
            // arguments as the verification GenericPage near the end.
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>();
        }

        private object Activate_1716_CoreContentView()
        {
            // Core counterpart with the same two arguments.
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>();
        }

        private object Activate_1717_DocumentVerificationViewModel()
        {
            // Builds the view model used by the verification content views and GenericPage.
            global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel returnValue = new global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel();
            return returnValue;
        }

        private object Activate_1718_BasePersistenceDataViewModel()
        {
            // Item type is BrilaTro.Common.ViewModels.DocumentDataViewModel, not the verification
            // view model itself; navigation is VerificationNavigation.
            return new global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>();
        }

        private object Activate_1719_BaseDataViewModel()
        {
            // Same item and navigation pair as the persistence variant above.
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>();
        }

        private object Activate_1720_BaseSelectedViewModel()
        {
            // Same pair again; these three activators name one consistent set of closed types.
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.DocumentDataViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>();
        }

        private object Activate_1721_BaseViewModel()
        {
            // Closed over VerificationNavigation alone.
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.VerificationNavigation>();
        }

        private object Activate_1722_CoreViewModel()
        {
            // Core counterpart closed over the same navigation type.
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.VerificationNavigation>();
        }

        private object Activate_1723_StudioView()
        {
            // Plain counterpart of StudioViewX.
            global::BrilaTro.UI.Views.StudioView returnValue = new global::BrilaTro.UI.Views.StudioView();
            return returnValue;
        }

        private object Activate_1724_ManageCreditViewX()
        {
            // Starts the credits cluster, whose generics are closed over ManageCreditsNavigation.
            global::BrilaTro.UI.Views.ManageCreditViewX returnValue = new global::BrilaTro.UI.Views.ManageCreditViewX();
            return returnValue;
        }

        private object Activate_1725_BaseContentView()
        {
            // Pairs ManageCreditsViewModel with ManageCreditsNavigation.
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.ManageCreditsViewModel, global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>();
        }

        private object Activate_1726_CoreContentView()
        {
            // Core counterpart with the same two arguments.
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.ManageCreditsViewModel, global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>();
        }

        private object Activate_1727_ManageCreditsViewModel()
        {
            // Builds the view model used as the first argument of the two content views above.
            global::BrilaTro.UI.ViewModels.ManageCreditsViewModel returnValue = new global::BrilaTro.UI.ViewModels.ManageCreditsViewModel();
            return returnValue;
        }

        private object Activate_1728_BaseDataViewModel()
        {
            // Item type is BrilaTro.API.ProjectViewModel, the same item the
            // ProjectServiceNavigation BaseSelectedViewModel uses, but the navigation differs, so
            // the closed types are distinct.
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ProjectViewModel, global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>();
        }

        private object Activate_1729_BaseSelectedViewModel()
        {
            // Same item and navigation pair as the BaseDataViewModel above.
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ProjectViewModel, global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>();
        }

        private object Activate_1730_BaseViewModel()
        {
            // Closed over ManageCreditsNavigation alone.
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>();
        }

        private object Activate_1731_CoreViewModel()
        {
            // Core counterpart closed over the same navigation type.
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.ManageCreditsNavigation>();
        }

        private object Activate_1732_ManageCreditsView()
        {
            // Built on its own; no generic page wraps it in this group of activators.
            global::BrilaTro.UI.Views.ManageCreditsView returnValue = new global::BrilaTro.UI.Views.ManageCreditsView();
            return returnValue;
        }

        private object Activate_1733_TransactionDetailsPageX()
        {
            // Starts the transaction details cluster; TransactionDetailsNavigation here is also
            // the navigation type of the TransactionService page below.
            global::BrilaTro.UI.Views.TransactionDetailsPageX returnValue = new global::BrilaTro.UI.Views.TransactionDetailsPageX();
            return returnValue;
        }

        private object Activate_1734_GenericPage()
        {
            // View, view model, navigation in the usual order, all from the BrilaTro.UI
            // namespaces.
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionDetailsView, global::BrilaTro.UI.ViewModels.TransactionDetailsViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> returnValue = new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionDetailsView, global::BrilaTro.UI.ViewModels.TransactionDetailsViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
            return returnValue;
        }

        private object Activate_1735_TransactionDetailsViewModel()
        {
            // Builds the view model that is the second GenericPage argument and the first content
            // view argument for this page.
            global::BrilaTro.UI.ViewModels.TransactionDetailsViewModel returnValue = new global::BrilaTro.UI.ViewModels.TransactionDetailsViewModel();
            return returnValue;
        }

        private object Activate_1736_BasePersistenceVirtualizedGroupViewModel()
        {
            // The group base takes four arguments. The group type TransactionsAuditGroup appears
            // in both the first and third slots, with BrilaTro.API.TransactionsAuditViewModel as
            // the item.
            return new global::BrilaTro.Common.ViewModels.BasePersistenceVirtualizedGroupViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1737_BaseVirtualizedGroupViewModel()
        {
            // Takes the same four arguments in the same order as the persistence variant above, so
            // both must change together to keep naming matching closed types.
            return new global::BrilaTro.Common.ViewModels.BaseVirtualizedGroupViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.API.TransactionsAuditViewModel, global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1738_BaseSelectedViewModel()
        {
            // Unlike the data-based clusters, BaseSelectedViewModel here is closed over the group
            // type TransactionsAuditGroup rather than an item type.
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditGroup, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1739_BaseViewModel()
        {
            // Closed over TransactionDetailsNavigation only. The TransactionService page uses the
            // same navigation, so this one closed type serves both pages.
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1740_CoreViewModel()
        {
            // Core counterpart; likewise shared by any view model closed over
            // TransactionDetailsNavigation.
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1741_TransactionDetailsView()
        {
            // First GenericPage argument for the transaction details page.
            global::BrilaTro.UI.Views.TransactionDetailsView returnValue = new global::BrilaTro.UI.Views.TransactionDetailsView();
            return returnValue;
        }

        private object Activate_1742_TransactionDetailsViewX()
        {
            // Independent X variant of TransactionDetailsView.
            global::BrilaTro.UI.Views.TransactionDetailsViewX returnValue = new global::BrilaTro.UI.Views.TransactionDetailsViewX();
            return returnValue;
        }

        private object Activate_1743_BaseContentView()
        {
            // Pairs TransactionDetailsViewModel with TransactionDetailsNavigation.
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.TransactionDetailsViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1744_CoreContentView()
        {
            // Core counterpart with the same two arguments.
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionDetailsViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1745_TransactionDetailsPage()
        {
            // Plain page counterpart of TransactionDetailsPageX.
            global::BrilaTro.UI.Views.TransactionDetailsPage returnValue = new global::BrilaTro.UI.Views.TransactionDetailsPage();
            return returnValue;
        }

        private object Activate_1746_BrilaTroDataGridStackedHeaderRow()
        {
            // Stacked header row type from BrilaTro.Common.Controls; the stacked column below has
            // its own activator.
            global::BrilaTro.Common.Controls.BrilaTroDataGridStackedHeaderRow returnValue = new global::BrilaTro.Common.Controls.BrilaTroDataGridStackedHeaderRow();
            return returnValue;
        }

        private object Activate_1747_BrilaTroDataGridStackedColumn()
        {
            // Independent of the header row above; neither activator creates the other.
            global::BrilaTro.Common.Controls.BrilaTroDataGridStackedColumn returnValue = new global::BrilaTro.Common.Controls.BrilaTroDataGridStackedColumn();
            return returnValue;
        }

        private object Activate_1748_BrilaTroDataGridSummaryRow()
        {
            // Summary row type; the project summary column and the Syncfusion GridSummaryColumn
            // below are built separately.
            global::BrilaTro.Common.Controls.BrilaTroDataGridSummaryRow returnValue = new global::BrilaTro.Common.Controls.BrilaTroDataGridSummaryRow();
            return returnValue;
        }

        private object Activate_1749_BrilaTroDataGridSummaryColumn()
        {
            // Project summary column, activated apart from the Syncfusion base column that
            // follows.
            global::BrilaTro.Common.Controls.BrilaTroDataGridSummaryColumn returnValue = new global::BrilaTro.Common.Controls.BrilaTroDataGridSummaryColumn();
            return returnValue;
        }

        private object Activate_1750_GridSummaryColumn()
        {
            // Builds the Syncfusion DataGrid summary column with library defaults; no mapping or
            // format is set here.
            return new global::Syncfusion.UI.Xaml.DataGrid.GridSummaryColumn();
        }

        private object Activate_1751_TransactionDetailsNavigationClearFiltersButton()
        {
            // Named clear-filters button for transaction details, activated apart from the generic
            // one below.
            global::BrilaTro.UI.Controls.TransactionDetailsNavigationClearFiltersButton returnValue = new global::BrilaTro.UI.Controls.TransactionDetailsNavigationClearFiltersButton();
            return returnValue;
        }

        private object Activate_1752_ClearNavigationFiltersButton()
        {
            // Closed over TransactionDetailsNavigation; a different closed type from the
            // ServiceEvents and Transactions versions.
            global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> returnValue = new global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
            return returnValue;
        }

        private object Activate_1753_TransactionDetailsNavigation()
        {
            // Builds the navigation type shared by the transaction details and transaction service
            // pages.
            global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation returnValue = new global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation();
            return returnValue;
        }

        private object Activate_1754_TransactionServicePageX()
        {
            // Starts the transaction service cluster, which reuses TransactionDetailsNavigation
            // instead of having its own navigation type.
            global::BrilaTro.UI.Views.TransactionServicePageX returnValue = new global::BrilaTro.UI.Views.TransactionServicePageX();
            return returnValue;
        }

        private object Activate_1755_GenericPage()
        {
            // Same navigation argument as the transaction details GenericPage but with a different
            // view and view model, so it is a separate closed type.
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionServiceView, global::BrilaTro.UI.ViewModels.TransactionServiceViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation> returnValue = new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionServiceView, global::BrilaTro.UI.ViewModels.TransactionServiceViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
            return returnValue;
        }

        private object Activate_1756_TransactionServiceViewModel()
        {
            // Builds the view model that is the second GenericPage argument above and the first
            // content view argument below.
            global::BrilaTro.UI.ViewModels.TransactionServiceViewModel returnValue = new global::BrilaTro.UI.ViewModels.TransactionServiceViewModel();
            return returnValue;
        }

        private object Activate_1757_BasePersistenceVirtualizedDataViewModel()
        {
            // These bases are closed over BrilaTro.Common.ViewModels.TransactionsAuditViewModel.
            // That is a different type from BrilaTro.API.TransactionsAuditViewModel used at 725,
            // even though the simple names match.
            return new global::BrilaTro.Common.ViewModels.BasePersistenceVirtualizedDataViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1758_BasePersistenceDataViewModel()
        {
            // Item type is the Common.ViewModels TransactionsAuditViewModel, matching the
            // virtualized data variant above.
            return new global::BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1759_BaseDataViewModel()
        {
            // Same item and navigation pair as the persistence variant above.
            return new global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1760_BaseSelectedViewModel()
        {
            // Closed over the audit item type, so it differs from the details
            // BaseSelectedViewModel, which is closed over TransactionsAuditGroup with the same
            // navigation.
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.TransactionsAuditViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1761_TransactionServiceView()
        {
            // First GenericPage argument for the transaction service page.
            global::BrilaTro.UI.Views.TransactionServiceView returnValue = new global::BrilaTro.UI.Views.TransactionServiceView();
            return returnValue;
        }

        private object Activate_1762_TransactionServiceViewX()
        {
            // Independent X variant of TransactionServiceView.
            global::BrilaTro.UI.Views.TransactionServiceViewX returnValue = new global::BrilaTro.UI.Views.TransactionServiceViewX();
            return returnValue;
        }

        private object Activate_1763_BaseContentView()
        {
            // Pairs TransactionServiceViewModel with TransactionDetailsNavigation.
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1764_CoreContentView()
        {
            // Core counterpart with the same two arguments.
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionServiceViewModel, global::BrilaTro.UI.ViewModels.TransactionDetailsNavigation>();
        }

        private object Activate_1765_TransactionServicePage()
        {
            // Plain page counterpart of TransactionServicePageX.
            global::BrilaTro.UI.Views.TransactionServicePage returnValue = new global::BrilaTro.UI.Views.TransactionServicePage();
            return returnValue;
        }

        private object Activate_1766_TransactionsPageX()
        {
            // Starts the transactions cluster, closed over TransactionsNavigation.
            global::BrilaTro.UI.Views.TransactionsPageX returnValue = new global::BrilaTro.UI.Views.TransactionsPageX();
            return returnValue;
        }

        private object Activate_1767_GenericPage()
        {
            // The view model argument is TransactionViewModel, in the singular, while view and
            // navigation use Transactions; each name must be kept as written for the closed type
            // to resolve.
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView, global::BrilaTro.UI.ViewModels.TransactionViewModel, global::BrilaTro.UI.ViewModels.TransactionsNavigation> returnValue = new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.TransactionsView, global::BrilaTro.UI.ViewModels.TransactionViewModel, global::BrilaTro.UI.ViewModels.TransactionsNavigation>();
            return returnValue;
        }

        private object Activate_1768_TransactionViewModel()
        {
            // Builds the view model used by this GenericPage and the content views below.
            global::BrilaTro.UI.ViewModels.TransactionViewModel returnValue = new global::BrilaTro.UI.ViewModels.TransactionViewModel();
            return returnValue;
        }

        private object Activate_1769_BasePersistenceGroupViewModel()
        {
            // Four arguments: AccountBalanceItem fills the first two slots and AccountBalanceGroup
            // the third, unlike the virtualized group where the group type fills the first and
            // third.
            return new global::BrilaTro.Common.ViewModels.BasePersistenceGroupViewModel<global::BrilaTro.Common.ViewModels.AccountBalanceItem, global::BrilaTro.Common.ViewModels.AccountBalanceItem, global::BrilaTro.Common.ViewModels.AccountBalanceGroup, global::BrilaTro.UI.ViewModels.TransactionsNavigation>();
        }

        private object Activate_1770_BaseGroupViewModel()
        {
            // Same four arguments in the same order as the persistence group variant above.
            return new global::BrilaTro.Common.ViewModels.BaseGroupViewModel<global::BrilaTro.Common.ViewModels.AccountBalanceItem, global::BrilaTro.Common.ViewModels.AccountBalanceItem, global::BrilaTro.Common.ViewModels.AccountBalanceGroup, global::BrilaTro.UI.ViewModels.TransactionsNavigation>();
        }

        private object Activate_1771_BaseSelectedViewModel()
        {
            // Closed over AccountBalanceItem with TransactionsNavigation.
            return new global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.Common.ViewModels.AccountBalanceItem, global::BrilaTro.UI.ViewModels.TransactionsNavigation>();
        }

        private object Activate_1772_BaseViewModel()
        {
            // Closed over TransactionsNavigation alone.
            return new global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.UI.ViewModels.TransactionsNavigation>();
        }

        private object Activate_1773_CoreViewModel()
        {
            // Core counterpart closed over the same navigation type.
            return new global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.TransactionsNavigation>();
        }

        private object Activate_1774_TransactionsView()
        {
            // First GenericPage argument for the transactions page.
            global::BrilaTro.UI.Views.TransactionsView returnValue = new global::BrilaTro.UI.Views.TransactionsView();
            return returnValue;
        }

        private object Activate_1775_TransactionsViewX()
        {
            // Independent X variant of TransactionsView.
            global::BrilaTro.UI.Views.TransactionsViewX returnValue = new global::BrilaTro.UI.Views.TransactionsViewX();
            return returnValue;
        }

        private object Activate_1776_BaseContentView()
        {
            // Pairs TransactionViewModel with TransactionsNavigation.
            return new global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel, global::BrilaTro.UI.ViewModels.TransactionsNavigation>();
        }

        private object Activate_1777_CoreContentView()
        {
            // Core counterpart with the same two arguments.
            return new global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.TransactionViewModel, global::BrilaTro.UI.ViewModels.TransactionsNavigation>();
        }

        private object Activate_1778_TransactionsPage()
        {
            // Plain page counterpart of TransactionsPageX.
            global::BrilaTro.UI.Views.TransactionsPage returnValue = new global::BrilaTro.UI.Views.TransactionsPage();
            return returnValue;
        }

        private object Activate_1779_CustomTransactionsAggregate()
        {
            // Type from BrilaTro.Common.CustomAggregates, built with its parameterless
            // constructor.
            global::BrilaTro.Common.CustomAggregates.CustomTransactionsAggregate returnValue = new global::BrilaTro.Common.CustomAggregates.CustomTransactionsAggregate();
            return returnValue;
        }

        private object Activate_1780_TransactionsNavigationClearFiltersButton()
        {
            // Named clear-filters button for the transactions page, activated apart from the
            // generic one below.
            global::BrilaTro.UI.Controls.TransactionsNavigationClearFiltersButton returnValue = new global::BrilaTro.UI.Controls.TransactionsNavigationClearFiltersButton();
            return returnValue;
        }

        private object Activate_1781_ClearNavigationFiltersButton()
        {
            // Closed over TransactionsNavigation; distinct from the other
            // ClearNavigationFiltersButton closures.
            global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.TransactionsNavigation> returnValue = new global::BrilaTro.Common.Controls.ClearNavigationFiltersButton<global::BrilaTro.UI.ViewModels.TransactionsNavigation>();
            return returnValue;
        }

        private object Activate_1782_TransactionsNavigation()
        {
            // Builds the navigation type the transactions generics are closed over.
            global::BrilaTro.UI.ViewModels.TransactionsNavigation returnValue = new global::BrilaTro.UI.ViewModels.TransactionsNavigation();
            return returnValue;
        }

        private object Activate_1783_WalletViewX()
        {
            // X variant of the wallet view; WalletView has its own activator below.
            global::BrilaTro.UI.Views.WalletViewX returnValue = new global::BrilaTro.UI.Views.WalletViewX();
            return returnValue;
        }

        private object Activate_1784_WalletSelectionControl()
        {
            // Named wallet selection control; the generic BindableBaseSelectionControl over Wallet
            // is built separately.
            global::BrilaTro.Common.Controls.WalletSelectionControl returnValue = new global::BrilaTro.Common.Controls.WalletSelectionControl();
            return returnValue;
        }

        private object Activate_1785_BindableBaseSelectionControl()
        {
            // Closed over BrilaTro.Common.Wallet; a different type argument yields a different
            // closed type.
            global::BrilaTro.Common.Controls.BindableBaseSelectionControl<global::BrilaTro.Common.Wallet> returnValue = new global::BrilaTro.Common.Controls.BindableBaseSelectionControl<global::BrilaTro.Common.Wallet>();
            return returnValue;
        }

        private object Activate_1787_Wallet()
        {
            // Builds a standalone Wallet, the type argument of the selection control above.
            global::BrilaTro.Common.Wallet returnValue = new global::BrilaTro.Common.Wallet();
            return returnValue;
        }

        private object Activate_1788_WalletView()
        {
            // Plain counterpart of WalletViewX.
            global::BrilaTro.UI.Views.WalletView returnValue = new global::BrilaTro.UI.Views.WalletView();
            return returnValue;
        }

        private object Activate_1789_DocumentVerificationPageX()
        {
            // Starts the document verification page types, whose view model set and content views
            // are activated earlier.
            global::BrilaTro.UI.Views.DocumentVerificationPageX returnValue = new global::BrilaTro.UI.Views.DocumentVerificationPageX();
            return returnValue;
        }

        private object Activate_1790_GenericPage()
        {
            // Its last two arguments match the verification BaseContentView and CoreContentView,
            // and its first is DocumentVerificationView.
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentVerificationView, global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation> returnValue = new global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.DocumentVerificationView, global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel, global::BrilaTro.UI.ViewModels.VerificationNavigation>();
            return returnValue;
        }

        private object Activate_1791_DocumentVerificationPage()
        {
            // Plain page counterpart of DocumentVerificationPageX.
            global::BrilaTro.UI.Views.DocumentVerificationPage returnValue = new global::BrilaTro.UI.Views.DocumentVerificationPage();
            return returnValue;
        }
    }
}
