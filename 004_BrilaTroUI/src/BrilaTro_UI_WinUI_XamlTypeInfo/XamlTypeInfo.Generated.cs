/*
 * Reads or writes one named property on a control or item that arrives typed only as object,
 * through getter and setter pairs that share a numbered prefix for the same member. Each accessor
 * first casts the instance to one exact closed type, so an EnumFlagsControl, EnumSelectionControl,
 * KeyValueCheckPair or BaseDataTypeControl built over a different type argument fails with
 * InvalidCastException. Getters hand the property back as object, boxing value types such as bool,
 * int, double and Thickness. Setters cast the incoming object to the declared property type, so
 * the caller must already hold a value of that type. The methods keep no state of their own, so
 * calls can come in any order.
 */
namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Returns Checked from a pair keyed by SentimentField. The bool comes back boxed, so a
        /// caller comparing two results must unbox them or use Equals, because reference equality
        /// on two boxes is false even when both hold true.
        /// </summary>
        private object get_2676_KeyValueCheckPair_Checked(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SentimentField, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SentimentField, string>)instance;
            return that.Checked;
        }

        /// <summary>
        /// The (bool) unbox needs a boxed bool. A null Value throws NullReferenceException, and a
        /// boxed int such as 1 throws InvalidCastException, so any conversion has to happen before
        /// this call.
        /// </summary>
        private void set_2676_KeyValueCheckPair_Checked(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SentimentField, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SentimentField, string>)instance;
            that.Checked = (bool)Value;
        }

        /// <summary>
        /// ExcludeOptions is returned typed only as object. A caller gets the list back by casting
        /// to IList&lt;string&gt;.
        /// </summary>
        private object get_2677_EnumFlagsControl_ExcludeOptions(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            return that.ExcludeOptions;
        }

        /// <summary>
        /// The cast to an interface accepts anything that implements IList&lt;string&gt;, including
        /// a string[] or a List&lt;string&gt;. It also lets null through unchanged. A
        /// List&lt;int&gt; or a single string throws InvalidCastException.
        /// </summary>
        private void set_2677_EnumFlagsControl_ExcludeOptions(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            that.ExcludeOptions = (global::System.Collections.Generic.IList<string>)Value;
        }

        /// <summary>
        /// Label and Selection below are both string members of the same
        /// EnumFlagsControl&lt;SentimentField&gt; closure, so each has its own numbered pair even
        /// though the two pairs look alike.
        /// </summary>
        private object get_2678_EnumFlagsControl_Label(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            return that.Label;
        }

        /// <summary>
        /// The (string) cast accepts null. Any other object, for example a boxed number, throws
        /// InvalidCastException, because a cast never calls ToString.
        /// </summary>
        private void set_2678_EnumFlagsControl_Label(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            that.Label = (string)Value;
        }

        /// <summary>
        /// Returns Selection as object. A null string comes back as null, not as an empty string.
        /// </summary>
        private object get_2679_EnumFlagsControl_Selection(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            return that.Selection;
        }

        /// <summary>
        /// Follows the same rule as the Label setter: only a string or null gets past the cast.
        /// </summary>
        private void set_2679_EnumFlagsControl_Selection(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            that.Selection = (string)Value;
        }

        /// <summary>
        /// ControlHeight is an int on this control, so the result is a boxed int and not a boxed
        /// double.
        /// </summary>
        private object get_2680_EnumFlagsControl_ControlHeight(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            return that.ControlHeight;
        }

        /// <summary>
        /// The (int) unbox is exact. A boxed double 32.0 or a boxed long 32 throws
        /// InvalidCastException even though the number fits in an int, and null throws
        /// NullReferenceException.
        /// </summary>
        private void set_2680_EnumFlagsControl_ControlHeight(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            that.ControlHeight = (int)Value;
        }

        /// <summary>
        /// FontSize is typed int here, so a caller that works in double sizes gets a boxed int back
        /// and has to convert it.
        /// </summary>
        private object get_2681_EnumFlagsControl_FontSize(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            return that.FontSize;
        }

        /// <summary>
        /// The same exact unbox rule as ControlHeight applies. A size such as 14.5 has to be
        /// rounded to an int and boxed as an int before it is passed in.
        /// </summary>
        private void set_2681_EnumFlagsControl_FontSize(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            that.FontSize = (int)Value;
        }

        /// <summary>
        /// Thickness is a struct, so the returned object holds a boxed copy. Changing that box does
        /// not change the control; the new margin must be written back through the matching setter.
        /// </summary>
        private object get_2682_EnumFlagsControl_LabelMargin(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            return that.LabelMargin;
        }

        /// <summary>
        /// The unbox to Thickness throws NullReferenceException on null, so a margin cannot be
        /// cleared here. To zero it, pass a boxed new Thickness(0).
        /// </summary>
        private void set_2682_EnumFlagsControl_LabelMargin(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            that.LabelMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }

        /// <summary>
        /// Returns a boxed copy of LabelPadding, with the same copy behaviour as LabelMargin.
        /// </summary>
        private object get_2683_EnumFlagsControl_LabelPadding(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            return that.LabelPadding;
        }

        /// <summary>
        /// Needs a boxed Thickness. Null or a boxed double such as 4.0 fails, even though a uniform
        /// Thickness can be built from one number.
        /// </summary>
        private void set_2683_EnumFlagsControl_LabelPadding(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            that.LabelPadding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }

        /// <summary>
        /// Padding sits beside LabelPadding on this control. This pair touches only Padding, and
        /// the label value is left unchanged.
        /// </summary>
        private object get_2684_EnumFlagsControl_Padding(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            return that.Padding;
        }

        /// <summary>
        /// Unboxes a Thickness, with the same null and wrong-type failures as the other Thickness
        /// setters.
        /// </summary>
        private void set_2684_EnumFlagsControl_Padding(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            that.Padding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }

        /// <summary>
        /// Returns the SelectedItems collection typed as object. A caller recovers it by casting to
        /// ObservableCollection&lt;SentimentField&gt;.
        /// </summary>
        private object get_2685_EnumFlagsControl_SelectedItems(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            return that.SelectedItems;
        }

        /// <summary>
        /// The cast needs an ObservableCollection&lt;SentimentField&gt; or a class derived from it.
        /// A List&lt;SentimentField&gt; or an ObservableCollection&lt;object&gt; throws
        /// InvalidCastException, and null passes through.
        /// </summary>
        private void set_2685_EnumFlagsControl_SelectedItems(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::DorsaFen.SentimentField>)Value;
        }

        /// <summary>
        /// ButtonHeight is a double, unlike ControlHeight and FontSize on the same control, so this
        /// getter returns a boxed double.
        /// </summary>
        private object get_2686_EnumFlagsControl_ButtonHeight(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            return that.ButtonHeight;
        }

        /// <summary>
        /// The (double) unbox rejects a boxed int: 40 throws InvalidCastException while 40.0 is
        /// accepted. Null throws NullReferenceException.
        /// </summary>
        private void set_2686_EnumFlagsControl_ButtonHeight(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            that.ButtonHeight = (double)Value;
        }

        /// <summary>
        /// Returns ButtonWidth as a boxed double.
        /// </summary>
        private object get_2687_EnumFlagsControl_ButtonWidth(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            return that.ButtonWidth;
        }

        /// <summary>
        /// Uses the same exact double unbox as ButtonHeight, so whole-number widths must be boxed
        /// as doubles.
        /// </summary>
        private void set_2687_EnumFlagsControl_ButtonWidth(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.SentimentField>)instance;
            that.ButtonWidth = (double)Value;
        }

        /// <summary>
        /// Value is a Nullable&lt;SpellingType&gt;. Boxing a nullable that has no value gives null,
        /// and boxing one that has a value gives a boxed SpellingType. Callers therefore see either
        /// null or the plain value, never a boxed Nullable.
        /// </summary>
        private object get_2688_EnumSelectionControl_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType>)instance;
            return that.Value;
        }

        /// <summary>
        /// Casting to Nullable&lt;SpellingType&gt; turns null into a nullable with no value and
        /// turns a boxed SpellingType into one whose HasValue is true. A boxed value of any other
        /// type throws InvalidCastException.
        /// </summary>
        private void set_2688_EnumSelectionControl_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType>)instance;
            that.Value = (global::System.Nullable<global::DorsaFen.SpellingType>)Value;
        }

        /// <summary>
        /// Returns the ClearCommand object without running it.
        /// </summary>
        private object get_2689_EnumSelectionControl_ClearCommand(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType>)instance;
            return that.ClearCommand;
        }

        /// <summary>
        /// The cast needs a CommunityToolkit.Mvvm RelayCommand or a class derived from it. Any
        /// other ICommand implementation throws InvalidCastException, and null passes through.
        /// </summary>
        private void set_2689_EnumSelectionControl_ClearCommand(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand)Value;
        }

        /// <summary>
        /// Returns the Options list of key, label and checked entries for this SpellingType
        /// closure.
        /// </summary>
        private object get_2690_EnumSelectionControl_Options(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType>)instance;
            return that.Options;
        }

        /// <summary>
        /// The cast needs a List of KeyValueCheckPair&lt;SpellingType, string&gt; or a derived
        /// list. An array or an IList of the same pairs throws InvalidCastException.
        /// </summary>
        private void set_2690_EnumSelectionControl_Options(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string>>)Value;
        }

        /// <summary>
        /// KeyValueCheckPair&lt;SpellingType, string&gt; is a different closed type from the
        /// SentimentField pair at the top. That is why Key, Value and Checked each get their own
        /// numbered accessors here.
        /// </summary>
        private object get_2691_KeyValueCheckPair_Key(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string>)instance;
            return that.Key;
        }

        /// <summary>
        /// Unboxes the key. Since SpellingType is usable in Nullable, it is a value type, and null
        /// throws NullReferenceException rather than clearing the key.
        /// </summary>
        private void set_2691_KeyValueCheckPair_Key(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string>)instance;
            that.Key = (global::DorsaFen.SpellingType)Value;
        }

        /// <summary>
        /// Returns the string half of the pair.
        /// </summary>
        private object get_2692_KeyValueCheckPair_Value(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string>)instance;
            return that.Value;
        }

        /// <summary>
        /// Accepts a string or null. Anything else throws InvalidCastException.
        /// </summary>
        private void set_2692_KeyValueCheckPair_Value(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string>)instance;
            that.Value = (string)Value;
        }

        /// <summary>
        /// Returns Checked for the SpellingType pair as a boxed bool.
        /// </summary>
        private object get_2693_KeyValueCheckPair_Checked(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string>)instance;
            return that.Checked;
        }

        /// <summary>
        /// Has the same bool unbox rules as the SentimentField Checked setter, applied to the
        /// SpellingType pair.
        /// </summary>
        private void set_2693_KeyValueCheckPair_Checked(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.SpellingType, string>)instance;
            that.Checked = (bool)Value;
        }

        /// <summary>
        /// Returns CanClear as a boxed bool.
        /// </summary>
        private object get_2694_EnumSelectionControl_CanClear(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType>)instance;
            return that.CanClear;
        }

        /// <summary>
        /// Unboxes CanClear, with NullReferenceException on null and InvalidCastException on any
        /// non-bool.
        /// </summary>
        private void set_2694_EnumSelectionControl_CanClear(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.SpellingType>)instance;
            that.CanClear = (bool)Value;
        }

        /// <summary>
        /// Starts the BaseDataTypeControl&lt;SystemDataTypeViewModel&gt; accessors. VM is typed as
        /// the closure's own view model.
        /// </summary>
        private object get_2695_BaseDataTypeControl_VM(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel>)instance;
            return that.VM;
        }

        /// <summary>
        /// The cast needs a SystemDataTypeViewModel or a class derived from it. A view model of an
        /// unrelated class throws InvalidCastException, and null passes through.
        /// </summary>
        private void set_2695_BaseDataTypeControl_VM(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel)Value;
        }

        /// <summary>
        /// Returns PD as object. PD is a ParameterDefViewModel in every BaseDataTypeControl closure
        /// in this file.
        /// </summary>
        private object get_2696_BaseDataTypeControl_PD(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel>)instance;
            return that.PD;
        }

        /// <summary>
        /// Accepts a ParameterDefViewModel, a class derived from it, or null.
        /// </summary>
        private void set_2696_BaseDataTypeControl_PD(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel>)instance;
            that.PD = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }

        /// <summary>
        /// Returns IsConfiguration as a boxed bool.
        /// </summary>
        private object get_2697_BaseDataTypeControl_IsConfiguration(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel>)instance;
            return that.IsConfiguration;
        }

        /// <summary>
        /// A null Value throws NullReferenceException, so the flag can only be set to true or
        /// false.
        /// </summary>
        private void set_2697_BaseDataTypeControl_IsConfiguration(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel>)instance;
            that.IsConfiguration = (bool)Value;
        }

        /// <summary>
        /// Returns the Info string, or null if it holds none.
        /// </summary>
        private object get_2698_BaseDataTypeControl_Info(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel>)instance;
            return that.Info;
        }

        /// <summary>
        /// Accepts a string or null. Any other type throws InvalidCastException.
        /// </summary>
        private void set_2698_BaseDataTypeControl_Info(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel>)instance;
            that.Info = (string)Value;
        }

        /// <summary>
        /// Returns the OnParamDefSavedAsync delegate itself without invoking it. A null result
        /// means no delegate is set.
        /// </summary>
        private object get_2699_BaseDataTypeControl_OnParamDefSavedAsync(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel>)instance;
            return that.OnParamDefSavedAsync;
        }

        /// <summary>
        /// The cast needs a Func&lt;ParameterDefViewModel, Task&gt;. A custom delegate type with
        /// the same parameter and return types still throws InvalidCastException, because delegate
        /// types are not interchangeable by shape alone.
        /// </summary>
        private void set_2699_BaseDataTypeControl_OnParamDefSavedAsync(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.SystemDataTypeViewModel>)instance;
            that.OnParamDefSavedAsync = (global::System.Func<global::BrilaTro.API.ParameterDefViewModel, global::System.Threading.Tasks.Task>)Value;
        }

        /// <summary>
        /// Accessors 2700 to 2704 repeat VM, PD, IsConfiguration, Info and OnParamDefSavedAsync for
        /// the TelephoneNoDataTypeViewModel closure. A control built over SystemDataTypeViewModel
        /// fails the instance cast here.
        /// </summary>
        private object get_2700_BaseDataTypeControl_VM(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel>)instance;
            return that.VM;
        }

        /// <summary>
        /// Accepts only a TelephoneNoDataTypeViewModel, a class derived from it, or null.
        /// </summary>
        private void set_2700_BaseDataTypeControl_VM(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel)Value;
        }

        /// <summary>
        /// Reads PD from the TelephoneNo closure. The value type matches the System closure, but
        /// the instance cast does not.
        /// </summary>
        private object get_2701_BaseDataTypeControl_PD(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel>)instance;
            return that.PD;
        }

        /// <summary>
        /// Stores any ParameterDefViewModel or null on the TelephoneNo control.
        /// </summary>
        private void set_2701_BaseDataTypeControl_PD(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel>)instance;
            that.PD = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }

        /// <summary>
        /// Returns the boxed IsConfiguration flag of the TelephoneNo control.
        /// </summary>
        private object get_2702_BaseDataTypeControl_IsConfiguration(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel>)instance;
            return that.IsConfiguration;
        }

        /// <summary>
        /// Unboxes a bool. Null or a non-bool fails just as in the System closure.
        /// </summary>
        private void set_2702_BaseDataTypeControl_IsConfiguration(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel>)instance;
            that.IsConfiguration = (bool)Value;
        }

        /// <summary>
        /// Returns Info from the TelephoneNo control.
        /// </summary>
        private object get_2703_BaseDataTypeControl_Info(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel>)instance;
            return that.Info;
        }

        /// <summary>
        /// Accepts a string or null.
        /// </summary>
        private void set_2703_BaseDataTypeControl_Info(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel>)instance;
            that.Info = (string)Value;
        }

        /// <summary>
        /// Returns the save callback of the TelephoneNo control without calling it.
        /// </summary>
        private object get_2704_BaseDataTypeControl_OnParamDefSavedAsync(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel>)instance;
            return that.OnParamDefSavedAsync;
        }

        /// <summary>
        /// Requires a Func&lt;ParameterDefViewModel, Task&gt; or null.
        /// </summary>
        private void set_2704_BaseDataTypeControl_OnParamDefSavedAsync(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TelephoneNoDataTypeViewModel>)instance;
            that.OnParamDefSavedAsync = (global::System.Func<global::BrilaTro.API.ParameterDefViewModel, global::System.Threading.Tasks.Task>)Value;
        }

        /// <summary>
        /// Accessors 2705 to 2709 cover the same five members for the TimeSpanDataTypeViewModel
        /// closure.
        /// </summary>
        private object get_2705_BaseDataTypeControl_VM(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel>)instance;
            return that.VM;
        }

        /// <summary>
        /// Accepts only a TimeSpanDataTypeViewModel, a class derived from it, or null. Any other
        /// view model throws InvalidCastException.
        /// </summary>
        private void set_2705_BaseDataTypeControl_VM(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel>)instance;
            that.VM = (global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel)Value;
        }

        /// <summary>
        /// Returns PD from the TimeSpan closure.
        /// </summary>
        private object get_2706_BaseDataTypeControl_PD(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel>)instance;
            return that.PD;
        }

        /// <summary>
        /// Stores a ParameterDefViewModel or null.
        /// </summary>
        private void set_2706_BaseDataTypeControl_PD(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel>)instance;
            that.PD = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }

        /// <summary>
        /// Returns IsConfiguration as a boxed bool.
        /// </summary>
        private object get_2707_BaseDataTypeControl_IsConfiguration(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel>)instance;
            return that.IsConfiguration;
        }

        /// <summary>
        /// Throws NullReferenceException on null and InvalidCastException on a non-bool.
        /// </summary>
        private void set_2707_BaseDataTypeControl_IsConfiguration(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel>)instance;
            that.IsConfiguration = (bool)Value;
        }

        /// <summary>
        /// Returns Info as object, which may be null.
        /// </summary>
        private object get_2708_BaseDataTypeControl_Info(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel>)instance;
            return that.Info;
        }

        /// <summary>
        /// Accepts a string or null.
        /// </summary>
        private void set_2708_BaseDataTypeControl_Info(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel>)instance;
            that.Info = (string)Value;
        }

        /// <summary>
        /// Returns the save callback without invoking it.
        /// </summary>
        private object get_2709_BaseDataTypeControl_OnParamDefSavedAsync(object instance)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel>)instance;
            return that.OnParamDefSavedAsync;
        }

        /// <summary>
        /// Requires exactly the Func&lt;ParameterDefViewModel, Task&gt; delegate type, or null.
        /// </summary>
        private void set_2709_BaseDataTypeControl_OnParamDefSavedAsync(object instance, object Value)
        {
            global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel> that = (global::BrilaTro.UI.Views.BaseDataTypeControl<global::BrilaTro.UI.ViewModels.TimeSpanDataTypeViewModel>)instance;
            that.OnParamDefSavedAsync = (global::System.Func<global::BrilaTro.API.ParameterDefViewModel, global::System.Threading.Tasks.Task>)Value;
        }

        /// <summary>
        /// Accessors 2710 to 2716 repeat the EnumSelectionControl and KeyValueCheckPair members for
        /// PictureThreshold. An instance closed over SpellingType throws InvalidCastException here.
        /// </summary>
        private object get_2710_EnumSelectionControl_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold>)instance;
            return that.Value;
        }

        /// <summary>
        /// Null gives a nullable with no value, and a boxed PictureThreshold gives one with a
        /// value. A boxed SpellingType is rejected even though it belongs to the same kind of
        /// control.
        /// </summary>
        private void set_2710_EnumSelectionControl_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold>)instance;
            that.Value = (global::System.Nullable<global::DorsaFen.PictureThreshold>)Value;
        }

        /// <summary>
        /// Returns ClearCommand for the PictureThreshold control.
        /// </summary>
        private object get_2711_EnumSelectionControl_ClearCommand(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold>)instance;
            return that.ClearCommand;
        }

        /// <summary>
        /// Needs a RelayCommand or a class derived from it, or null.
        /// </summary>
        private void set_2711_EnumSelectionControl_ClearCommand(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand)Value;
        }

        /// <summary>
        /// Returns the option list for PictureThreshold.
        /// </summary>
        private object get_2712_EnumSelectionControl_Options(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold>)instance;
            return that.Options;
        }

        /// <summary>
        /// Needs a List of KeyValueCheckPair&lt;PictureThreshold, string&gt;. A list of
        /// SpellingType pairs throws InvalidCastException.
        /// </summary>
        private void set_2712_EnumSelectionControl_Options(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string>>)Value;
        }

        /// <summary>
        /// Returns the key of a PictureThreshold pair boxed as object.
        /// </summary>
        private object get_2713_KeyValueCheckPair_Key(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string>)instance;
            return that.Key;
        }

        /// <summary>
        /// Unboxes the key. Null throws NullReferenceException.
        /// </summary>
        private void set_2713_KeyValueCheckPair_Key(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string>)instance;
            that.Key = (global::DorsaFen.PictureThreshold)Value;
        }

        /// <summary>
        /// Returns the label string of the pair.
        /// </summary>
        private object get_2714_KeyValueCheckPair_Value(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string>)instance;
            return that.Value;
        }

        /// <summary>
        /// Accepts a string or null.
        /// </summary>
        private void set_2714_KeyValueCheckPair_Value(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string>)instance;
            that.Value = (string)Value;
        }

        /// <summary>
        /// Returns Checked as a boxed bool.
        /// </summary>
        private object get_2715_KeyValueCheckPair_Checked(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string>)instance;
            return that.Checked;
        }

        /// <summary>
        /// Rejects null and non-bool values, as the other Checked setters do.
        /// </summary>
        private void set_2715_KeyValueCheckPair_Checked(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string> that = (global::DorsaFen.KeyValueCheckPair<global::DorsaFen.PictureThreshold, string>)instance;
            that.Checked = (bool)Value;
        }

        /// <summary>
        /// Returns CanClear for the PictureThreshold control.
        /// </summary>
        private object get_2716_EnumSelectionControl_CanClear(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold>)instance;
            return that.CanClear;
        }

        /// <summary>
        /// Unboxes a bool, with the same null and wrong-type failures as before.
        /// </summary>
        private void set_2716_EnumSelectionControl_CanClear(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::DorsaFen.PictureThreshold>)instance;
            that.CanClear = (bool)Value;
        }

        /// <summary>
        /// NumericValueListDropdownControl is not generic, so its accessors cast to a single
        /// concrete type.
        /// </summary>
        private object get_2717_NumericValueListDropdownControl_Values(object instance)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            return that.Values;
        }

        /// <summary>
        /// The cast needs an ObservableCollection&lt;double&gt; or a class derived from it. An
        /// ObservableCollection&lt;int&gt; such as one holding 1, 2, 3 throws InvalidCastException,
        /// because generic collections are not converted element by element.
        /// </summary>
        private void set_2717_NumericValueListDropdownControl_Values(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            that.Values = (global::System.Collections.ObjectModel.ObservableCollection<double>)Value;
        }

        /// <summary>
        /// Only a getter exists for AddValueCommand, so the command can be read through this
        /// provider but not replaced.
        /// </summary>
        private object get_2718_NumericValueListDropdownControl_AddValueCommand(object instance)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            return that.AddValueCommand;
        }

        /// <summary>
        /// RemoveValueCommand is likewise read-only through this provider and has no paired setter.
        /// </summary>
        private object get_2719_NumericValueListDropdownControl_RemoveValueCommand(object instance)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            return that.RemoveValueCommand;
        }

        /// <summary>
        /// Returns the dropdown Label string.
        /// </summary>
        private object get_2720_NumericValueListDropdownControl_Label(object instance)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            return that.Label;
        }

        /// <summary>
        /// Accepts a string or null.
        /// </summary>
        private void set_2720_NumericValueListDropdownControl_Label(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            that.Label = (string)Value;
        }

        /// <summary>
        /// Value is a double, so the result is a boxed double.
        /// </summary>
        private object get_2721_NumericValueListDropdownControl_Value(object instance)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            return that.Value;
        }

        /// <summary>
        /// Exact unbox: a boxed int 5 throws InvalidCastException while 5.0 works, and null throws
        /// NullReferenceException.
        /// </summary>
        private void set_2721_NumericValueListDropdownControl_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            that.Value = (double)Value;
        }

        /// <summary>
        /// Returns Step as a boxed double.
        /// </summary>
        private object get_2722_NumericValueListDropdownControl_Step(object instance)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            return that.Step;
        }

        /// <summary>
        /// Has the same exact double unbox as Value, so a step of 1 must be passed as 1.0.
        /// </summary>
        private void set_2722_NumericValueListDropdownControl_Step(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            that.Step = (double)Value;
        }

        /// <summary>
        /// Decimals is an int, unlike the double members Value and Step.
        /// </summary>
        private object get_2723_NumericValueListDropdownControl_Decimals(object instance)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            return that.Decimals;
        }

        /// <summary>
        /// Requires a boxed int. A boxed double 2.0 throws InvalidCastException.
        /// </summary>
        private void set_2723_NumericValueListDropdownControl_Decimals(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            that.Decimals = (int)Value;
        }

        /// <summary>
        /// Returns Maximum from the dropdown control as object.
        /// </summary>
        private object get_2724_NumericValueListDropdownControl_Maximum(object instance)
        {
            global::BrilaTro.Common.Controls.NumericValueListDropdownControl that = (global::BrilaTro.Common.Controls.NumericValueListDropdownControl)instance;
            return that.Maximum;
        }
    }
}
