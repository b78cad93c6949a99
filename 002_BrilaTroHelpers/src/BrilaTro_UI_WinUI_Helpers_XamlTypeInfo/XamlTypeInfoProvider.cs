/*
 * Supplies XAML type metadata helpers for the BrilaTro helper controls. A lazily built list of
 * other metadata providers (the WinUI controls provider, four CommunityToolkit control providers
 * and the WinUIEx provider) is created on first use and cached in _otherProviders. Two lookup
 * methods walk that list, one by type name and one by System.Type, and prefer the first type that
 * can be constructed. The numbered get_N/set_N pairs give untyped access to properties of
 * BladeView, BladeItem, Expander and DataGrid: each casts the instance object to the control type,
 * and each setter casts the value to the property's declared type.
 */
namespace BrilaTro.Helpers.BrilaTro_UI_WinUI_Helpers_XamlTypeInfo
{
    using global::System;
    using global::System.Collections.Generic;

    internal partial class XamlTypeInfoProvider
    {
        /// <summary>
        /// Lazily creates and caches the ordered list of fallback metadata providers. The list
        /// order sets lookup priority in both CheckOtherMetadataProviders methods: for a
        /// constructible match the earliest provider wins, and for a non-constructible match the
        /// latest one wins.
        /// </summary>
        private List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> OtherProviders
        {
            get
            {
                // The list is built only while the cached field is null. Every later read returns
                // the same list instance without creating any new providers.
                if (_otherProviders is null)
                {
                    // The list is filled in a local variable first, so the cached field is never
                    // assigned a half-filled list within one thread.
                    List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider> otherProviders = new List<global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider>();
                    global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider p;
                    // The WinUI controls provider is added first, so it is asked first. Any
                    // constructible type it returns hides same-named types from the providers
                    // added after it.
                    p = new global::Microsoft.UI.Xaml.XamlTypeInfo.XamlControlsXamlMetaDataProvider();
                    otherProviders.Add(p);
                    // The CommunityToolkit providers follow in a fixed sequence. Reordering these
                    // adds changes which provider answers when two of them know the same type.
                    p = new global::CommunityToolkit.WinUI.Controls.LayoutTransformControlRns.CommunityToolkit_WinUI_Controls_LayoutTransformControl_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::CommunityToolkit.WinUI.Controls.SettingsControlsRns.CommunityToolkit_WinUI_Controls_SettingsControls_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::CommunityToolkit.WinUI.Controls.SizersRns.CommunityToolkit_WinUI_Controls_Sizers_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    p = new global::CommunityToolkit.WinUI.Controls.TokenizingTextBoxRns.CommunityToolkit_WinUI_Controls_TokenizingTextBox_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    // The WinUIEx provider is added last and is consulted last. Its
                    // non-constructible result replaces any earlier non-constructible result,
                    // because the lookup loops overwrite their fallback on every non-null hit.
                    p = new global::WinUIEx.WinUIEx_XamlTypeInfo.XamlMetaDataProvider();
                    otherProviders.Add(p);
                    // The field is assigned only after all six adds have run, so the first caller
                    // and every later caller see the same complete, ordered list.
                    _otherProviders = otherProviders;
                }
                return _otherProviders;
            }
        }

        /// <summary>
        /// Resolves a XAML type by name through the fallback providers. It returns the first
        /// constructible match, otherwise the last non-constructible match, otherwise null. For
        /// example, if providers 1 and 3 return non-constructible types X and Y and provider 2
        /// returns null, the result is Y. If provider 4 then returned a constructible Z, Z would be
        /// returned at once and X and Y ignored.
        /// </summary>
        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForName(string typeName)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType t = null;
            // Holds the most recent non-null but non-constructible match. It stays null if no
            // provider recognises the name.
            global::Microsoft.UI.Xaml.Markup.IXamlType result = null;
            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider p in OtherProviders)
            {
                // Each provider is asked in list order. The call is not wrapped in any exception
                // handling, so an exception from a provider stops the loop and reaches the caller.
                t = p.GetXamlType(typeName);
                if (t is not null)
                {
                    // A constructible type ends the search immediately. Providers later in the
                    // list are never queried once one of them yields a type that can be created.
                    if (t.IsConstructible)
                    {
                        return t;
                    }
                    else
                    {
                        // Overwritten on each non-constructible hit, so the last such provider in
                        // list order decides the fallback result.
                        result = t;
                    }
                }
            }
            // Reached only when no provider returned a constructible type. The value is the last
            // non-constructible match, or null if every provider returned null.
            return result;
        }

        /// <summary>
        /// Same search as the name-based lookup, keyed by a System.Type instead of a string. It
        /// applies the same priority rules: the first constructible match wins, otherwise the last
        /// non-constructible match, otherwise null.
        /// </summary>
        private global::Microsoft.UI.Xaml.Markup.IXamlType CheckOtherMetadataProvidersForType(global::System.Type type)
        {
            global::Microsoft.UI.Xaml.Markup.IXamlType t = null;
            global::Microsoft.UI.Xaml.Markup.IXamlType result = null;
            foreach (global::Microsoft.UI.Xaml.Markup.IXamlMetadataProvider p in OtherProviders)
            {
                // Uses the Type overload of GetXamlType on each provider in turn. The order is the
                // same one fixed when OtherProviders was first built.
                t = p.GetXamlType(type);
                if (t is not null)
                {
                    if (t.IsConstructible)
                    {
                        return t;
                    }
                    else
                    {
                        // As in the name-based search, a later non-constructible match replaces an
                        // earlier one.
                        result = t;
                   }
               }
           }
           // Null here means none of the six providers recognised the type.
           return result;
        }

        /// <summary>
        /// Each numbered accessor takes the target as object and returns the property value as
        /// object. The number in the name gives each getter/setter pair its own identity. The
        /// numbering runs across control types rather than grouping them, for example 0 is
        /// BladeView, 1 and 2 are BladeItem, and 3 and 4 are Expander.
        /// </summary>
        object get_0_BladeView_ActiveBlades(object instance)
        {
            // A direct cast, so an instance of any other type throws InvalidCastException instead
            // of yielding null.
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            return that.ActiveBlades;
        }

        /// <summary>
        /// Setters take the new value as object and cast it to the property's declared type before
        /// assigning, so a value of the wrong type fails at the cast.
        /// </summary>
        void set_0_BladeView_ActiveBlades(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            // The value must already implement IList<BladeItem>. A list of a different element
            // type, such as List<object>, fails this cast. A null value is accepted and assigned
            // as null.
            that.ActiveBlades = (global::System.Collections.Generic.IList<global::BrilaTro.Helpers.Controls.BladeItem>)Value;
        }

        object get_1_BladeItem_CloseButtonForeground(object instance)
        {
            global::BrilaTro.Helpers.Controls.BladeItem that = (global::BrilaTro.Helpers.Controls.BladeItem)instance;
            return that.CloseButtonForeground;
        }

        /// <summary>
        /// Brush-typed setters cast with a reference conversion, so a null value passes through and
        /// is assigned. Any non-Brush object throws InvalidCastException.
        /// </summary>
        void set_1_BladeItem_CloseButtonForeground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.BladeItem that = (global::BrilaTro.Helpers.Controls.BladeItem)instance;
            that.CloseButtonForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        object get_2_BladeItem_TitleBarBackground(object instance)
        {
            global::BrilaTro.Helpers.Controls.BladeItem that = (global::BrilaTro.Helpers.Controls.BladeItem)instance;
            return that.TitleBarBackground;
        }

        void set_2_BladeItem_TitleBarBackground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.BladeItem that = (global::BrilaTro.Helpers.Controls.BladeItem)instance;
            that.TitleBarBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        /// <summary>
        /// Value-type properties such as this bool are boxed on return, so callers always receive
        /// an object.
        /// </summary>
        object get_3_Expander_IsExpanded(object instance)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            return that.IsExpanded;
        }

        /// <summary>
        /// Unboxing to bool needs a boxed bool. A null Value throws NullReferenceException, and a
        /// boxed value of another type throws InvalidCastException.
        /// </summary>
        void set_3_Expander_IsExpanded(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            that.IsExpanded = (bool)Value;
        }

        object get_4_Expander_HeaderTemplate(object instance)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            return that.HeaderTemplate;
        }

        void set_4_Expander_HeaderTemplate(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            that.HeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }

        /// <summary>
        /// Visibility is a WinUI enum, so the getter returns it boxed and the matching setter
        /// unboxes it.
        /// </summary>
        object get_5_BladeItem_TitleBarVisibility(object instance)
        {
            global::BrilaTro.Helpers.Controls.BladeItem that = (global::BrilaTro.Helpers.Controls.BladeItem)instance;
            return that.TitleBarVisibility;
        }

        void set_5_BladeItem_TitleBarVisibility(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.BladeItem that = (global::BrilaTro.Helpers.Controls.BladeItem)instance;
            // The unboxing cast expects a boxed Visibility. Null throws NullReferenceException
            // rather than falling back to a default visibility.
            that.TitleBarVisibility = (global::Microsoft.UI.Xaml.Visibility)Value;
        }

        object get_6_BladeItem_CloseButtonBackground(object instance)
        {
            global::BrilaTro.Helpers.Controls.BladeItem that = (global::BrilaTro.Helpers.Controls.BladeItem)instance;
            return that.CloseButtonBackground;
        }

        void set_6_BladeItem_CloseButtonBackground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.BladeItem that = (global::BrilaTro.Helpers.Controls.BladeItem)instance;
            that.CloseButtonBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        object get_7_BladeItem_IsOpen(object instance)
        {
            global::BrilaTro.Helpers.Controls.BladeItem that = (global::BrilaTro.Helpers.Controls.BladeItem)instance;
            return that.IsOpen;
        }

        void set_7_BladeItem_IsOpen(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.BladeItem that = (global::BrilaTro.Helpers.Controls.BladeItem)instance;
            that.IsOpen = (bool)Value;
        }

        /// <summary>
        /// ExpandDirection comes from the BrilaTro controls namespace, not from WinUI.
        /// </summary>
        object get_8_Expander_ExpandDirection(object instance)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            return that.ExpandDirection;
        }

        void set_8_Expander_ExpandDirection(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            // The value must be a boxed BrilaTro.Helpers.Controls.ExpandDirection. A value of
            // WinUI's own type with a similar name would not satisfy this cast.
            that.ExpandDirection = (global::BrilaTro.Helpers.Controls.ExpandDirection)Value;
        }

        object get_9_Expander_Header(object instance)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            return that.Header;
        }

        /// <summary>
        /// Header is stored as object with no cast, so this setter accepts any value, including
        /// null, without checking its type.
        /// </summary>
        void set_9_Expander_Header(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            that.Header = Value;
        }

        object get_10_Expander_HeaderTemplateSelector(object instance)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            return that.HeaderTemplateSelector;
        }

        /// <summary>
        /// A null selector is accepted because DataTemplateSelector is a reference type, and any
        /// other object type throws.
        /// </summary>
        void set_10_Expander_HeaderTemplateSelector(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            that.HeaderTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }

        object get_11_Expander_HeaderBackground(object instance)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            return that.HeaderBackground;
        }

        /// <summary>
        /// Unlike the BladeItem brush setters, this one demands a SolidColorBrush. A gradient or
        /// image brush throws InvalidCastException even though it is a Brush.
        /// </summary>
        void set_11_Expander_HeaderBackground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            that.HeaderBackground = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }

        object get_12_Expander_HeaderForeground(object instance)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            return that.HeaderForeground;
        }

        /// <summary>
        /// Same narrower SolidColorBrush rule as HeaderBackground, so only solid colour brushes or
        /// null can be assigned.
        /// </summary>
        void set_12_Expander_HeaderForeground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            that.HeaderForeground = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }

        object get_13_Expander_CanExpand(object instance)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            return that.CanExpand;
        }

        void set_13_Expander_CanExpand(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            that.CanExpand = (bool)Value;
        }

        /// <summary>
        /// Returns the Expander's ExpanderTemplateSettings object as it is. Nothing is created or
        /// converted here.
        /// </summary>
        object get_14_Expander_TemplateSettings(object instance)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            return that.TemplateSettings;
        }

        void set_14_Expander_TemplateSettings(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.Expander that = (global::BrilaTro.Helpers.Controls.Expander)instance;
            // The value must be an ExpanderTemplateSettings from the BrilaTro controls namespace,
            // or null.
            that.TemplateSettings = (global::BrilaTro.Helpers.Controls.ExpanderTemplateSettings)Value;
        }

        object get_15_BladeView_BladeMode(object instance)
        {
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            return that.BladeMode;
        }

        /// <summary>
        /// Reads the BladeView's BladeMode and returns it as object.
        /// </summary>
        void set_15_BladeView_BladeMode(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            // The value must be of the BrilaTro BladeMode type for this cast to succeed.
            that.BladeMode = (global::BrilaTro.Helpers.Controls.BladeMode)Value;
        }

        object get_16_BladeView_AutoCollapseCountThreshold(object instance)
        {
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            return that.AutoCollapseCountThreshold;
        }

        /// <summary>
        /// The threshold is an int property, so the setter below performs an exact unboxing.
        /// </summary>
        void set_16_BladeView_AutoCollapseCountThreshold(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.BladeView that = (global::BrilaTro.Helpers.Controls.BladeView)instance;
            // Unboxing requires an exact boxed int. For example, a boxed double 3.0 or a boxed
            // long 3 throws InvalidCastException instead of converting to 3, and null throws
            // NullReferenceException.
            that.AutoCollapseCountThreshold = (int)Value;
        }

        /// <summary>
        /// From here the accessors target DataGrid and follow the same cast-and-forward pattern.
        /// Style, Brush, DataTemplate and IEnumerable values accept null, while bool, int, double
        /// and enum values must be boxed exactly.
        /// </summary>
        object get_17_DataGrid_DragIndicatorStyle(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.DragIndicatorStyle;
        }

        void set_17_DataGrid_DragIndicatorStyle(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Style is a reference type, so null is assigned as-is. Non-Style objects throw
            // InvalidCastException.
            that.DragIndicatorStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        object get_18_DataGrid_DropLocationIndicatorStyle(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.DropLocationIndicatorStyle;
        }

        void set_18_DataGrid_DropLocationIndicatorStyle(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.DropLocationIndicatorStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        object get_19_DataGrid_HorizontalGridLinesBrush(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.HorizontalGridLinesBrush;
        }

        void set_19_DataGrid_HorizontalGridLinesBrush(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.HorizontalGridLinesBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        object get_20_DataGrid_VerticalGridLinesBrush(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.VerticalGridLinesBrush;
        }

        void set_20_DataGrid_VerticalGridLinesBrush(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.VerticalGridLinesBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        /// <summary>
        /// Returns the alternating row background brush, which may be null.
        /// </summary>
        object get_21_DataGrid_AlternatingRowBackground(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.AlternatingRowBackground;
        }

        void set_21_DataGrid_AlternatingRowBackground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.AlternatingRowBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        object get_22_DataGrid_AlternatingRowForeground(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.AlternatingRowForeground;
        }

        void set_22_DataGrid_AlternatingRowForeground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.AlternatingRowForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        object get_23_DataGrid_AreRowDetailsFrozen(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.AreRowDetailsFrozen;
        }

        void set_23_DataGrid_AreRowDetailsFrozen(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Requires a boxed bool, with the same null and type rules as the other bool setters.
            that.AreRowDetailsFrozen = (bool)Value;
        }

        object get_24_DataGrid_AreRowGroupHeadersFrozen(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.AreRowGroupHeadersFrozen;
        }

        void set_24_DataGrid_AreRowGroupHeadersFrozen(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.AreRowGroupHeadersFrozen = (bool)Value;
        }

        object get_25_DataGrid_AutoGenerateColumns(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.AutoGenerateColumns;
        }

        void set_25_DataGrid_AutoGenerateColumns(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.AutoGenerateColumns = (bool)Value;
        }

        object get_26_DataGrid_CanUserReorderColumns(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.CanUserReorderColumns;
        }

        void set_26_DataGrid_CanUserReorderColumns(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.CanUserReorderColumns = (bool)Value;
        }

        object get_27_DataGrid_CanUserResizeColumns(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.CanUserResizeColumns;
        }

        void set_27_DataGrid_CanUserResizeColumns(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.CanUserResizeColumns = (bool)Value;
        }

        object get_28_DataGrid_CanUserSortColumns(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.CanUserSortColumns;
        }

        void set_28_DataGrid_CanUserSortColumns(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.CanUserSortColumns = (bool)Value;
        }

        object get_29_DataGrid_CellStyle(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.CellStyle;
        }

        void set_29_DataGrid_CellStyle(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.CellStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        object get_30_DataGrid_ClipboardCopyMode(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.ClipboardCopyMode;
        }

        void set_30_DataGrid_ClipboardCopyMode(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // The value must be the BrilaTro DataGridClipboardCopyMode type. No conversion from
            // strings or integers happens here.
            that.ClipboardCopyMode = (global::BrilaTro.Helpers.Controls.DataGridClipboardCopyMode)Value;
        }

        object get_31_DataGrid_ColumnHeaderHeight(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.ColumnHeaderHeight;
        }

        /// <summary>
        /// Height values are doubles, so callers must box a double.
        /// </summary>
        void set_31_DataGrid_ColumnHeaderHeight(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Exact unboxing to double: a boxed int 40 throws InvalidCastException even though 40
            // could be represented as a double, and a boxed 40.0 succeeds.
            that.ColumnHeaderHeight = (double)Value;
        }

        object get_32_DataGrid_ColumnHeaderStyle(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.ColumnHeaderStyle;
        }

        void set_32_DataGrid_ColumnHeaderStyle(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.ColumnHeaderStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        object get_33_DataGrid_ColumnWidth(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.ColumnWidth;
        }

        void set_33_DataGrid_ColumnWidth(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // The value must be of the BrilaTro DataGridLength type. Plain numbers are not
            // converted to a length by this cast.
            that.ColumnWidth = (global::BrilaTro.Helpers.Controls.DataGridLength)Value;
        }

        object get_34_DataGrid_DataFetchSize(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.DataFetchSize;
        }

        void set_34_DataGrid_DataFetchSize(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // DataFetchSize is double-typed, so an int-typed boxed count fails here. For example,
            // a boxed 5 throws, while a boxed 5.0 is assigned.
            that.DataFetchSize = (double)Value;
        }

        object get_35_DataGrid_FrozenColumnCount(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.FrozenColumnCount;
        }

        void set_35_DataGrid_FrozenColumnCount(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Requires a boxed int. A boxed double such as 2.0 throws instead of being truncated
            // to 2.
            that.FrozenColumnCount = (int)Value;
        }

        object get_36_DataGrid_GridLinesVisibility(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.GridLinesVisibility;
        }

        void set_36_DataGrid_GridLinesVisibility(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.GridLinesVisibility = (global::BrilaTro.Helpers.Controls.DataGridGridLinesVisibility)Value;
        }

        object get_37_DataGrid_HeadersVisibility(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.HeadersVisibility;
        }

        void set_37_DataGrid_HeadersVisibility(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Casts to the BrilaTro DataGridHeadersVisibility type, not to WinUI's Visibility, so
            // a boxed Visibility value does not fit.
            that.HeadersVisibility = (global::BrilaTro.Helpers.Controls.DataGridHeadersVisibility)Value;
        }

        object get_38_DataGrid_HorizontalScrollBarVisibility(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.HorizontalScrollBarVisibility;
        }

        void set_38_DataGrid_HorizontalScrollBarVisibility(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Uses WinUI's ScrollBarVisibility, unlike the grid-specific visibility types used in
            // the setters before it.
            that.HorizontalScrollBarVisibility = (global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility)Value;
        }

        object get_39_DataGrid_IsReadOnly(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.IsReadOnly;
        }

        void set_39_DataGrid_IsReadOnly(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.IsReadOnly = (bool)Value;
        }

        /// <summary>
        /// Reads IsValid from the grid and boxes the result. This accessor only reads the property.
        /// </summary>
        object get_40_DataGrid_IsValid(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.IsValid;
        }

        object get_41_DataGrid_IncrementalLoadingThreshold(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.IncrementalLoadingThreshold;
        }

        void set_41_DataGrid_IncrementalLoadingThreshold(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Another exact double unboxing. A boxed float or int throws InvalidCastException.
            that.IncrementalLoadingThreshold = (double)Value;
        }

        object get_42_DataGrid_IncrementalLoadingTrigger(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.IncrementalLoadingTrigger;
        }

        void set_42_DataGrid_IncrementalLoadingTrigger(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // IncrementalLoadingTrigger is WinUI's enum type, so the value must be that boxed
            // enum.
            that.IncrementalLoadingTrigger = (global::Microsoft.UI.Xaml.Controls.IncrementalLoadingTrigger)Value;
        }

        object get_43_DataGrid_ItemsSource(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.ItemsSource;
        }

        void set_43_DataGrid_ItemsSource(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Any IEnumerable is accepted, including a string, because string implements
            // IEnumerable. Null is assigned unchanged.
            that.ItemsSource = (global::System.Collections.IEnumerable)Value;
        }

        object get_44_DataGrid_MaxColumnWidth(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.MaxColumnWidth;
        }

        void set_44_DataGrid_MaxColumnWidth(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.MaxColumnWidth = (double)Value;
        }

        object get_45_DataGrid_MinColumnWidth(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.MinColumnWidth;
        }

        void set_45_DataGrid_MinColumnWidth(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Same exact double rule as MaxColumnWidth. A boxed int such as 20 throws, while 20.0
            // is assigned.
            that.MinColumnWidth = (double)Value;
        }

        object get_46_DataGrid_RowBackground(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.RowBackground;
        }

        void set_46_DataGrid_RowBackground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.RowBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        object get_47_DataGrid_RowDetailsTemplate(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.RowDetailsTemplate;
        }

        void set_47_DataGrid_RowDetailsTemplate(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // The row details template is a DataTemplate, so null is accepted and any other object
            // throws.
            that.RowDetailsTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }

        object get_48_DataGrid_RowDetailsVisibilityMode(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.RowDetailsVisibilityMode;
        }

        void set_48_DataGrid_RowDetailsVisibilityMode(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Must be the BrilaTro DataGridRowDetailsVisibilityMode type.
            that.RowDetailsVisibilityMode = (global::BrilaTro.Helpers.Controls.DataGridRowDetailsVisibilityMode)Value;
        }

        object get_49_DataGrid_RowForeground(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.RowForeground;
        }

        void set_49_DataGrid_RowForeground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.RowForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }

        object get_50_DataGrid_RowHeight(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.RowHeight;
        }

        void set_50_DataGrid_RowHeight(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // RowHeight is double-typed, so an integer pixel value must be boxed as a double (for
            // example 32.0, not 32) to pass this cast.
            that.RowHeight = (double)Value;
        }

        object get_51_DataGrid_RowHeaderWidth(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.RowHeaderWidth;
        }

        void set_51_DataGrid_RowHeaderWidth(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Same exact double unboxing as RowHeight.
            that.RowHeaderWidth = (double)Value;
        }

        object get_52_DataGrid_RowHeaderStyle(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.RowHeaderStyle;
        }

        void set_52_DataGrid_RowHeaderStyle(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.RowHeaderStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        object get_53_DataGrid_RowStyle(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.RowStyle;
        }

        void set_53_DataGrid_RowStyle(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            that.RowStyle = (global::Microsoft.UI.Xaml.Style)Value;
        }

        object get_54_DataGrid_SelectionMode(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.SelectionMode;
        }

        void set_54_DataGrid_SelectionMode(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // The value must be the BrilaTro DataGridSelectionMode type, not a WinUI selection
            // mode type.
            that.SelectionMode = (global::BrilaTro.Helpers.Controls.DataGridSelectionMode)Value;
        }

        object get_55_DataGrid_SelectedIndex(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.SelectedIndex;
        }

        void set_55_DataGrid_SelectedIndex(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Requires a boxed int. A null Value throws NullReferenceException rather than
            // clearing the selection.
            that.SelectedIndex = (int)Value;
        }

        object get_56_DataGrid_SelectedItem(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.SelectedItem;
        }

        void set_56_DataGrid_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // SelectedItem is object-typed, so any value, including null, is forwarded to the grid
            // without a cast.
            that.SelectedItem = Value;
        }

        object get_57_DataGrid_VerticalScrollBarVisibility(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.VerticalScrollBarVisibility;
        }

        void set_57_DataGrid_VerticalScrollBarVisibility(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            // Same WinUI ScrollBarVisibility cast as the horizontal setter.
            that.VerticalScrollBarVisibility = (global::Microsoft.UI.Xaml.Controls.ScrollBarVisibility)Value;
        }

        /// <summary>
        /// Returns whatever the grid's Columns property returns, boxed as object. Nothing is built
        /// or copied in this accessor.
        /// </summary>
        object get_58_DataGrid_Columns(object instance)
        {
            global::BrilaTro.Helpers.Controls.DataGrid that = (global::BrilaTro.Helpers.Controls.DataGrid)instance;
            return that.Columns;
        }

    }
}
