/*
 * Gives untyped get and set access to single properties of several controls and data objects,
 * where the instance and the value both arrive as object. Each accessor casts the instance to one
 * exact closed type, such as EnumFlagsControl<Criteria> or EnumSelectionControl<Availability>. A
 * getter then reads the property and returns it as object, which boxes value types. A setter casts
 * Value to the property's type and assigns it. The accessors share no state and need no call
 * order. The get and set for one property share the numeric part of their names, and properties
 * given only a getter, like SelectedTokenText or IsDisposed, can be read but not written through
 * this class.
 */
namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Reads Selection after casting instance to EnumFlagsControl&lt;Criteria&gt;. An instance
        /// of that control closed over any other generic argument fails the cast with
        /// InvalidCastException. A null instance passes the cast and then throws
        /// NullReferenceException at the property read.
        /// </summary>
        private object get_2898_EnumFlagsControl_Selection(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.Selection;
        }
        /// <summary>
        /// Writes Selection. The (string) cast lets null through unchanged, so null is assigned as
        /// is. A non-string value such as a boxed int throws InvalidCastException rather than being
        /// converted to text.
        /// </summary>
        private void set_2898_EnumFlagsControl_Selection(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            that.Selection = (string)Value;
        }
        /// <summary>
        /// Returns ControlHeight as object, so a value-type result is boxed anew on each call. A
        /// caller unboxing it must use the property's exact type.
        /// </summary>
        private object get_2899_EnumFlagsControl_ControlHeight(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.ControlHeight;
        }
        /// <summary>
        /// Writes ControlHeight from a boxed int.
        /// </summary>
        private void set_2899_EnumFlagsControl_ControlHeight(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            // (int)Value is an unbox, not a numeric conversion. A boxed 40 succeeds, but a boxed
            // 40.0 or 40L throws InvalidCastException, and null throws NullReferenceException.
            that.ControlHeight = (int)Value;
        }
        /// <summary>
        /// Reads FontSize through the EnumFlagsControl&lt;Criteria&gt; reference and returns it
        /// boxed.
        /// </summary>
        private object get_2900_EnumFlagsControl_FontSize(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.FontSize;
        }
        /// <summary>
        /// Writes FontSize. Value must be a boxed int, for example 14. A boxed double such as 14.0
        /// fails the unbox even though it is the same number.
        /// </summary>
        private void set_2900_EnumFlagsControl_FontSize(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            // Any conversion from int to the property's type happens only after the unbox has
            // succeeded.
            that.FontSize = (int)Value;
        }
        /// <summary>
        /// Reads LabelMargin, a Thickness struct, which comes back boxed. Changing the boxed copy
        /// does not change the control.
        /// </summary>
        private object get_2901_EnumFlagsControl_LabelMargin(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.LabelMargin;
        }
        /// <summary>
        /// Writes LabelMargin. Value must hold a boxed Thickness. Null throws
        /// NullReferenceException because a struct cannot be unboxed from null.
        /// </summary>
        private void set_2901_EnumFlagsControl_LabelMargin(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            that.LabelMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        /// <summary>
        /// Reads LabelPadding and returns the Thickness boxed.
        /// </summary>
        private object get_2902_EnumFlagsControl_LabelPadding(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.LabelPadding;
        }
        /// <summary>
        /// Writes LabelPadding under the same unbox rule as LabelMargin: a boxed Thickness is
        /// required and null throws.
        /// </summary>
        private void set_2902_EnumFlagsControl_LabelPadding(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            that.LabelPadding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        /// <summary>
        /// Reads Padding through the EnumFlagsControl&lt;Criteria&gt; reference, so the member is
        /// resolved as seen from that type.
        /// </summary>
        private object get_2903_EnumFlagsControl_Padding(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.Padding;
        }
        /// <summary>
        /// Writes Padding. Value must be a boxed Thickness, for example one built with 4 on every
        /// side. Any other boxed struct throws InvalidCastException.
        /// </summary>
        private void set_2903_EnumFlagsControl_Padding(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            that.Padding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        /// <summary>
        /// Returns the SelectedItems reference as stored on the control.
        /// </summary>
        private object get_2904_EnumFlagsControl_SelectedItems(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.SelectedItems;
        }
        /// <summary>
        /// Writes SelectedItems. The cast accepts an ObservableCollection&lt;Criteria&gt; or a
        /// subclass of it, and null passes.
        /// </summary>
        private void set_2904_EnumFlagsControl_SelectedItems(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            // A List<Criteria>, an array, or an ObservableCollection of another element type
            // throws InvalidCastException here, even when it holds the same items.
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::DorsaFen.Criteria>)Value;
        }
        /// <summary>
        /// Reads ButtonHeight and returns it boxed.
        /// </summary>
        private object get_2905_EnumFlagsControl_ButtonHeight(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.ButtonHeight;
        }
        /// <summary>
        /// Writes ButtonHeight. Value must be a boxed double, so 32.0 works but a boxed int 32
        /// throws InvalidCastException.
        /// </summary>
        private void set_2905_EnumFlagsControl_ButtonHeight(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            that.ButtonHeight = (double)Value;
        }
        /// <summary>
        /// Reads ButtonWidth and returns it boxed.
        /// </summary>
        private object get_2906_EnumFlagsControl_ButtonWidth(object instance)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            return that.ButtonWidth;
        }
        /// <summary>
        /// Writes ButtonWidth under the same rule as ButtonHeight: only a boxed double unboxes, and
        /// null throws NullReferenceException.
        /// </summary>
        private void set_2906_EnumFlagsControl_ButtonWidth(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria> that = (global::BrilaTro.Common.Controls.EnumFlagsControl<global::DorsaFen.Criteria>)instance;
            that.ButtonWidth = (double)Value;
        }
        /// <summary>
        /// Reads DataType from a DataTypeIcon. Here the instance cast targets DataTypeIcon itself,
        /// not a generic control.
        /// </summary>
        private object get_2907_DataTypeIcon_DataType(object instance)
        {
            global::BrilaTro.Common.Controls.DataTypeIcon that = (global::BrilaTro.Common.Controls.DataTypeIcon)instance;
            return that.DataType;
        }
        /// <summary>
        /// Writes DataType. Value must be a BrilaTro.API.DataTypeViewModel; any other object type
        /// fails the cast with InvalidCastException.
        /// </summary>
        private void set_2907_DataTypeIcon_DataType(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.DataTypeIcon that = (global::BrilaTro.Common.Controls.DataTypeIcon)instance;
            that.DataType = (global::BrilaTro.API.DataTypeViewModel)Value;
        }
        /// <summary>
        /// Reads PlaceholderText from a CommunityToolkit TokenizingTextBox. An instance of a type
        /// that is neither TokenizingTextBox nor derived from it fails the cast.
        /// </summary>
        private object get_2908_TokenizingTextBox_PlaceholderText(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.PlaceholderText;
        }
        /// <summary>
        /// Writes PlaceholderText. Null passes the string cast; a non-string throws
        /// InvalidCastException.
        /// </summary>
        private void set_2908_TokenizingTextBox_PlaceholderText(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.PlaceholderText = (string)Value;
        }
        /// <summary>
        /// Reads TokenDelimiter, the string the tokenizing box uses to split typed text into
        /// tokens.
        /// </summary>
        private object get_2909_TokenizingTextBox_TokenDelimiter(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.TokenDelimiter;
        }
        /// <summary>
        /// Writes TokenDelimiter. Value must be a string, so a boxed char such as ',' throws
        /// InvalidCastException even though a single-character string "," would be accepted.
        /// </summary>
        private void set_2909_TokenizingTextBox_TokenDelimiter(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.TokenDelimiter = (string)Value;
        }
        /// <summary>
        /// Reads TokenItemTemplate, the DataTemplate used for token items.
        /// </summary>
        private object get_2910_TokenizingTextBox_TokenItemTemplate(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.TokenItemTemplate;
        }
        /// <summary>
        /// Writes TokenItemTemplate. Value must be a DataTemplate or a subclass; null passes the
        /// cast.
        /// </summary>
        private void set_2910_TokenizingTextBox_TokenItemTemplate(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.TokenItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        /// <summary>
        /// Reads TextboxHeight from AFTokenizingTextbox. This accessor casts to that BrilaTro type,
        /// so a plain CommunityToolkit TokenizingTextBox is not accepted here.
        /// </summary>
        private object get_2911_AFTokenizingTextbox_TextboxHeight(object instance)
        {
            global::BrilaTro.Common.Controls.AFTokenizingTextbox that = (global::BrilaTro.Common.Controls.AFTokenizingTextbox)instance;
            return that.TextboxHeight;
        }
        /// <summary>
        /// Writes TextboxHeight. Value must be a boxed double: a boxed 36.0 works, a boxed 36
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        private void set_2911_AFTokenizingTextbox_TextboxHeight(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.AFTokenizingTextbox that = (global::BrilaTro.Common.Controls.AFTokenizingTextbox)instance;
            that.TextboxHeight = (double)Value;
        }
        /// <summary>
        /// Reads AutoSuggestBoxStyle as the Style reference stored on the control.
        /// </summary>
        private object get_2912_TokenizingTextBox_AutoSuggestBoxStyle(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.AutoSuggestBoxStyle;
        }
        /// <summary>
        /// Writes AutoSuggestBoxStyle. Value must be a Style; null passes the cast.
        /// </summary>
        private void set_2912_TokenizingTextBox_AutoSuggestBoxStyle(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.AutoSuggestBoxStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        /// <summary>
        /// Reads AutoSuggestBoxTextBoxStyle, a separate Style property from AutoSuggestBoxStyle
        /// above.
        /// </summary>
        private object get_2913_TokenizingTextBox_AutoSuggestBoxTextBoxStyle(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.AutoSuggestBoxTextBoxStyle;
        }
        /// <summary>
        /// Writes AutoSuggestBoxTextBoxStyle. A Style passes the cast and anything else throws
        /// InvalidCastException.
        /// </summary>
        private void set_2913_TokenizingTextBox_AutoSuggestBoxTextBoxStyle(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.AutoSuggestBoxTextBoxStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        /// <summary>
        /// Reads TextMemberPath, a string property path.
        /// </summary>
        private object get_2914_TokenizingTextBox_TextMemberPath(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.TextMemberPath;
        }
        /// <summary>
        /// Writes TextMemberPath. The path is only cast to string here; nothing checks that it
        /// names a real member.
        /// </summary>
        private void set_2914_TokenizingTextBox_TextMemberPath(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.TextMemberPath = (string)Value;
        }
        /// <summary>
        /// Reads TokenItemTemplateSelector.
        /// </summary>
        private object get_2915_TokenizingTextBox_TokenItemTemplateSelector(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.TokenItemTemplateSelector;
        }
        /// <summary>
        /// Writes TokenItemTemplateSelector. Value must be a DataTemplateSelector or a subclass;
        /// null passes.
        /// </summary>
        private void set_2915_TokenizingTextBox_TokenItemTemplateSelector(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.TokenItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        /// <summary>
        /// Reads TokenSpacing and returns it boxed.
        /// </summary>
        private object get_2916_TokenizingTextBox_TokenSpacing(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.TokenSpacing;
        }
        /// <summary>
        /// Writes TokenSpacing. Value must be a boxed double: a boxed 8.0 works, a boxed int 8
        /// throws.
        /// </summary>
        private void set_2916_TokenizingTextBox_TokenSpacing(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.TokenSpacing = (double)Value;
        }
        /// <summary>
        /// Reads QueryIcon, an IconSource reference.
        /// </summary>
        private object get_2917_TokenizingTextBox_QueryIcon(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.QueryIcon;
        }
        /// <summary>
        /// Writes QueryIcon. Value must be an IconSource or one of its subclasses. A
        /// FrameworkElement-based icon is a different type and throws InvalidCastException.
        /// </summary>
        private void set_2917_TokenizingTextBox_QueryIcon(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.QueryIcon = (global::Microsoft.UI.Xaml.Controls.IconSource)Value;
        }
        /// <summary>
        /// Reads the Text property of the tokenizing box.
        /// </summary>
        private object get_2918_TokenizingTextBox_Text(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.Text;
        }
        /// <summary>
        /// Writes Text. Null passes the string cast and is assigned as is.
        /// </summary>
        private void set_2918_TokenizingTextBox_Text(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.Text = (string)Value;
        }
        /// <summary>
        /// Reads SuggestedItemsSource, which is returned as whatever object is stored.
        /// </summary>
        private object get_2919_TokenizingTextBox_SuggestedItemsSource(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.SuggestedItemsSource;
        }
        /// <summary>
        /// Writes SuggestedItemsSource. The (object) cast never fails, so any value, including null
        /// or a non-collection, reaches the property unchecked.
        /// </summary>
        private void set_2919_TokenizingTextBox_SuggestedItemsSource(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.SuggestedItemsSource = (object)Value;
        }
        /// <summary>
        /// Reads SuggestedItemTemplate.
        /// </summary>
        private object get_2920_TokenizingTextBox_SuggestedItemTemplate(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.SuggestedItemTemplate;
        }
        /// <summary>
        /// Writes SuggestedItemTemplate. Value must be a DataTemplate; null passes.
        /// </summary>
        private void set_2920_TokenizingTextBox_SuggestedItemTemplate(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.SuggestedItemTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        /// <summary>
        /// Reads SuggestedItemTemplateSelector.
        /// </summary>
        private object get_2921_TokenizingTextBox_SuggestedItemTemplateSelector(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.SuggestedItemTemplateSelector;
        }
        /// <summary>
        /// Writes SuggestedItemTemplateSelector. Value must be a DataTemplateSelector; null passes
        /// the cast.
        /// </summary>
        private void set_2921_TokenizingTextBox_SuggestedItemTemplateSelector(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.SuggestedItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        /// <summary>
        /// Reads SuggestedItemContainerStyle.
        /// </summary>
        private object get_2922_TokenizingTextBox_SuggestedItemContainerStyle(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.SuggestedItemContainerStyle;
        }
        /// <summary>
        /// Writes SuggestedItemContainerStyle. Value must be a Style; null passes the cast.
        /// </summary>
        private void set_2922_TokenizingTextBox_SuggestedItemContainerStyle(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.SuggestedItemContainerStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }
        /// <summary>
        /// Reads TabNavigateBackOnArrow and returns it as a boxed bool.
        /// </summary>
        private object get_2923_TokenizingTextBox_TabNavigateBackOnArrow(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.TabNavigateBackOnArrow;
        }
        /// <summary>
        /// Writes TabNavigateBackOnArrow. A boxed true or false works; null throws
        /// NullReferenceException and a string "true" throws InvalidCastException.
        /// </summary>
        private void set_2923_TokenizingTextBox_TabNavigateBackOnArrow(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.TabNavigateBackOnArrow = (bool)Value;
        }
        /// <summary>
        /// Read-only accessor: SelectedTokenText can be read through this class but has no matching
        /// setter.
        /// </summary>
        private object get_2924_TokenizingTextBox_SelectedTokenText(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.SelectedTokenText;
        }
        /// <summary>
        /// Reads MaximumTokens and returns it boxed.
        /// </summary>
        private object get_2925_TokenizingTextBox_MaximumTokens(object instance)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            return that.MaximumTokens;
        }
        /// <summary>
        /// Writes MaximumTokens. Value must be a boxed int: a boxed 5 works, but a boxed 5.0 or a
        /// string "5" throws InvalidCastException.
        /// </summary>
        private void set_2925_TokenizingTextBox_MaximumTokens(object instance, object Value)
        {
            global::CommunityToolkit.WinUI.Controls.TokenizingTextBox that = (global::CommunityToolkit.WinUI.Controls.TokenizingTextBox)instance;
            that.MaximumTokens = (int)Value;
        }
        /// <summary>
        /// Reads Value from an EnumSelectionControl closed over GroupingType. Controls closed over
        /// Availability or ParameterDefinitionCategory have their own accessors below, because each
        /// closed generic is a distinct type for the cast.
        /// </summary>
        private object get_2926_EnumSelectionControl_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType>)instance;
            return that.Value;
        }
        /// <summary>
        /// Writes Value. Casting to Nullable&lt;GroupingType&gt; lets null through as "no
        /// selection" instead of throwing. A boxed GroupingType becomes a nullable that has a
        /// value.
        /// </summary>
        private void set_2926_EnumSelectionControl_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType>)instance;
            that.Value = (global::System.Nullable<global::BrilaTro.API.GroupingType>)Value;
        }
        /// <summary>
        /// Reads ClearCommand from the GroupingType selection control.
        /// </summary>
        private object get_2927_EnumSelectionControl_ClearCommand(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType>)instance;
            return that.ClearCommand;
        }
        /// <summary>
        /// Writes ClearCommand. Value must be a CommunityToolkit.Mvvm RelayCommand. Another
        /// ICommand implementation, including RelayCommand&lt;T&gt;, throws InvalidCastException;
        /// null passes.
        /// </summary>
        private void set_2927_EnumSelectionControl_ClearCommand(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand)Value;
        }
        /// <summary>
        /// Reads Options, the list of key, label and checked entries for GroupingType.
        /// </summary>
        private object get_2928_EnumSelectionControl_Options(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType>)instance;
            return that.Options;
        }
        /// <summary>
        /// Writes Options. Only a List of KeyValueCheckPair&lt;GroupingType, string&gt; or a
        /// subclass passes.
        /// </summary>
        private void set_2928_EnumSelectionControl_Options(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType>)instance;
            // An array, an ObservableCollection, or a list of pairs keyed by another enum throws
            // InvalidCastException here; null passes.
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string>>)Value;
        }
        /// <summary>
        /// Reads Key from a KeyValueCheckPair&lt;GroupingType, string&gt;. A pair keyed by
        /// Availability is a different closed type and fails this cast.
        /// </summary>
        private object get_2929_KeyValueCheckPair_Key(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string>)instance;
            return that.Key;
        }
        /// <summary>
        /// Writes Key. Unboxing to the non-nullable GroupingType makes null throw
        /// NullReferenceException, unlike the nullable Value setter of the control.
        /// </summary>
        private void set_2929_KeyValueCheckPair_Key(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string>)instance;
            that.Key = (global::BrilaTro.API.GroupingType)Value;
        }
        /// <summary>
        /// Reads the pair's string Value, its display text as opposed to the enum Key.
        /// </summary>
        private object get_2930_KeyValueCheckPair_Value(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string>)instance;
            return that.Value;
        }
        /// <summary>
        /// Writes the pair's Value. Null passes the string cast.
        /// </summary>
        private void set_2930_KeyValueCheckPair_Value(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string>)instance;
            that.Value = (string)Value;
        }
        /// <summary>
        /// Reads Checked and returns it boxed.
        /// </summary>
        private object get_2931_KeyValueCheckPair_Checked(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string>)instance;
            return that.Checked;
        }
        /// <summary>
        /// Writes Checked. Value must be a boxed bool; null throws NullReferenceException.
        /// </summary>
        private void set_2931_KeyValueCheckPair_Checked(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.GroupingType, string>)instance;
            that.Checked = (bool)Value;
        }
        /// <summary>
        /// Reads CanClear from the GroupingType selection control.
        /// </summary>
        private object get_2932_EnumSelectionControl_CanClear(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType>)instance;
            return that.CanClear;
        }
        /// <summary>
        /// Writes CanClear from a boxed bool. Null or a non-bool value throws.
        /// </summary>
        private void set_2932_EnumSelectionControl_CanClear(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.GroupingType>)instance;
            that.CanClear = (bool)Value;
        }
        /// <summary>
        /// Reads Value from EnumSelectionControl&lt;Availability&gt;. It mirrors the GroupingType
        /// accessors, but the instance must be closed over Availability.
        /// </summary>
        private object get_2933_EnumSelectionControl_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability>)instance;
            return that.Value;
        }
        /// <summary>
        /// Writes Value. Null unboxes to a Nullable&lt;Availability&gt; with no value rather than
        /// throwing.
        /// </summary>
        private void set_2933_EnumSelectionControl_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability>)instance;
            that.Value = (global::System.Nullable<global::BrilaTro.API.Availability>)Value;
        }
        /// <summary>
        /// Reads ClearCommand from the Availability selection control.
        /// </summary>
        private object get_2934_EnumSelectionControl_ClearCommand(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability>)instance;
            return that.ClearCommand;
        }
        /// <summary>
        /// Writes ClearCommand. Only a RelayCommand or null passes the cast.
        /// </summary>
        private void set_2934_EnumSelectionControl_ClearCommand(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand)Value;
        }
        /// <summary>
        /// Reads Options for the Availability selection control.
        /// </summary>
        private object get_2935_EnumSelectionControl_Options(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability>)instance;
            return that.Options;
        }
        /// <summary>
        /// Writes Options. Value must be a List of KeyValueCheckPair&lt;Availability, string&gt;,
        /// or null.
        /// </summary>
        private void set_2935_EnumSelectionControl_Options(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string>>)Value;
        }
        /// <summary>
        /// Reads Key from a KeyValueCheckPair&lt;Availability, string&gt;.
        /// </summary>
        private object get_2936_KeyValueCheckPair_Key(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string>)instance;
            return that.Key;
        }
        /// <summary>
        /// Writes Key. Unboxing to the non-nullable Availability means null throws
        /// NullReferenceException.
        /// </summary>
        private void set_2936_KeyValueCheckPair_Key(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string>)instance;
            that.Key = (global::BrilaTro.API.Availability)Value;
        }
        /// <summary>
        /// Reads the pair's string Value.
        /// </summary>
        private object get_2937_KeyValueCheckPair_Value(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string>)instance;
            return that.Value;
        }
        /// <summary>
        /// Writes the pair's string Value. Null is accepted.
        /// </summary>
        private void set_2937_KeyValueCheckPair_Value(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string>)instance;
            that.Value = (string)Value;
        }
        /// <summary>
        /// Reads Checked from the Availability pair.
        /// </summary>
        private object get_2938_KeyValueCheckPair_Checked(object instance)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string>)instance;
            return that.Checked;
        }
        /// <summary>
        /// Writes Checked. Value must be a boxed bool.
        /// </summary>
        private void set_2938_KeyValueCheckPair_Checked(object instance, object Value)
        {
            global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string> that = (global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.Availability, string>)instance;
            that.Checked = (bool)Value;
        }
        /// <summary>
        /// Reads CanClear from the Availability selection control.
        /// </summary>
        private object get_2939_EnumSelectionControl_CanClear(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability>)instance;
            return that.CanClear;
        }
        /// <summary>
        /// Writes CanClear. Null throws NullReferenceException at the unbox.
        /// </summary>
        private void set_2939_EnumSelectionControl_CanClear(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.Availability>)instance;
            that.CanClear = (bool)Value;
        }
        /// <summary>
        /// Reads Value from EnumSelectionControl&lt;ParameterDefinitionCategory&gt;.
        /// </summary>
        private object get_2940_EnumSelectionControl_Value(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory>)instance;
            return that.Value;
        }
        /// <summary>
        /// Writes Value. Casting to Nullable&lt;ParameterDefinitionCategory&gt; accepts null as no
        /// selection.
        /// </summary>
        private void set_2940_EnumSelectionControl_Value(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory>)instance;
            that.Value = (global::System.Nullable<global::BrilaTro.API.ParameterDefinitionCategory>)Value;
        }
        /// <summary>
        /// Reads ClearCommand from the ParameterDefinitionCategory selection control.
        /// </summary>
        private object get_2941_EnumSelectionControl_ClearCommand(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory>)instance;
            return that.ClearCommand;
        }
        /// <summary>
        /// Writes ClearCommand. Value must be a RelayCommand, or null.
        /// </summary>
        private void set_2941_EnumSelectionControl_ClearCommand(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory>)instance;
            that.ClearCommand = (global::CommunityToolkit.Mvvm.Input.RelayCommand)Value;
        }
        /// <summary>
        /// Reads Options for the ParameterDefinitionCategory selection control.
        /// </summary>
        private object get_2942_EnumSelectionControl_Options(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory>)instance;
            return that.Options;
        }
        /// <summary>
        /// Writes Options. Value must be a List of
        /// KeyValueCheckPair&lt;ParameterDefinitionCategory, string&gt;, or null.
        /// </summary>
        private void set_2942_EnumSelectionControl_Options(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory>)instance;
            that.Options = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.ParameterDefinitionCategory, string>>)Value;
        }
        /// <summary>
        /// Reads CanClear from the ParameterDefinitionCategory selection control.
        /// </summary>
        private object get_2943_EnumSelectionControl_CanClear(object instance)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory>)instance;
            return that.CanClear;
        }
        /// <summary>
        /// Writes CanClear from a boxed bool.
        /// </summary>
        private void set_2943_EnumSelectionControl_CanClear(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory> that = (global::BrilaTro.Common.Controls.EnumSelectionControl<global::BrilaTro.API.ParameterDefinitionCategory>)instance;
            that.CanClear = (bool)Value;
        }
        /// <summary>
        /// Reads AutoProgress from a CoreContentView closed over ProcessViewModel and
        /// BaseNavigationParameter. Views closed over other view-model types fail this cast.
        /// </summary>
        private object get_2944_CoreContentView_AutoProgress(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.AutoProgress;
        }
        /// <summary>
        /// Writes AutoProgress. Value must be a boxed bool; null throws NullReferenceException.
        /// </summary>
        private void set_2944_CoreContentView_AutoProgress(object instance, object Value)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.AutoProgress = (bool)Value;
        }
        /// <summary>
        /// Read-only accessor for TeachingTipsEnabled. The instance must pass a cast to
        /// BaseContentView&lt;ProcessViewModel, BaseNavigationParameter&gt; and then a second cast
        /// to CoreContentView with the same arguments.
        /// </summary>
        private object get_2945_BaseContentView_TeachingTipsEnabled(object instance)
        {
            global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Common.Views.BaseContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            // Reading through the CoreContentView reference binds TeachingTipsEnabled as declared
            // on or inherited by that type, so a same-named member hidden with new on
            // BaseContentView would not be the one read.
            return ((global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)that).TeachingTipsEnabled;
        }
        /// <summary>
        /// Read-only accessor for IsDisposed; it has no setter.
        /// </summary>
        private object get_2946_CoreContentView_IsDisposed(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsDisposed;
        }
        /// <summary>
        /// Read-only accessor for IsDebugEnabled. The value is boxed on return and cannot be
        /// written through this class.
        /// </summary>
        private object get_2947_CoreContentView_IsDebugEnabled(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.IsDebugEnabled;
        }
        /// <summary>
        /// Read-only accessor that returns the view's Context object as stored.
        /// </summary>
        private object get_2948_CoreContentView_Context(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.Context;
        }
        /// <summary>
        /// Read-only accessor that returns the view's Icon as stored. Like every accessor above, it
        /// fails with InvalidCastException when the instance is not this exact closed
        /// CoreContentView type or a subclass of it.
        /// </summary>
        private object get_2949_CoreContentView_Icon(object instance)
        {
            global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.Views.CoreContentView<global::BrilaTro.Common.ViewModels.ProcessViewModel,global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            return that.Icon;
        }
    }
}
