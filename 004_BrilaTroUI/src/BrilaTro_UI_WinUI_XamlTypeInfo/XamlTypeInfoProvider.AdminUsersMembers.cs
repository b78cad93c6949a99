/*
 * Reads and writes single properties of several view and control types for callers that hold the
 * target and the value only as plain object references. Each method casts its instance argument to
 * one exact closed generic type, such as CoreContentView<AdminUsersViewModel,
 * AdminUsersNavigation>, and then either returns one property boxed as object or converts the
 * incoming object to that property's declared type and assigns it. Methods that share the number
 * in their names address the same member, so get_1052 and set_1052 both work on IsNested; some
 * numbers come as a get method alone. No state is kept between calls, and any call may come in any
 * order. A wrong instance type or an incompatible value fails at the cast with an exception;
 * nothing is ignored or defaulted.
 */
namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    using global::System;
    
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Works on the AdminUserSettingsViewModel/UserSettingsNavigation instantiation of
        /// CoreContentView, and 1034 and 1035 cover BladeViewRow and BladeViewStyle for it. Numbers
        /// 1064 and 1065 repeat them for the AdminUsers instantiation, because closed generic types
        /// with different type arguments are unrelated and each cast only accepts its own.
        /// BladeViewRow is an int?, and boxing a nullable with no value yields null, so an unset
        /// row comes back as null, not as a boxed 0.
        /// </summary>
        private object get_1034_CoreContentView_BladeViewRow(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUserSettingsViewModel,global::BrilaTro.Common.ViewModels.UserSettingsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUserSettingsViewModel,global::BrilaTro.Common.ViewModels.UserSettingsNavigation>)instance;
            return that.BladeViewRow;
        }
        /// <summary>
        /// Unboxing to Int32? accepts null, which leaves the row without a value, or a boxed int. A
        /// boxed long or short holding the same number throws InvalidCastException, because
        /// unboxing needs the exact value type. Passing an AdminUsers view as the instance also
        /// throws at the first cast.
        /// </summary>
        private void set_1034_CoreContentView_BladeViewRow(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUserSettingsViewModel,global::BrilaTro.Common.ViewModels.UserSettingsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUserSettingsViewModel,global::BrilaTro.Common.ViewModels.UserSettingsNavigation>)instance;
            that.BladeViewRow = (global::System.Int32?)Value;
        }
        /// <summary>
        /// BladeViewStyle is a string, so the result is either a string or null and needs no
        /// unboxing.
        /// </summary>
        private object get_1035_CoreContentView_BladeViewStyle(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUserSettingsViewModel,global::BrilaTro.Common.ViewModels.UserSettingsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUserSettingsViewModel,global::BrilaTro.Common.ViewModels.UserSettingsNavigation>)instance;
            return that.BladeViewStyle;
        }
        /// <summary>
        /// A reference cast passes null through unchanged, so a null Value clears the style. Any
        /// object that is not a string throws InvalidCastException.
        /// </summary>
        private void set_1035_CoreContentView_BladeViewStyle(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUserSettingsViewModel,global::BrilaTro.Common.ViewModels.UserSettingsNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUserSettingsViewModel,global::BrilaTro.Common.ViewModels.UserSettingsNavigation>)instance;
            that.BladeViewStyle = (global::System.String)Value;
        }
        /// <summary>
        /// From here to 1042 the accessors work on EnumSelectionControl closed over SettingStatus.
        /// Value is nullable, so when it holds no value this returns null; otherwise it returns a
        /// boxed SettingStatus.
        /// </summary>
        private object get_1036_EnumSelectionControl_Value(object instance){
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus>)instance;
            return that.Value;
        }
        /// <summary>
        /// A null Value leaves the property without a value. A boxed SettingStatus is stored as is,
        /// and an unrelated boxed type such as a string throws InvalidCastException.
        /// </summary>
        private void set_1036_EnumSelectionControl_Value(object instance, object Value){
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus>)instance;
            that.Value = (global::BrilaTro.API.SettingStatus?)Value;
        }
        /// <summary>
        /// Returns the command object held by ClearCommand, or null if none is set.
        /// </summary>
        private object get_1037_EnumSelectionControl_ClearCommand(object instance){
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus>)instance;
            return that.ClearCommand;
        }
        /// <summary>
        /// The cast is to the concrete RelayCommand class, not to an interface. Another command
        /// type, such as a generic or asynchronous relay command, throws InvalidCastException even
        /// though it is also a command. Null is accepted.
        /// </summary>
        private void set_1037_EnumSelectionControl_ClearCommand(object instance, object Value){
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand)Value;
        }
        /// <summary>
        /// Options holds the entries that the 1039 to 1041 accessors read and write one at a time.
        /// </summary>
        private object get_1038_EnumSelectionControl_Options(object instance){
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus>)instance;
            return that.Options;
        }
        /// <summary>
        /// Only a List of KeyValueCheckPair&lt;SettingStatus, string&gt;, or a type derived from
        /// it, passes the cast. An array or another IEnumerable of the same pairs throws
        /// InvalidCastException. Null is accepted.
        /// </summary>
        private void set_1038_EnumSelectionControl_Options(object instance, object Value){
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String>>)Value;
        }
        /// <summary>
        /// Works on a single option entry of the same closed type that Options holds, not on the
        /// control. Key is returned boxed as a SettingStatus.
        /// </summary>
        private object get_1039_KeyValueCheckPair_Key(object instance){
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String>)instance;
            return that.Key;
        }
        /// <summary>
        /// Key is a non-nullable enum, so unboxing a null Value throws NullReferenceException
        /// instead of storing a default. A caller must always pass a boxed SettingStatus.
        /// </summary>
        private void set_1039_KeyValueCheckPair_Key(object instance, object Value){
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String>)instance;
            that.Key = (global::BrilaTro.API.SettingStatus)Value;
        }
        /// <summary>
        /// Value here is the string half of the pair, not the control's nullable Value at 1036,
        /// even though the member names match.
        /// </summary>
        private object get_1040_KeyValueCheckPair_Value(object instance){
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String>)instance;
            return that.Value;
        }
        /// <summary>
        /// A null string passes the reference cast and is stored as null.
        /// </summary>
        private void set_1040_KeyValueCheckPair_Value(object instance, object Value){
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String>)instance;
            that.Value = (global::System.String)Value;
        }
        /// <summary>
        /// Checked comes back as a boxed bool and is never null.
        /// </summary>
        private object get_1041_KeyValueCheckPair_Checked(object instance){
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String>)instance;
            return that.Checked;
        }
        /// <summary>
        /// Unboxing to a non-nullable Boolean throws NullReferenceException for null and
        /// InvalidCastException for anything that is not a boxed bool. For example, the string
        /// "true" is not accepted.
        /// </summary>
        private void set_1041_KeyValueCheckPair_Checked(object instance, object Value){
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.SettingStatus, global::System.String>)instance;
            that.Checked = (global::System.Boolean)Value;
        }
        /// <summary>
        /// CanClear is a bool on the control itself, read back as a boxed true or false.
        /// </summary>
        private object get_1042_EnumSelectionControl_CanClear(object instance){
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus>)instance;
            return that.CanClear;
        }
        /// <summary>
        /// Follows the same unboxing rule as Checked: only a boxed bool passes, and null throws.
        /// </summary>
        private void set_1042_EnumSelectionControl_CanClear(object instance, object Value){
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.SettingStatus>)instance;
            that.CanClear = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Numbers 1043 to 1046 work on GenericPage closed over AdminUsersView, AdminUsersViewModel
        /// and AdminUsersNavigation. An instance built with any other type arguments fails this
        /// cast. Numbers 1043 to 1045 come as get methods alone.
        /// </summary>
        private object get_1043_GenericPage_IsDebugEnabled(object instance){
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.AdminUsersView,global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.AdminUsersView,global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.IsDebugEnabled;
        }
        /// <summary>
        /// The result is returned typed as object, so a caller has to cast it back before using its
        /// own members.
        /// </summary>
        private object get_1044_GenericPage_VM(object instance){
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.AdminUsersView,global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.AdminUsersView,global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.VM;
        }
        private object get_1045_GenericPage_VW(object instance){
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.AdminUsersView,global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.AdminUsersView,global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.VW;
        }
        /// <summary>
        /// GenericPage has its own Icon accessor pair (1046), separate from the CoreContentView
        /// Icon pair (1051). Each is numbered and cast against its own declaring type.
        /// </summary>
        private object get_1046_GenericPage_Icon(object instance){
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.AdminUsersView,global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.AdminUsersView,global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.Icon;
        }
        /// <summary>
        /// Any IconSource subtype passes the cast, for example a symbol- or font-based icon source,
        /// and so does null. An IconElement such as a SymbolIcon is a different type and throws
        /// InvalidCastException.
        /// </summary>
        private void set_1046_GenericPage_Icon(object instance, object Value){
            global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.AdminUsersView,global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Common.Views.GenericPage<global::BrilaTro.UI.Views.AdminUsersView,global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        /// <summary>
        /// The instance is first cast to BaseContentView and then upcast to CoreContentView before
        /// the property is read. The second cast makes the compiler bind to the TeachingTipsEnabled
        /// declared on CoreContentView, rather than to any member of that name that BaseContentView
        /// might declare to hide it. Dropping the cast could change which property is read.
        /// </summary>
        private object get_1047_BaseContentView_TeachingTipsEnabled(object instance){
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)that).TeachingTipsEnabled;
        }
        /// <summary>
        /// Numbers 1048 to 1065 all cast to CoreContentView&lt;AdminUsersViewModel,
        /// AdminUsersNavigation&gt;. An instance of that class reaches these members through its
        /// base type.
        /// </summary>
        private object get_1048_CoreContentView_IsDisposed(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.IsDisposed;
        }
        /// <summary>
        /// This IsDebugEnabled belongs to CoreContentView. The one at 1043 belongs to GenericPage,
        /// and the two are read independently.
        /// </summary>
        private object get_1049_CoreContentView_IsDebugEnabled(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.IsDebugEnabled;
        }
        /// <summary>
        /// Context is returned as whatever object the property holds. No cast or check is applied
        /// to the result.
        /// </summary>
        private object get_1050_CoreContentView_Context(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.Context;
        }
        /// <summary>
        /// Returns the CoreContentView Icon, which is null if none is set.
        /// </summary>
        private object get_1051_CoreContentView_Icon(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.Icon;
        }
        /// <summary>
        /// The same IconSource rule as at 1046 applies: subclasses and null pass, other types
        /// throw.
        /// </summary>
        private void set_1051_CoreContentView_Icon(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.Icon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        /// <summary>
        /// IsNested and the flags after it (IsWizard, IsNewWindow, IsPopup, IsBlade, IsSimpleView)
        /// are each a separate bool. Nothing here keeps them mutually exclusive; each setter writes
        /// only its own flag.
        /// </summary>
        private object get_1052_CoreContentView_IsNested(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.IsNested;
        }
        /// <summary>
        /// Like every Boolean setter in this class, unboxing throws NullReferenceException for
        /// null, so the caller must supply a boxed bool.
        /// </summary>
        private void set_1052_CoreContentView_IsNested(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.IsNested = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns IsWizard as a boxed bool.
        /// </summary>
        private object get_1053_CoreContentView_IsWizard(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.IsWizard;
        }
        /// <summary>
        /// Writes IsWizard and leaves IsNested, IsPopup and the other flags untouched.
        /// </summary>
        private void set_1053_CoreContentView_IsWizard(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.IsWizard = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns IsNewWindow as a boxed bool.
        /// </summary>
        private object get_1054_CoreContentView_IsNewWindow(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.IsNewWindow;
        }
        /// <summary>
        /// Same unboxing rule: a boxed bool only, and null throws.
        /// </summary>
        private void set_1054_CoreContentView_IsNewWindow(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.IsNewWindow = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns IsPopup as a boxed bool.
        /// </summary>
        private object get_1055_CoreContentView_IsPopup(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.IsPopup;
        }
        /// <summary>
        /// Writes IsPopup alone. Setting it true does not clear IsBlade or any other flag through
        /// this method.
        /// </summary>
        private void set_1055_CoreContentView_IsPopup(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.IsPopup = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns IsBlade as a boxed bool.
        /// </summary>
        private object get_1056_CoreContentView_IsBlade(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.IsBlade;
        }
        /// <summary>
        /// Same unboxing rule as the other flags.
        /// </summary>
        private void set_1056_CoreContentView_IsBlade(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.IsBlade = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns IsSimpleView as a boxed bool.
        /// </summary>
        private object get_1057_CoreContentView_IsSimpleView(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.IsSimpleView;
        }
        /// <summary>
        /// Same unboxing rule: a boxed bool only, and null throws.
        /// </summary>
        private void set_1057_CoreContentView_IsSimpleView(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.IsSimpleView = (global::System.Boolean)Value;
        }
        /// <summary>
        /// The result is typed object even though the property is declared with the
        /// AdminUsersViewModel type argument.
        /// </summary>
        private object get_1058_CoreContentView_VM(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.VM;
        }
        /// <summary>
        /// The cast requires an AdminUsersViewModel or a subclass of it. An object of another view
        /// model type throws InvalidCastException. Null passes.
        /// </summary>
        private void set_1058_CoreContentView_VM(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.AdminUsersViewModel)Value;
        }
        /// <summary>
        /// Returns whatever NavigationObject instance is held, or null.
        /// </summary>
        private object get_1059_CoreContentView_NavigationObject(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.NavigationObject;
        }
        /// <summary>
        /// The cast targets BrilaTro.Core.NavigationObject, not the AdminUsersNavigation type
        /// argument. Any object of NavigationObject or a type derived from it is accepted here.
        /// </summary>
        private void set_1059_CoreContentView_NavigationObject(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.NavigationObject = (global::BrilaTro.Core.NavigationObject)Value;
        }
        /// <summary>
        /// Returns AutoProgress as a boxed bool.
        /// </summary>
        private object get_1060_CoreContentView_AutoProgress(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.AutoProgress;
        }
        /// <summary>
        /// Same Boolean unboxing rule: null throws NullReferenceException.
        /// </summary>
        private void set_1060_CoreContentView_AutoProgress(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.AutoProgress = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns the ObservableCollection of CoreBladeItem held by the view, or null.
        /// </summary>
        private object get_1061_CoreContentView_BladeItems(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.BladeItems;
        }
        /// <summary>
        /// Only an ObservableCollection of CoreBladeItem, or a subclass, passes. A plain List of
        /// the same items throws InvalidCastException. Null is accepted.
        /// </summary>
        private void set_1061_CoreContentView_BladeItems(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.BladeItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Core.Views.CoreBladeItem>)Value;
        }
        /// <summary>
        /// Returns DisableBladeView as a boxed bool.
        /// </summary>
        private object get_1062_CoreContentView_DisableBladeView(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.DisableBladeView;
        }
        /// <summary>
        /// Writes DisableBladeView only. BladeItems, BladeViewColumn, BladeViewRow and
        /// BladeViewStyle are left as they are.
        /// </summary>
        private void set_1062_CoreContentView_DisableBladeView(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.DisableBladeView = (global::System.Boolean)Value;
        }
        /// <summary>
        /// BladeViewColumn is an int?, so an unset column comes back as null.
        /// </summary>
        private object get_1063_CoreContentView_BladeViewColumn(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.BladeViewColumn;
        }
        /// <summary>
        /// Example: a boxed int 2 is stored as 2, and null leaves the column without a value. A
        /// boxed short 2 throws InvalidCastException, because unboxing must match Int32 exactly.
        /// </summary>
        private void set_1063_CoreContentView_BladeViewColumn(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.BladeViewColumn = (global::System.Int32?)Value;
        }
        /// <summary>
        /// Same member as 1034, but read from the AdminUsers instantiation of CoreContentView.
        /// </summary>
        private object get_1064_CoreContentView_BladeViewRow(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.BladeViewRow;
        }
        /// <summary>
        /// The same Int32? unboxing rule as at 1063 applies: null or a boxed int only.
        /// </summary>
        private void set_1064_CoreContentView_BladeViewRow(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.BladeViewRow = (global::System.Int32?)Value;
        }
        /// <summary>
        /// Returns the style string, or null.
        /// </summary>
        private object get_1065_CoreContentView_BladeViewStyle(object instance){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            return that.BladeViewStyle;
        }
        /// <summary>
        /// Any string, or null, is stored. Other object types throw InvalidCastException.
        /// </summary>
        private void set_1065_CoreContentView_BladeViewStyle(object instance, object Value){
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.UI.ViewModels.AdminUsersViewModel,global::BrilaTro.UI.ViewModels.AdminUsersNavigation>)instance;
            that.BladeViewStyle = (global::System.String)Value;
        }
        /// <summary>
        /// Numbers 1066 to 1076 work on SearchControl closed over BrilaTro.API.UserViewModel. A
        /// SearchControl over any other item type fails this cast.
        /// </summary>
        private object get_1066_SearchControl_BusyIndicatorPosition(object instance){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            return that.BusyIndicatorPosition;
        }
        /// <summary>
        /// IndicatorPosition is a non-nullable enum, so a null Value throws NullReferenceException
        /// when unboxed.
        /// </summary>
        private void set_1066_SearchControl_BusyIndicatorPosition(object instance, object Value){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            that.BusyIndicatorPosition = (global::BrilaTro.Common.Controls.IndicatorPosition)Value;
        }
        /// <summary>
        /// Returns the DisplayField string, or null.
        /// </summary>
        private object get_1067_SearchControl_DisplayField(object instance){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            return that.DisplayField;
        }
        /// <summary>
        /// The string is stored as given and is not checked against UserViewModel's members by this
        /// method.
        /// </summary>
        private void set_1067_SearchControl_DisplayField(object instance, object Value){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            that.DisplayField = (global::System.String)Value;
        }
        /// <summary>
        /// Returns NavigationParameter as the object it holds, with no cast.
        /// </summary>
        private object get_1068_SearchControl_NavigationParameter(object instance){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            return that.NavigationParameter;
        }
        /// <summary>
        /// The property is typed System.Object, so this cast cannot fail. Null, strings, boxed
        /// value types and any other object are all stored as passed.
        /// </summary>
        private void set_1068_SearchControl_NavigationParameter(object instance, object Value){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            that.NavigationParameter = (global::System.Object)Value;
        }
        /// <summary>
        /// Returns the PlaceHolderText string, or null.
        /// </summary>
        private object get_1069_SearchControl_PlaceHolderText(object instance){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            return that.PlaceHolderText;
        }
        /// <summary>
        /// A null Value is stored as null. Any object that is not a string throws
        /// InvalidCastException.
        /// </summary>
        private void set_1069_SearchControl_PlaceHolderText(object instance, object Value){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            that.PlaceHolderText = (global::System.String)Value;
        }
        /// <summary>
        /// Returns SearchLocalData as a boxed bool.
        /// </summary>
        private object get_1070_SearchControl_SearchLocalData(object instance){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            return that.SearchLocalData;
        }
        /// <summary>
        /// Same Boolean unboxing rule: null throws NullReferenceException.
        /// </summary>
        private void set_1070_SearchControl_SearchLocalData(object instance, object Value){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            that.SearchLocalData = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns ShowResultsDropdown as a boxed bool.
        /// </summary>
        private object get_1071_SearchControl_ShowResultsDropdown(object instance){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            return that.ShowResultsDropdown;
        }
        /// <summary>
        /// Writes only ShowResultsDropdown, independent of SearchLocalData.
        /// </summary>
        private void set_1071_SearchControl_ShowResultsDropdown(object instance, object Value){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            that.ShowResultsDropdown = (global::System.Boolean)Value;
        }
        /// <summary>
        /// Returns the list of field-name strings held in SearchFields, or null.
        /// </summary>
        private object get_1072_SearchControl_SearchFields(object instance){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            return that.SearchFields;
        }
        /// <summary>
        /// Only a List of string, or a subclass, is accepted. A string array with the same names
        /// throws InvalidCastException.
        /// </summary>
        private void set_1072_SearchControl_SearchFields(object instance, object Value){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            that.SearchFields = (global::System.Collections.Generic.List<global::System.String>)Value;
        }
        /// <summary>
        /// Returns the Action&lt;string&gt; delegate held by ExternalSearch, or null.
        /// </summary>
        private object get_1073_SearchControl_ExternalSearch(object instance){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            return that.ExternalSearch;
        }
        /// <summary>
        /// The delegate type must be exactly compatible with Action&lt;string&gt;. A
        /// Func&lt;string, Task&gt; or an Action&lt;object&gt; throws InvalidCastException. Null
        /// passes.
        /// </summary>
        private void set_1073_SearchControl_ExternalSearch(object instance, object Value){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            that.ExternalSearch = (global::System.Action<global::System.String>)Value;
        }
        /// <summary>
        /// Data, FilteredData and FoundData are all read the same way, each returning its own
        /// property.
        /// </summary>
        private object get_1074_SearchControl_Data(object instance){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            return that.Data;
        }
        /// <summary>
        /// The cast is to IEnumerable&lt;UserViewModel&gt;, so a List, an array of UserViewModel or
        /// a lazily evaluated query all pass. This method does not enumerate the sequence.
        /// </summary>
        private void set_1074_SearchControl_Data(object instance, object Value){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            that.Data = (global::System.Collections.Generic.IEnumerable<global::BrilaTro.API.UserViewModel>)Value;
        }
        /// <summary>
        /// Returns whatever sequence FilteredData holds.
        /// </summary>
        private object get_1075_SearchControl_FilteredData(object instance){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            return that.FilteredData;
        }
        /// <summary>
        /// The same IEnumerable&lt;UserViewModel&gt; cast as Data applies: any implementing
        /// sequence, or null, is accepted.
        /// </summary>
        private void set_1075_SearchControl_FilteredData(object instance, object Value){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            that.FilteredData = (global::System.Collections.Generic.IEnumerable<global::BrilaTro.API.UserViewModel>)Value;
        }
        /// <summary>
        /// FoundData uses the same SearchControl&lt;UserViewModel&gt; cast as the rest of 1066 to
        /// 1076.
        /// </summary>
        private object get_1076_SearchControl_FoundData(object instance){
            global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel> that = (global::BrilaTro.Common.Controls.SearchControl<global::BrilaTro.API.UserViewModel>)instance;
            return that.FoundData;
        }
    }
}
