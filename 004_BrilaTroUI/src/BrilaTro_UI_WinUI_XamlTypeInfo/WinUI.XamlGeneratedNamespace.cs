/*
 * Lets code elsewhere in this partial class read and write properties on specific closed generic
 * views, pages, controls and pair items through uniform object-typed methods, one getter and
 * usually one setter per member. Every accessor first casts the untyped instance to one exact
 * closed generic type, so the same property on CoreContentView with a different view model
 * argument gets its own numbered pair, and passing another type throws InvalidCastException.
 * Getters box value-type results on return; setters cast or unbox the incoming object to the
 * property's type before assigning. The methods hold no state of their own and need no call order;
 * being private, they are reached only from within this partial class.
 */
namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Reads BladeViewRow from the view closed over the pending-invites view model; because the
        /// result is boxed into object, an int? with no value comes back as a null reference, and
        /// one with a value comes back as a boxed int, not a boxed Nullable.
        /// </summary>
        private object get_1992_CoreContentView_BladeViewRow(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_1992_CoreContentView_BladeViewRow(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Casting to int? accepts a null Value, which clears the property, or a boxed int; a
            // boxed long, short or double throws InvalidCastException because unboxing never
            // converts between numeric types.
            that.BladeViewRow = (global::System.Nullable<global::System.Int32>)(Value);
        }
        private object get_1993_CoreContentView_BladeViewStyle(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_1993_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupsPendingInvitesViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // A reference cast: null passes through unchanged, and any object that is not a string
            // throws InvalidCastException rather than being converted with ToString.
            that.BladeViewStyle = (global::System.String)(Value);
        }
        /// <summary>
        /// From here the closed type switches to the role-edit view model, so these accessors
        /// reject a pending-invites view even where the property names repeat.
        /// </summary>
        private object get_1994_CoreContentView_AutoProgress(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.AutoProgress;
        }
        private void set_1994_CoreContentView_AutoProgress(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Unboxing to bool throws NullReferenceException when Value is null and
            // InvalidCastException when it holds any other boxed type, so the caller must supply
            // an actual boolean.
            that.AutoProgress = (bool)(Value);
        }
        private object get_1995_CoreContentView_BladeViewColumn(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewColumn;
        }
        private void set_1995_CoreContentView_BladeViewColumn(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Follows the same int? rule as the row setter: null clears the column, a boxed int
            // sets it, and other numeric types fail the unbox.
            that.BladeViewColumn = (global::System.Nullable<global::System.Int32>)(Value);
        }
        /// <summary>
        /// Same member as the 1992 pair but on the role-edit closed type; the two pairs cannot be
        /// swapped, since each cast names its own view model argument.
        /// </summary>
        private object get_1996_CoreContentView_BladeViewRow(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewRow;
        }
        private void set_1996_CoreContentView_BladeViewRow(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeViewRow = (global::System.Nullable<global::System.Int32>)(Value);
        }
        /// <summary>
        /// The instance is cast to BaseContentView, then that reference is cast to CoreContentView
        /// before reading, so TeachingTipsEnabled is looked up on CoreContentView rather than on
        /// BaseContentView; an object that is not the BaseContentView closed type fails the first
        /// cast even if it would pass the second.
        /// </summary>
        private object get_1997_BaseContentView_TeachingTipsEnabled(object instance)
        {
            var that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)that).TeachingTipsEnabled;
        }
        /// <summary>
        /// IsDisposed, IsDebugEnabled, Context and TeachingTipsEnabled have no setter in this
        /// group, so these members can be read but not written through these accessors.
        /// </summary>
        private object get_1998_CoreContentView_IsDisposed(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDisposed;
        }
        private object get_1999_CoreContentView_IsDebugEnabled(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        /// <summary>
        /// Returns Context as it is, typed as object; any caller needing its concrete type must
        /// cast it again.
        /// </summary>
        private object get_2000_CoreContentView_Context(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Context;
        }
        private object get_2001_CoreContentView_Icon(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.Icon;
        }
        private void set_2001_CoreContentView_Icon(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // IconSource is a reference type, so null is accepted and clears the icon, while an
            // object of any unrelated type throws InvalidCastException.
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)(Value);
        }
        private object get_2002_CoreContentView_IsNested(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsNested;
        }
        private void set_2002_CoreContentView_IsNested(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Like the other bool setters here, a null or non-bool Value makes the unbox throw
            // before IsNested is touched, leaving the old value in place.
            that.IsNested = (bool)(Value);
        }
        private object get_2003_CoreContentView_IsWizard(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsWizard;
        }
        private void set_2003_CoreContentView_IsWizard(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Each flag setter assigns one property and leaves the other flags as they are, so
            // turning on IsWizard here does not clear IsPopup, IsBlade or any other flag.
            that.IsWizard = (bool)(Value);
        }
        private object get_2004_CoreContentView_IsNewWindow(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsNewWindow;
        }
        private void set_2004_CoreContentView_IsNewWindow(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Value must be a boxed bool; a string such as "True" is not parsed and throws
            // InvalidCastException.
            that.IsNewWindow = (bool)(Value);
        }
        private object get_2005_CoreContentView_IsPopup(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsPopup;
        }
        private void set_2005_CoreContentView_IsPopup(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Same unboxing rule as the other flags: exceptions from a bad Value are not caught
            // here and reach the caller.
            that.IsPopup = (bool)(Value);
        }
        private object get_2006_CoreContentView_IsBlade(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsBlade;
        }
        private void set_2006_CoreContentView_IsBlade(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // IsBlade is assigned directly with no check against DisableBladeView or BladeItems in
            // this method.
            that.IsBlade = (bool)(Value);
        }
        private object get_2007_CoreContentView_IsSimpleView(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsSimpleView;
        }
        private void set_2007_CoreContentView_IsSimpleView(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Unboxes to bool exactly like the other flag setters; null throws
            // NullReferenceException.
            that.IsSimpleView = (bool)(Value);
        }
        private object get_2008_CoreContentView_VM(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Returns VM as an object; when VM is unset the caller receives null, not an
            // exception.
            return that.VM;
        }
        private void set_2008_CoreContentView_VM(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Value must be a UserGroupRoleEditViewModel or a subclass of it; null passes and
            // clears VM, while a view model of another class, such as the pending-invites one,
            // throws InvalidCastException.
            that.VM = (global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel)(Value);
        }
        private object get_2009_CoreContentView_NavigationObject(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.NavigationObject;
        }
        private void set_2009_CoreContentView_NavigationObject(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Value is cast to the general NavigationObject type, not to UserGroupsNavigation, so
            // any NavigationObject instance passes this cast and is handed straight to the
            // property setter.
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)(Value);
        }
        private object get_2010_CoreContentView_BladeItems(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeItems;
        }
        private void set_2010_CoreContentView_BladeItems(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Replaces the whole collection reference rather than editing its items; Value must be
            // an ObservableCollection of CoreBladeItem or a subclass of it, so a List or an
            // ObservableCollection of another element type throws InvalidCastException.
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)(Value);
        }
        private object get_2011_CoreContentView_DisableBladeView(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.DisableBladeView;
        }
        private void set_2011_CoreContentView_DisableBladeView(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.DisableBladeView = (bool)(Value);
        }
        private object get_2012_CoreContentView_BladeViewStyle(object instance)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.BladeViewStyle;
        }
        private void set_2012_CoreContentView_BladeViewStyle(object instance, object Value)
        {
            var that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.UserGroupRoleEditViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            that.BladeViewStyle = (string)(Value);
        }
        /// <summary>
        /// Switches to EnumMultiSelectionControl closed over GroupRoleType; the instance must be
        /// exactly that closed generic type or derive from it.
        /// </summary>
        private object get_2013_EnumMultiSelectionControl_CombinedValues(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.CombinedValues;
        }
        private void set_2013_EnumMultiSelectionControl_CombinedValues(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            // Unboxes Value to the GroupRoleType enum; null throws NullReferenceException, and a
            // boxed value of an unrelated type throws InvalidCastException.
            that.CombinedValues = (global::BrilaTro.API.GroupRoleType)(Value);
        }
        private object get_2014_EnumMultiSelectionControl_IsCombinedFlag(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.IsCombinedFlag;
        }
        private void set_2014_EnumMultiSelectionControl_IsCombinedFlag(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            // A null or non-bool Value throws during the unbox, before IsCombinedFlag is assigned.
            that.IsCombinedFlag = (bool)(Value);
        }
        private object get_2015_EnumMultiSelectionControl_None(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.None;
        }
        private void set_2015_EnumMultiSelectionControl_None(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            // None is a string here, not an enum member; null and any string pass the cast.
            that.None = (string)(Value);
        }
        private object get_2016_EnumMultiSelectionControl_Values(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.Values;
        }
        private void set_2016_EnumMultiSelectionControl_Values(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            // An interface cast, so any object implementing IList of GroupRoleType passes,
            // including a GroupRoleType array or a List of GroupRoleType; a List of int does not.
            that.Values = (global::System.Collections.Generic.IList<global::BrilaTro.API.GroupRoleType>)(Value);
        }
        private object get_2017_EnumMultiSelectionControl_Items(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            // Items is cast to IList of object before it is returned; a null Items passes as null,
            // while an Items object that does not implement IList of object throws
            // InvalidCastException here.
            return (global::System.Collections.Generic.IList<global::System.Object>)that.Items;
        }
        private void set_2017_EnumMultiSelectionControl_Items(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            // Value must implement IList of object; a List of GroupRoleType fails because generic
            // list interfaces are not covariant.
            that.Items = (global::System.Collections.Generic.IList<global::System.Object>)(Value);
        }
        private object get_2018_EnumMultiSelectionControl_BaseValues(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.BaseValues;
        }
        private void set_2018_EnumMultiSelectionControl_BaseValues(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            // BaseValues is typed with int elements, unlike Values, so a List of GroupRoleType
            // fails this cast while a List of int passes.
            that.BaseValues = (global::System.Collections.Generic.IList<global::System.Int32>)(Value);
        }
        private object get_2019_EnumMultiSelectionControl_Options(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.Options;
        }
        private void set_2019_EnumMultiSelectionControl_Options(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            // The target is the concrete List class, so an array or any other IList of pairs
            // throws InvalidCastException; the pair's first type argument must be GroupRoleType
            // and its second string.
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType,global::System.String>>)(Value);
        }
        /// <summary>
        /// These three pairs work on the KeyValueCheckPair type closed over GroupRoleType and
        /// string, the same element type held in both controls' Options lists.
        /// </summary>
        private object get_2020_KeyValueCheckPair_Key(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType,global::System.String>)instance;
            return that.Key;
        }
        private void set_2020_KeyValueCheckPair_Key(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType,global::System.String>)instance;
            // Unboxes Key the same way as CombinedValues; a null Value throws
            // NullReferenceException.
            that.Key = (global::BrilaTro.API.GroupRoleType)(Value);
        }
        private object get_2021_KeyValueCheckPair_Value(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType,global::System.String>)instance;
            return that.Value;
        }
        private void set_2021_KeyValueCheckPair_Value(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType,global::System.String>)instance;
            // Value here is the pair's string member; the parameter named Value is the incoming
            // object being assigned.
            that.Value = (global::System.String)(Value);
        }
        private object get_2022_KeyValueCheckPair_Checked(object instance)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType,global::System.String>)instance;
            return that.Checked;
        }
        private void set_2022_KeyValueCheckPair_Checked(object instance, object Value)
        {
            var that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType,global::System.String>)instance;
            // Changing Checked on one pair assigns only that pair's property; this method does not
            // touch the owning Options list or the CombinedValues of either control.
            that.Checked = (bool)(Value);
        }
        private object get_2023_EnumMultiSelectionControl_Label(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.Label;
        }
        private void set_2023_EnumMultiSelectionControl_Label(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            // A reference cast to string: null is accepted, any other object type throws.
            that.Label = (global::System.String)(Value);
        }
        private object get_2024_EnumMultiSelectionControl_Selection(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.Selection;
        }
        private void set_2024_EnumMultiSelectionControl_Selection(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionControl<global::BrilaTro.API.GroupRoleType>)instance;
            // Selection is typed as string here, not as GroupRoleType, so a boxed enum value
            // throws InvalidCastException instead of being turned into its name.
            that.Selection = (global::System.String)(Value);
        }
        /// <summary>
        /// Switches to EnumMultiSelectionListControl over GroupRoleType, a separate closed type, so
        /// an EnumMultiSelectionControl instance passed here fails the cast.
        /// </summary>
        private object get_2025_EnumMultiSelectionListControl_CombinedValues(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.CombinedValues;
        }
        private void set_2025_EnumMultiSelectionListControl_CombinedValues(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupRoleType>)instance;
            // Unboxes to GroupRoleType with the same null and wrong-type failures as the other
            // control's CombinedValues setter.
            that.CombinedValues = (global::BrilaTro.API.GroupRoleType)(Value);
        }
        private object get_2026_EnumMultiSelectionListControl_Values(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.Values;
        }
        private void set_2026_EnumMultiSelectionListControl_Values(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupRoleType>)instance;
            // Values here is an ICollection rather than an IList, a broader requirement, so a
            // HashSet of GroupRoleType passes this cast but would fail the IList cast used by the
            // other control.
            that.Values = (global::System.Collections.Generic.ICollection<global::BrilaTro.API.GroupRoleType>)(Value);
        }
        private object get_2027_EnumMultiSelectionListControl_Options(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.Options;
        }
        private void set_2027_EnumMultiSelectionListControl_Options(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupRoleType>)instance;
            // Uses the same List of KeyValueCheckPair type as the other control's Options, so one
            // list instance can pass both casts.
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupRoleType,global::System.String>>)(Value);
        }
        private object get_2028_EnumMultiSelectionListControl_Header(object instance)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupRoleType>)instance;
            return that.Header;
        }
        private void set_2028_EnumMultiSelectionListControl_Header(object instance, object Value)
        {
            var that = (global::BrilaTro.Common.Controls.EnumMultiSelectionListControl<global::BrilaTro.API.GroupRoleType>)instance;
            // Header is a string; null clears it and non-string objects throw
            // InvalidCastException.
            that.Header = (global::System.String)(Value);
        }
        /// <summary>
        /// GenericPage is closed over three type arguments, the roles-management view, the
        /// group-management view model and the groups navigation type, and every accessor for it in
        /// this group is a getter.
        /// </summary>
        private object get_2029_GenericPage_IsDebugEnabled(object instance)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupRolesManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            return that.IsDebugEnabled;
        }
        private object get_2030_GenericPage_VM(object instance)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupRolesManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Returns VM from the page closed over UserGroupManagementViewModel, a different view
            // model from the role-edit views above.
            return that.VM;
        }
        private object get_2031_GenericPage_VW(object instance)
        {
            var that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.UserGroupRolesManagementView, global::BrilaTro.UI.ViewModels.UserGroupManagementViewModel, global::BrilaTro.UI.ViewModels.UserGroupsNavigation>)instance;
            // Returns VW typed as object; with no setter here, it can only be read through this
            // accessor.
            return that.VW;
        }
    }
}
