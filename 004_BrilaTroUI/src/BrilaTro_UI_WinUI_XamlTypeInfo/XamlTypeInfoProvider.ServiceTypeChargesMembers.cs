/*
 * Gives untyped read and write access to properties of the service-type-charge view models, their
 * base classes, the service-types view model, a group type and a data base class, taking the
 * instance and the value as plain object. Each getter casts the instance to the type that declares
 * the property and returns the property, boxing bool and double results. Each setter casts both
 * the instance and the value, then assigns through the property's own setter. Properties exposed
 * read-only here, such as IsLoggedIn, Persistence or Data, get only a getter. A getter and a
 * setter for the same property share the number in their names, and a wrong instance or value type
 * raises InvalidCastException at a cast before any property is touched.
 */
#pragma warning disable

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    using System;
    using global::System.Collections.Generic;
    using global::Microsoft.UI.Xaml;
    using global::Microsoft.UI.Xaml.Interop;
    using global::Microsoft.UI.Xaml.Controls;
    using global::Microsoft.UI.Xaml.Controls.Primitives;
    using global::Microsoft.UI.Xaml.Data;
    using global::Microsoft.UI.Xaml.Input;
    using global::Microsoft.UI.Xaml.Markup;
    using global::Microsoft.UI.Xaml.Media;
    using global::Microsoft.UI.Xaml.Media.Animation;
    using Windows.UI.Text;

	partial class XamlTypeInfoProvider {
		/// <summary>
		/// Stores a new selected-items collection. Value must be an
		/// ObservableCollection&lt;ServiceTypeChargeViewModel&gt; or a subclass of it. A plain
		/// List&lt;ServiceTypeChargeViewModel&gt; therefore throws InvalidCastException, while a
		/// null Value passes the cast and reaches the property setter unchanged.
		/// </summary>
		private void set_5302_BaseSelectedViewModel_SelectedItems(object instance, object Value) {
			// The cast is to the closed generic type, so its type arguments must match. An
			// instance built on BaseSelectedViewModel with another item or navigation type throws
			// InvalidCastException here. A null instance passes the cast and then fails with
			// NullReferenceException when the property is accessed.
			global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeChargeViewModel>)Value;
		}
		/// <summary>
		/// Returns the flag boxed as object, and each call makes a new box. Two reads of true are
		/// therefore equal by Equals but are not the same reference.
		/// </summary>
		private object get_5303_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance) {
			global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.ProcessSelectedItemsCollectionChanged;
		}
		/// <summary>
		/// (bool)Value is an unbox, not a conversion. A null Value throws NullReferenceException,
		/// and a string such as "True" or a boxed int 1 throws InvalidCastException. No parsing is
		/// done here.
		/// </summary>
		private void set_5303_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.ProcessSelectedItemsCollectionChanged = (bool)Value;
		}
		/// <summary>
		/// Boxed read of the filter flag, with the same boxing behaviour as the getter for
		/// ProcessSelectedItemsCollectionChanged.
		/// </summary>
		private object get_5304_BaseSelectedViewModel_FilterSelectedItemChanges(object instance) {
			global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.FilterSelectedItemChanges;
		}
		/// <summary>
		/// Same unboxing rule as the setter for ProcessSelectedItemsCollectionChanged: only a boxed
		/// bool is accepted, and null throws rather than meaning false.
		/// </summary>
		private void set_5304_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.FilterSelectedItemChanges = (bool)Value;
		}
		/// <summary>
		/// Returns the stored callback with its static type erased to object. To invoke it, a
		/// caller has to cast it back to Action&lt;ServiceTypeChargeViewModel&gt;.
		/// </summary>
		private object get_5305_BaseSelectedViewModel_Completed(object instance) {
			global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.Completed;
		}
		/// <summary>
		/// Assigns with plain =, not +=, so any combining of handlers has to be done in Value
		/// before the call. Value must be an Action&lt;ServiceTypeChargeViewModel&gt; or null. Any
		/// other delegate type, such as a Func returning a value, throws InvalidCastException.
		/// </summary>
		private void set_5305_BaseSelectedViewModel_Completed(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.Completed = (global::System.Action<global::BrilaTro.API.ServiceTypeChargeViewModel>)Value;
		}
		/// <summary>
		/// Mirrors the Completed getter for the cancel callback.
		/// </summary>
		private object get_5306_BaseSelectedViewModel_Cancelled(object instance) {
			global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.Cancelled;
		}
		/// <summary>
		/// Same rules as the Completed setter: plain assignment, and the value must be an
		/// Action&lt;ServiceTypeChargeViewModel&gt; or null.
		/// </summary>
		private void set_5306_BaseSelectedViewModel_Cancelled(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.ServiceTypeChargeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.Cancelled = (global::System.Action<global::BrilaTro.API.ServiceTypeChargeViewModel>)Value;
		}
		/// <summary>
		/// Reads Project through BaseViewModel&lt;ServiceTypeChargesNavigation&gt;, which is keyed
		/// only by the navigation type, and offers no setter. The ServiceTypesViewModel.Project
		/// pair further down casts to a different declaring type and is a separate, writable
		/// accessor.
		/// </summary>
		private object get_5307_BaseViewModel_Project(object instance) {
			global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.Project;
		}
		/// <summary>
		/// Read-only here, and the bool comes back boxed.
		/// </summary>
		private object get_5308_BaseViewModel_IsSimpleView(object instance) {
			global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.IsSimpleView;
		}
		/// <summary>
		/// From here to CancelAll, every accessor casts to
		/// CoreViewModel&lt;ServiceTypeChargesNavigation&gt;. Any view model derived from it with
		/// that navigation type argument is accepted, whatever its item type. A view model on
		/// ServiceTypesNavigation fails these casts.
		/// </summary>
		private object get_5309_CoreViewModel_IsDebugEnabled(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.IsDebugEnabled;
		}
		/// <summary>
		/// Returns Context as is, typed as object. The caller needs the concrete type to do
		/// anything with it.
		/// </summary>
		private object get_5310_CoreViewModel_Context(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.Context;
		}
		/// <summary>
		/// Plain property read. A null title comes back as null and is not replaced by an empty
		/// string.
		/// </summary>
		private object get_5311_CoreViewModel_Title(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.Title;
		}
		/// <summary>
		/// (string)Value accepts null but throws InvalidCastException for any non-string, such as a
		/// boxed int. No ToString conversion takes place.
		/// </summary>
		private void set_5311_CoreViewModel_Title(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.Title = (string)Value;
		}
		/// <summary>
		/// Reads the info message as stored, null included.
		/// </summary>
		private object get_5312_CoreViewModel_InfoMessage(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.InfoMessage;
		}
		/// <summary>
		/// Same string rule as the Title setter: null is allowed and other types throw.
		/// </summary>
		private void set_5312_CoreViewModel_InfoMessage(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.InfoMessage = (string)Value;
		}
		/// <summary>
		/// Read-only here. The user object is returned untyped.
		/// </summary>
		private object get_5313_CoreViewModel_CurrentUser(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.CurrentUser;
		}
		/// <summary>
		/// CurrentUserId has only a getter here, while UserId further down has both a getter and a
		/// setter. They are separate properties, and writing UserId through this path does not go
		/// through CurrentUserId.
		/// </summary>
		private object get_5314_CoreViewModel_CurrentUserId(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.CurrentUserId;
		}
		/// <summary>
		/// Read-only boolean, returned boxed.
		/// </summary>
		private object get_5315_CoreViewModel_IsLoggedIn(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.IsLoggedIn;
		}
		/// <summary>
		/// Returns UserId, which unlike CurrentUserId can also be written through this path.
		/// </summary>
		private object get_5316_CoreViewModel_UserId(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.UserId;
		}
		/// <summary>
		/// Value must be a string or null.
		/// </summary>
		private void set_5316_CoreViewModel_UserId(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.UserId = (string)Value;
		}
		/// <summary>
		/// Returns the queue object as is, typed as object. This method makes no thread check of
		/// its own.
		/// </summary>
		private object get_5317_CoreViewModel_DispatcherQueue(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.DispatcherQueue;
		}
		/// <summary>
		/// Returns the navigation argument typed as object. Its concrete type is
		/// ServiceTypeChargesNavigation, which is the type argument the instance is cast with.
		/// </summary>
		private object get_5318_CoreViewModel_NavigationParameter(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.NavigationParameter;
		}
		/// <summary>
		/// Value must be a ServiceTypeChargesNavigation. A navigation object of another kind, such
		/// as ServiceTypesNavigation, throws InvalidCastException even though the instance cast
		/// succeeded.
		/// </summary>
		private void set_5318_CoreViewModel_NavigationParameter(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.NavigationParameter = (global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation)Value;
		}
		/// <summary>
		/// DisableNavigationPropertyChanges, DisablePropertyChangeTrigger and UnsavedChanges are
		/// exposed read-only. Through this path they can be observed but not changed.
		/// </summary>
		private object get_5319_CoreViewModel_DisableNavigationPropertyChanges(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.DisableNavigationPropertyChanges;
		}
		/// <summary>
		/// Boxed read of the property-change trigger flag.
		/// </summary>
		private object get_5320_CoreViewModel_DisablePropertyChangeTrigger(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.DisablePropertyChangeTrigger;
		}
		/// <summary>
		/// Boxed read of the unsaved-changes flag.
		/// </summary>
		private object get_5321_CoreViewModel_UnsavedChanges(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.UnsavedChanges;
		}
		/// <summary>
		/// Boxed read of InitNavigation, which unlike the two Disable flags also has a setter.
		/// </summary>
		private object get_5322_CoreViewModel_InitNavigation(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.InitNavigation;
		}
		/// <summary>
		/// Only a boxed bool is accepted; null throws NullReferenceException on unboxing.
		/// </summary>
		private void set_5322_CoreViewModel_InitNavigation(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.InitNavigation = (bool)Value;
		}
		/// <summary>
		/// Boxed read of IsRefreshing.
		/// </summary>
		private object get_5323_CoreViewModel_IsRefreshing(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.IsRefreshing;
		}
		/// <summary>
		/// Same unboxing rule: a boxed bool only, with no conversion from strings or numbers.
		/// </summary>
		private void set_5323_CoreViewModel_IsRefreshing(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.IsRefreshing = (bool)Value;
		}
		/// <summary>
		/// Boxed read of ForceRefresh.
		/// </summary>
		private object get_5324_CoreViewModel_ForceRefresh(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.ForceRefresh;
		}
		/// <summary>
		/// A boxed bool only. For example, Value = 1 throws InvalidCastException even though it
		/// looks truthy.
		/// </summary>
		private void set_5324_CoreViewModel_ForceRefresh(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.ForceRefresh = (bool)Value;
		}
		/// <summary>
		/// Returns the history dictionary itself, not a snapshot, typed as object.
		/// </summary>
		private object get_5325_CoreViewModel_CommandHistory(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.CommandHistory;
		}
		/// <summary>
		/// Value must be a Dictionary&lt;DateTime, string&gt; or a subclass of it. Another
		/// IDictionary&lt;DateTime, string&gt; implementation, such as
		/// SortedDictionary&lt;DateTime, string&gt;, throws InvalidCastException.
		/// </summary>
		private void set_5325_CoreViewModel_CommandHistory(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.CommandHistory = (global::System.Collections.Generic.Dictionary<global::System.DateTime, string>)Value;
		}
		/// <summary>
		/// Read-only command, returned untyped.
		/// </summary>
		private object get_5326_CoreViewModel_Command(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.Command;
		}
		/// <summary>
		/// Returns the refresh command as object, so its CommunityToolkit type is not visible to
		/// the caller.
		/// </summary>
		private object get_5327_CoreViewModel_RefreshCommand(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.RefreshCommand;
		}
		/// <summary>
		/// The cast is to the concrete AsyncRelayCommand class. A RelayCommand, or the separate
		/// generic AsyncRelayCommand&lt;T&gt;, is rejected with InvalidCastException even though it
		/// also implements ICommand.
		/// </summary>
		private void set_5327_CoreViewModel_RefreshCommand(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
		}
		/// <summary>
		/// Returns the service-type collection typed as object.
		/// </summary>
		private object get_5328_CoreViewModel_ServiceTypes(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.ServiceTypes;
		}
		/// <summary>
		/// Value must be an ObservableCollection&lt;ServiceTypeViewModel&gt; or a subclass of it. A
		/// List&lt;ServiceTypeViewModel&gt; throws InvalidCastException, and null passes.
		/// </summary>
		private void set_5328_CoreViewModel_ServiceTypes(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
		}
		/// <summary>
		/// Returns the data-type collection typed as object.
		/// </summary>
		private object get_5329_CoreViewModel_DataTypes(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.DataTypes;
		}
		/// <summary>
		/// Same collection rule as ServiceTypes, applied to DataTypeViewModel items.
		/// </summary>
		private void set_5329_CoreViewModel_DataTypes(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
		}
		/// <summary>
		/// Read-only here; the persistence object is returned untyped.
		/// </summary>
		private object get_5330_CoreViewModel_Persistence(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.Persistence;
		}
		/// <summary>
		/// Returns the preferences object typed as object.
		/// </summary>
		private object get_5331_CoreViewModel_UserPreferences(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.UserPreferences;
		}
		/// <summary>
		/// Value must be a BrilaTro.Core.ViewModels.UserPreferences or a subclass of it, or null.
		/// </summary>
		private void set_5331_CoreViewModel_UserPreferences(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
		}
		/// <summary>
		/// Reads the busy text, null included.
		/// </summary>
		private object get_5332_CoreViewModel_BusyText(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.BusyText;
		}
		/// <summary>
		/// A string or null only.
		/// </summary>
		private void set_5332_CoreViewModel_BusyText(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.BusyText = (string)Value;
		}
		/// <summary>
		/// Boxed read of IsBusy.
		/// </summary>
		private object get_5333_CoreViewModel_IsBusy(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.IsBusy;
		}
		/// <summary>
		/// Only a boxed bool is accepted; null throws instead of clearing the flag.
		/// </summary>
		private void set_5333_CoreViewModel_IsBusy(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.IsBusy = (bool)Value;
		}
		/// <summary>
		/// Boxed read of IsBlocking.
		/// </summary>
		private object get_5334_CoreViewModel_IsBlocking(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.IsBlocking;
		}
		/// <summary>
		/// Only a boxed bool is accepted.
		/// </summary>
		private void set_5334_CoreViewModel_IsBlocking(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.IsBlocking = (bool)Value;
		}
		/// <summary>
		/// Returns BusyProgress boxed as a double.
		/// </summary>
		private object get_5335_CoreViewModel_BusyProgress(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.BusyProgress;
		}
		/// <summary>
		/// (double)Value unboxes and does not convert, so the box must hold exactly a double. Value
		/// = 0.5 or 1.0 works, but Value = 1 (a boxed int) or 0.5f (a boxed float) throws
		/// InvalidCastException.
		/// </summary>
		private void set_5335_CoreViewModel_BusyProgress(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.BusyProgress = (double)Value;
		}
		/// <summary>
		/// Boxed read of the Disposed flag.
		/// </summary>
		private object get_5336_CoreViewModel_Disposed(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.Disposed;
		}
		/// <summary>
		/// Only a boxed bool is accepted. This method only assigns and runs no cleanup of its own.
		/// </summary>
		private void set_5336_CoreViewModel_Disposed(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.Disposed = (bool)Value;
		}
		/// <summary>
		/// Returns the CancellationTokenSource object itself, not its Token.
		/// </summary>
		private object get_5337_CoreViewModel_CancelAll(object instance) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			return that.CancelAll;
		}
		/// <summary>
		/// Value must be a CancellationTokenSource or null. This method swaps the reference only:
		/// it does not cancel or dispose the source it replaces.
		/// </summary>
		private void set_5337_CoreViewModel_CancelAll(object instance, object Value) {
			global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.ServiceTypeChargesNavigation>)instance;
			that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
		}
		/// <summary>
		/// The declaring type is now the non-generic ServiceTypesViewModel, so the instance must be
		/// that class or a subclass of it. The generic bases used above do not take part in this
		/// cast.
		/// </summary>
		private object get_5338_ServiceTypesViewModel_ServiceChargesCommand(object instance) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			return that.ServiceChargesCommand;
		}
		/// <summary>
		/// Value must be exactly RelayCommand&lt;ServiceTypeViewModel&gt; or a subclass of it.
		/// Generic classes are invariant, so a RelayCommand&lt;object&gt; throws
		/// InvalidCastException.
		/// </summary>
		private void set_5338_ServiceTypesViewModel_ServiceChargesCommand(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			that.ServiceChargesCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand<global::BrilaTro.API.ServiceTypeViewModel>)Value;
		}
		/// <summary>
		/// Project as declared on ServiceTypesViewModel, distinct from the read-only
		/// BaseViewModel.Project accessor earlier.
		/// </summary>
		private object get_5339_ServiceTypesViewModel_Project(object instance) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			return that.Project;
		}
		/// <summary>
		/// Value must be an API.ProjectViewModel or null.
		/// </summary>
		private void set_5339_ServiceTypesViewModel_Project(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			that.Project = (global::BrilaTro.API.ProjectViewModel)Value;
		}
		/// <summary>
		/// Returns the info text, null included.
		/// </summary>
		private object get_5340_ServiceTypesViewModel_Info(object instance) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			return that.Info;
		}
		/// <summary>
		/// A string or null only.
		/// </summary>
		private void set_5340_ServiceTypesViewModel_Info(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			that.Info = (string)Value;
		}
		/// <summary>
		/// Returns the grouped collection typed as object.
		/// </summary>
		private object get_5341_ServiceTypesViewModel_GroupedData(object instance) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			return that.GroupedData;
		}
		/// <summary>
		/// Value must be an ObservableCollection&lt;ServiceTypesGroup&gt; or a subclass of it. A
		/// collection of BaseGroup&lt;string, ServiceTypeViewModel&gt; items is a different type
		/// and throws InvalidCastException.
		/// </summary>
		private void set_5341_ServiceTypesViewModel_GroupedData(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			that.GroupedData = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.ServiceTypesGroup>)Value;
		}
		/// <summary>
		/// The instance must be a ServiceTypesGroup, not a ServiceTypesViewModel.
		/// </summary>
		private object get_5342_ServiceTypesGroup_ToolTip(object instance) {
			global::BrilaTro.Common.ViewModels.ServiceTypesGroup that = (global::BrilaTro.Common.ViewModels.ServiceTypesGroup)instance;
			return that.ToolTip;
		}
		/// <summary>
		/// A string or null only.
		/// </summary>
		private void set_5342_ServiceTypesGroup_ToolTip(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.ServiceTypesGroup that = (global::BrilaTro.Common.ViewModels.ServiceTypesGroup)instance;
			that.ToolTip = (string)Value;
		}
		/// <summary>
		/// Group and Items are read through BaseGroup&lt;string, ServiceTypeViewModel&gt;. A
		/// BaseGroup with another key or item type fails the cast.
		/// </summary>
		private object get_5343_BaseGroup_Group(object instance) {
			global::BrilaTro.Common.BaseGroup<string, global::BrilaTro.API.ServiceTypeViewModel> that = (global::BrilaTro.Common.BaseGroup<string, global::BrilaTro.API.ServiceTypeViewModel>)instance;
			return that.Group;
		}
		/// <summary>
		/// The group key here is a string, so Value must be a string or null.
		/// </summary>
		private void set_5343_BaseGroup_Group(object instance, object Value) {
			global::BrilaTro.Common.BaseGroup<string, global::BrilaTro.API.ServiceTypeViewModel> that = (global::BrilaTro.Common.BaseGroup<string, global::BrilaTro.API.ServiceTypeViewModel>)instance;
			that.Group = (string)Value;
		}
		/// <summary>
		/// Returns the item list typed as object.
		/// </summary>
		private object get_5344_BaseGroup_Items(object instance) {
			global::BrilaTro.Common.BaseGroup<string, global::BrilaTro.API.ServiceTypeViewModel> that = (global::BrilaTro.Common.BaseGroup<string, global::BrilaTro.API.ServiceTypeViewModel>)instance;
			return that.Items;
		}
		/// <summary>
		/// Value may be any IList&lt;ServiceTypeViewModel&gt;, so a List, an ObservableCollection
		/// or a ServiceTypeViewModel[] all pass. A HashSet&lt;ServiceTypeViewModel&gt; is not a
		/// list and throws InvalidCastException.
		/// </summary>
		private void set_5344_BaseGroup_Items(object instance, object Value) {
			global::BrilaTro.Common.BaseGroup<string, global::BrilaTro.API.ServiceTypeViewModel> that = (global::BrilaTro.Common.BaseGroup<string, global::BrilaTro.API.ServiceTypeViewModel>)instance;
			that.Items = (global::System.Collections.Generic.IList<global::BrilaTro.API.ServiceTypeViewModel>)Value;
		}
		/// <summary>
		/// Dependent and SelectedPD further down both hold a ParameterDefViewModel but are separate
		/// properties with separate accessors.
		/// </summary>
		private object get_5345_ServiceTypesViewModel_Dependent(object instance) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			return that.Dependent;
		}
		/// <summary>
		/// Value must be an API.ParameterDefViewModel or null.
		/// </summary>
		private void set_5345_ServiceTypesViewModel_Dependent(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			that.Dependent = (global::BrilaTro.API.ParameterDefViewModel)Value;
		}
		/// <summary>
		/// Reads the engine filter text, null included.
		/// </summary>
		private object get_5346_ServiceTypesViewModel_EngineFilter(object instance) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			return that.EngineFilter;
		}
		/// <summary>
		/// A string or null only. No trimming or case change happens here.
		/// </summary>
		private void set_5346_ServiceTypesViewModel_EngineFilter(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			that.EngineFilter = (string)Value;
		}
		/// <summary>
		/// Returns the selected parameter definition typed as object.
		/// </summary>
		private object get_5347_ServiceTypesViewModel_SelectedPD(object instance) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			return that.SelectedPD;
		}
		/// <summary>
		/// Value must be an API.ParameterDefViewModel or null, the same rule as Dependent.
		/// </summary>
		private void set_5347_ServiceTypesViewModel_SelectedPD(object instance, object Value) {
			global::BrilaTro.Common.ViewModels.ServiceTypesViewModel that = (global::BrilaTro.Common.ViewModels.ServiceTypesViewModel)instance;
			that.SelectedPD = (global::BrilaTro.API.ParameterDefViewModel)Value;
		}
		/// <summary>
		/// The last three accessors cast to BaseDataViewModel&lt;ServiceTypeViewModel,
		/// ServiceTypesNavigation&gt;. Its navigation type argument differs from the
		/// ServiceTypeChargesNavigation used earlier, so only a view model built on this exact base
		/// passes. All three are read-only.
		/// </summary>
		private object get_5348_BaseDataViewModel_DeleteCommand(object instance) {
			global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypesNavigation>)instance;
			return that.DeleteCommand;
		}
		/// <summary>
		/// Returns the undelete command, untyped.
		/// </summary>
		private object get_5349_BaseDataViewModel_UndeleteCommand(object instance) {
			global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypesNavigation>)instance;
			return that.UndeleteCommand;
		}
		/// <summary>
		/// Returns Data typed as object. No setter is offered for it here.
		/// </summary>
		private object get_5350_BaseDataViewModel_Data(object instance) {
			global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypesNavigation> that = (global::BrilaTro.Common.ViewModels.BaseDataViewModel<global::BrilaTro.API.ServiceTypeViewModel, global::BrilaTro.Common.ViewModels.ServiceTypesNavigation>)instance;
			return that.Data;
		}
	}
}
