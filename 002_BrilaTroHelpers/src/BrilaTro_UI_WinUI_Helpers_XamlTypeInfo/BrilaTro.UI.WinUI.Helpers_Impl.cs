/*
 * Runs the static initialization of a fixed list of types ahead of their first use. The list
 * covers platform delegate and layout types, the WinUI two-pane view types, text and key structs,
 * ColorCode styling types, this project's text-toolbar controls and their collections, and the
 * helpers' converter classes. Each private method passes one closed type's handle to
 * RuntimeHelpers.RunClassConstructor, which runs that type's static constructor at most once per
 * application domain. Later calls, or calls for a type with no static constructor, return without
 * doing anything. The methods take no arguments and share no state, so callers may invoke them in
 * any order and as often as they like. A static constructor that throws surfaces from the call as
 * TypeInitializationException, and every later access to that type throws the same way.
 */
using System;
using System.Collections.Generic;


namespace BrilaTro.Helpers.BrilaTro_UI_WinUI_Helpers_XamlTypeInfo
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler", " 3.0.0.2506")]
	[global::System.Diagnostics.DebuggerNonUserCodeAttribute]
	partial class XamlTypeInfoProvider
	{
		/// <summary>
		/// Static constructors are not inherited. Running MulticastDelegate's initializer does not
		/// run the one on its base class Delegate, so the base gets its own method next. The same
		/// derived-then-base pairing is repeated for the collection types further down.
		/// </summary>
		private void StaticInitializer_79_MulticastDelegate()
		{
			// TypeHandle is the runtime handle that RunClassConstructor requires. Because typeof
			// names the type directly, it is resolved when the code is built rather than looked up
			// by name at run time. Renaming or removing a listed type therefore breaks the build
			// instead of failing quietly.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.MulticastDelegate).TypeHandle);
			}
		/// <summary>
		/// Delegate is abstract, but RunClassConstructor needs no instance. Abstract classes,
		/// interfaces and value types can all be initialized the same way.
		/// </summary>
		private void StaticInitializer_80_Delegate()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Delegate).TypeHandle);
			}
		/// <summary>
		/// This starts the WinUI TwoPaneView group: the control class followed by its option types.
		/// In WinUI those option types are enums, which have no static constructor. For them the
		/// call ensures the type is loaded and does nothing more.
		/// </summary>
		private void StaticInitializer_81_TwoPaneView()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TwoPaneView).TypeHandle);
			}
		/// <summary>
		/// Private members are visible across every part of a partial class. A method here may
		/// therefore be reached from another part of XamlTypeInfoProvider, so any rename must also
		/// update every call site in the other parts.
		/// </summary>
		private void StaticInitializer_82_TwoPaneViewPriority()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TwoPaneViewPriority).TypeHandle);
			}
		private void StaticInitializer_83_TwoPaneViewTallModeConfiguration()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TwoPaneViewTallModeConfiguration).TypeHandle);
			}
		private void StaticInitializer_84_TwoPaneViewWideModeConfiguration()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TwoPaneViewWideModeConfiguration).TypeHandle);
			}
		/// <summary>
		/// TwoPaneViewMode gets its own call because it is a separate type from the configuration
		/// enums above. Initializing one enum never touches another.
		/// </summary>
		private void StaticInitializer_86_TwoPaneViewMode()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.Controls.TwoPaneViewMode).TypeHandle);
			}
		/// <summary>
		/// GridLength is a value type. Running a struct's type initializer creates no value; it
		/// only sets the struct's static fields, if it has any.
		/// </summary>
		private void StaticInitializer_87_GridLength()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Microsoft.UI.Xaml.GridLength).TypeHandle);
			}
		/// <summary>
		/// MarkdownTextBlock and the toolbar types that follow are this project's own controls
		/// under BrilaTro.Helpers.Controls. If such a class keeps its dependency-property
		/// registrations in static readonly fields, this call creates them before any XAML lookup
		/// reaches the class.
		/// </summary>
		private void StaticInitializer_88_MarkdownTextBlock()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.MarkdownTextBlock).TypeHandle);
			}
		/// <summary>
		/// FontWeight comes from Windows.UI.Text rather than Microsoft.UI, and RunClassConstructor
		/// treats it no differently. Only the type handle matters, not the namespace or the
		/// assembly it lives in.
		/// </summary>
		private void StaticInitializer_90_FontWeight()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.UI.Text.FontWeight).TypeHandle);
			}
		/// <summary>
		/// This starts the ColorCode styling group: StyleDictionary, then the KeyedCollection and
		/// Collection instantiations over Style, then Style itself. Each closed generic type has
		/// its own static fields. Initializing Collection&lt;Style&gt; therefore leaves
		/// Collection&lt;IToolbarItem&gt; and Collection&lt;DefaultButton&gt; untouched, and those
		/// get separate calls below.
		/// </summary>
		private void StaticInitializer_93_StyleDictionary()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ColorCode.Styling.StyleDictionary).TypeHandle);
			}
		/// <summary>
		/// KeyedCollection&lt;TKey, TItem&gt; derives from Collection&lt;TItem&gt;. A derived
		/// type's initializer does not run its base's, so the base instantiation with the same
		/// Style argument follows in the next method.
		/// </summary>
		private void StaticInitializer_94_KeyedCollection()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.KeyedCollection<string, ColorCode.Styling.Style>).TypeHandle);
			}
		private void StaticInitializer_95_Collection()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<ColorCode.Styling.Style>).TypeHandle);
			}
		/// <summary>
		/// Style is initialized separately from the collections that hold it. Initializing a
		/// collection type runs no code of its element type.
		/// </summary>
		private void StaticInitializer_96_Style()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::ColorCode.Styling.Style).TypeHandle);
			}
		/// <summary>
		/// These three TextToolbarSymbols types are written with the full global:: path. That fixes
		/// exactly which List, Symbol and NumberedList are meant, whatever the using directives at
		/// the top would otherwise bring into scope, such as System.Collections.Generic.
		/// </summary>
		private void StaticInitializer_97_List()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbarSymbols.List).TypeHandle);
			}
		private void StaticInitializer_98_Symbol()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbarSymbols.Symbol).TypeHandle);
			}
		private void StaticInitializer_99_NumberedList()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbarSymbols.NumberedList).TypeHandle);
			}
		/// <summary>
		/// TextToolbar follows its symbol types and precedes its formatter and button types. The
		/// order has no effect, because the runtime starts any other type's initializer on demand
		/// when one initializer touches that type.
		/// </summary>
		private void StaticInitializer_100_TextToolbar()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbar).TypeHandle);
			}
		/// <summary>
		/// Formatter sits in the nested TextToolbarFormats namespace. Like every type here, it is
		/// named in full so the call does not depend on the file's using directives.
		/// </summary>
		private void StaticInitializer_102_Formatter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbarFormats.Formatter).TypeHandle);
			}
		private void StaticInitializer_103_ButtonMap()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbarButtons.ButtonMap).TypeHandle);
			}
		/// <summary>
		/// ObservableCollection&lt;T&gt; derives from Collection&lt;T&gt;, so this pair mirrors the
		/// KeyedCollection and Collection pair above, here for the IToolbarItem element type.
		/// Changing the item type of this toolbar collection means changing both calls. Otherwise
		/// the base instantiation is no longer initialized ahead of time.
		/// </summary>
		private void StaticInitializer_104_ObservableCollection()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem>).TypeHandle);
			}
		private void StaticInitializer_105_Collection()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem>).TypeHandle);
			}
		/// <summary>
		/// IToolbarItem is an interface. RunClassConstructor accepts it, and unless the interface
		/// declares a static constructor there is nothing to run.
		/// </summary>
		private void StaticInitializer_106_IToolbarItem()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem).TypeHandle);
			}
		/// <summary>
		/// DefaultButtonModificationList is initialized on its own, apart from the DefaultButton
		/// collections that follow. A type's initializer and those of the generic collections built
		/// over related types are independent of one another.
		/// </summary>
		private void StaticInitializer_107_DefaultButtonModificationList()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButtonModificationList).TypeHandle);
			}
		/// <summary>
		/// This is the same derived-then-base pair as the IToolbarItem collections, now with
		/// DefaultButton as the element type. ObservableCollection&lt;DefaultButton&gt; and
		/// ObservableCollection&lt;IToolbarItem&gt; are distinct closed types with separate static
		/// fields.
		/// </summary>
		private void StaticInitializer_108_ObservableCollection()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.ObservableCollection<BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton>).TypeHandle);
			}
		private void StaticInitializer_109_Collection()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Collections.ObjectModel.Collection<BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton>).TypeHandle);
			}
		private void StaticInitializer_110_DefaultButton()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton).TypeHandle);
			}
		/// <summary>
		/// ButtonType and VirtualKey are both enums. Their calls cost little more than a check that
		/// the type is loaded.
		/// </summary>
		private void StaticInitializer_111_ButtonType()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbarButtons.ButtonType).TypeHandle);
			}
		private void StaticInitializer_112_VirtualKey()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::Windows.System.VirtualKey).TypeHandle);
			}
		/// <summary>
		/// ToolbarButton is initialized before the Action&lt;ToolbarButton&gt; delegate type below.
		/// Either order would work, because neither initializer depends on the other having run
		/// first.
		/// </summary>
		private void StaticInitializer_113_ToolbarButton()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton).TypeHandle);
			}
		/// <summary>
		/// Action&lt;ToolbarButton&gt; is a closed generic delegate type, distinct from
		/// Action&lt;T&gt; over any other argument. It is initialized here as a type; no delegate
		/// instance is created.
		/// </summary>
		private void StaticInitializer_115_Action()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Action<BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton>).TypeHandle);
			}
		/// <summary>
		/// Nullable&lt;VirtualKey&gt; is a separate closed type from VirtualKey. Initializing
		/// VirtualKey above does not cover it, which is why it gets its own call.
		/// </summary>
		private void StaticInitializer_116_Nullable()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::System.Nullable<Windows.System.VirtualKey>).TypeHandle);
			}
		/// <summary>
		/// ToolbarSeparator ends the toolbar group. Only types named in these methods are prepared
		/// ahead of time; any other toolbar type is still initialized by the runtime on first use.
		/// </summary>
		private void StaticInitializer_117_ToolbarSeparator()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarSeparator).TypeHandle);
			}
		/// <summary>
		/// From here to the end of the class, every call targets a class in
		/// BrilaTro.Helpers.Converters. None of these calls creates a converter instance. Instances
		/// used from XAML resources are constructed separately, and running a static constructor
		/// does not run any instance constructor.
		/// </summary>
		private void StaticInitializer_119_BooleanToValueConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.BooleanToValueConverter).TypeHandle);
			}
		private void StaticInitializer_120_BooleanToStringConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.BooleanToStringConverter).TypeHandle);
			}
		private void StaticInitializer_121_BoolToVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.BoolToVisibilityConverter).TypeHandle);
			}
		/// <summary>
		/// Each converter gets its own method even where names look related, because initializing
		/// one class never initializes another unless its code touches it.
		/// </summary>
		private void StaticInitializer_122_IsAutoGeneratedConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsAutoGeneratedConverter).TypeHandle);
			}
		private void StaticInitializer_123_ColorToBrushConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.ColorToBrushConverter).TypeHandle);
			}
		private void StaticInitializer_124_DateTimeOffsetConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.DateTimeOffsetConverter).TypeHandle);
			}
		private void StaticInitializer_125_DateTimeToTimeSpanConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.DateTimeToTimeSpanConverter).TypeHandle);
			}
		private void StaticInitializer_126_DateTimeToStringConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.DateTimeToStringConverter).TypeHandle);
			}
		/// <summary>
		/// Repeating any of these methods is harmless. The runtime records that the initializer has
		/// run, and later calls for the same type return at once.
		/// </summary>
		private void StaticInitializer_127_DoubleToHalfFloatConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.DoubleToHalfFloatConverter).TypeHandle);
			}
		private void StaticInitializer_128_DoubleToIntConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.DoubleToIntConverter).TypeHandle);
			}
		private void StaticInitializer_129_DoubleToThicknessConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.DoubleToThicknessConverter).TypeHandle);
			}
		private void StaticInitializer_130_FloatToDoubleConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.FloatToDoubleConverter).TypeHandle);
			}
		private void StaticInitializer_131_GreaterEqualThanConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.GreaterEqualThanConverter).TypeHandle);
			}
		private void StaticInitializer_132_GreaterEqualThanVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.GreaterEqualThanVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_133_GreaterThanConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.GreaterThanConverter).TypeHandle);
			}
		private void StaticInitializer_134_GreaterThanVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.GreaterThanVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_135_IntToDoubleConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IntToDoubleConverter).TypeHandle);
			}
		private void StaticInitializer_136_IntToFloatConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IntToFloatConverter).TypeHandle);
			}
		/// <summary>
		/// IsEqualObjectConverter and IsEqualObjectVisibilityConverter are separate classes.
		/// Running one class's initializer does not run the other's unless one derives from or
		/// touches the other.
		/// </summary>
		private void StaticInitializer_137_IsEqualObjectConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsEqualObjectConverter).TypeHandle);
			}
		private void StaticInitializer_138_IsEqualObjectVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsEqualObjectVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_139_IsNotEqualObjectConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNotEqualObjectConverter).TypeHandle);
			}
		private void StaticInitializer_140_IsNotEqualObjectConverterVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNotEqualObjectConverterVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_141_IsNotNullConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNotNullConverter).TypeHandle);
			}
		private void StaticInitializer_142_IsNullConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNullConverter).TypeHandle);
			}
		private void StaticInitializer_143_IsNullVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNullVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_144_IsNullOrEmptyAlertConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNullOrEmptyAlertConverter).TypeHandle);
			}
		private void StaticInitializer_145_IsNullOrEmptyAlertVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNullOrEmptyAlertVisibilityConverter).TypeHandle);
			}
		/// <summary>
		/// If two threads call the same method at once, the runtime lets one run the static
		/// constructor while the other waits until it finishes. Both then see the type's static
		/// fields fully set.
		/// </summary>
		private void StaticInitializer_146_IsNullOrEmptyConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNullOrEmptyConverter).TypeHandle);
			}
		private void StaticInitializer_147_IsNullOrEmptyVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNullOrEmptyVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_148_IsNotNullVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNotNullVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_149_IsNotNullOrEmptyConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNotNullOrEmptyConverter).TypeHandle);
			}
		private void StaticInitializer_150_IsNotNullOrEmptyVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.IsNotNullOrEmptyVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_151_LessEqualThanConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.LessEqualThanConverter).TypeHandle);
			}
		private void StaticInitializer_152_LessEqualThanVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.LessEqualThanVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_153_LessThanConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.LessThanConverter).TypeHandle);
			}
		private void StaticInitializer_154_LessThanVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.LessThanVisibilityConverter).TypeHandle);
			}
		/// <summary>
		/// To prepare a newly added converter ahead of time, add one more method of this exact
		/// shape naming the new class. No other code in this class needs to change for it.
		/// </summary>
		private void StaticInitializer_155_NegateConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NegateConverter).TypeHandle);
			}
		private void StaticInitializer_156_NotConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NotConverter).TypeHandle);
			}
		private void StaticInitializer_157_NotVisibleConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NotVisibleConverter).TypeHandle);
			}
		private void StaticInitializer_158_NullableBooleanToBooleanConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableBooleanToBooleanConverter).TypeHandle);
			}
		private void StaticInitializer_159_NullableDateTimeConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableDateTimeConverter).TypeHandle);
			}
		private void StaticInitializer_160_NullableDateTimeToTimeSpanConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableDateTimeToTimeSpanConverter).TypeHandle);
			}
		private void StaticInitializer_161_NullableDecimalConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableDecimalConverter).TypeHandle);
			}
		private void StaticInitializer_162_NullableDecimalToDoubleConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableDecimalToDoubleConverter).TypeHandle);
			}
		private void StaticInitializer_163_NullableDoubleConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableDoubleConverter).TypeHandle);
			}
		private void StaticInitializer_164_NullableFloatConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableFloatConverter).TypeHandle);
			}
		private void StaticInitializer_165_NullableFloatToDoubleDirectConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableFloatToDoubleDirectConverter).TypeHandle);
			}
		private void StaticInitializer_166_NullableFloatToDoubleConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableFloatToDoubleConverter).TypeHandle);
			}
		private void StaticInitializer_167_NullableFloatToDoublePercentageConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableFloatToDoublePercentageConverter).TypeHandle);
			}
		/// <summary>
		/// After the first successful call, a repeated call costs only the runtime's check that the
		/// initializer has already run.
		/// </summary>
		private void StaticInitializer_168_NullableFloatArrayToDoubleListConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableFloatArrayToDoubleListConverter).TypeHandle);
			}
		private void StaticInitializer_169_NullableFloatToStringConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableFloatToStringConverter).TypeHandle);
			}
		private void StaticInitializer_170_NullableIntConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableIntConverter).TypeHandle);
			}
		private void StaticInitializer_171_NullableIntToDoubleConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableIntToDoubleConverter).TypeHandle);
			}
		private void StaticInitializer_172_NullableIntToNullableDoubleConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableIntToNullableDoubleConverter).TypeHandle);
			}
		private void StaticInitializer_173_NullableIntToStringConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableIntToStringConverter).TypeHandle);
			}
		/// <summary>
		/// The order of these converter methods carries no meaning. Each call stands alone, and any
		/// dependency between initializers is resolved by the runtime when one touches another.
		/// </summary>
		private void StaticInitializer_174_StringToNullableIntConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.StringToNullableIntConverter).TypeHandle);
			}
		private void StaticInitializer_175_NullableSingleToDoubleConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableSingleToDoubleConverter).TypeHandle);
			}
		private void StaticInitializer_176_NullableTimeSpanConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullableTimeSpanConverter).TypeHandle);
			}
		private void StaticInitializer_177_NullToVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NullToVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_178_NumberToStringFormatConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.NumberToStringFormatConverter).TypeHandle);
			}
		private void StaticInitializer_179_PercentageCheckConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.PercentageCheckConverter).TypeHandle);
			}
		private void StaticInitializer_180_PercentageConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.PercentageConverter).TypeHandle);
			}
		private void StaticInitializer_181_RoundingConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.RoundingConverter).TypeHandle);
			}
		private void StaticInitializer_182_RoundingStringConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.RoundingStringConverter).TypeHandle);
			}
		private void StaticInitializer_183_RoundingFloatConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.RoundingFloatConverter).TypeHandle);
			}
		private void StaticInitializer_184_RoundingFloatToDoubleConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.RoundingFloatToDoubleConverter).TypeHandle);
			}
		/// <summary>
		/// The string converters from here on follow the same rule as the rest. A failing static
		/// constructor turns this call into a TypeInitializationException whose InnerException
		/// holds the original error.
		/// </summary>
		private void StaticInitializer_185_StringEmptyConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.StringEmptyConverter).TypeHandle);
			}
		private void StaticInitializer_186_StringLengthConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.StringLengthConverter).TypeHandle);
			}
		private void StaticInitializer_187_StringTrimConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.StringTrimConverter).TypeHandle);
			}
		private void StaticInitializer_188_StringTrimEndConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.StringTrimEndConverter).TypeHandle);
			}
		private void StaticInitializer_189_StringTrimLengthConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.StringTrimLengthConverter).TypeHandle);
			}
		private void StaticInitializer_190_StringTrimStartConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.StringTrimStartConverter).TypeHandle);
			}
		private void StaticInitializer_191_StringValueConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.StringValueConverter).TypeHandle);
			}
		private void StaticInitializer_192_StringValueVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.StringValueVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_193_StringValueNotConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.StringValueNotConverter).TypeHandle);
			}
		private void StaticInitializer_194_StringValueNotVisibilityConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.StringValueNotVisibilityConverter).TypeHandle);
			}
		private void StaticInitializer_195_TimeSpanToDateTimeConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.TimeSpanToDateTimeConverter).TypeHandle);
			}
		private void StaticInitializer_196_TimeSpanToStringConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.TimeSpanToStringConverter).TypeHandle);
			}
		private void StaticInitializer_197_ToStringConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.ToStringConverter).TypeHandle);
			}
		private void StaticInitializer_198_ToNullableIntConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.ToNullableIntConverter).TypeHandle);
			}
		private void StaticInitializer_199_ObservableCollectionConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.ObservableCollectionConverter).TypeHandle);
			}
		/// <summary>
		/// The runtime runs a static constructor once per application domain, not once per call.
		/// Any value a type sets in its static constructor is fixed at the first initialization,
		/// whether this call or an earlier use triggered it.
		/// </summary>
		private void StaticInitializer_200_CurrentDateConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.CurrentDateConverter).TypeHandle);
			}
		private void StaticInitializer_201_CurrentDateTimeOffsetConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.CurrentDateTimeOffsetConverter).TypeHandle);
			}
		private void StaticInitializer_202_CurrentUtcDateConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.CurrentUtcDateConverter).TypeHandle);
			}
		private void StaticInitializer_203_CurrentUtcDateTimeOffsetConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.CurrentUtcDateTimeOffsetConverter).TypeHandle);
			}
		/// <summary>
		/// An exception from this type's initializer propagates to whoever called this method. The
		/// type then stays unusable for the rest of the application domain.
		/// </summary>
		private void StaticInitializer_204_ByteArrayToBitmapConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.ByteArrayToBitmapConverter).TypeHandle);
			}
		private void StaticInitializer_205_SizeToVector2Converter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.SizeToVector2Converter).TypeHandle);
			}
		private void StaticInitializer_206_Vector2ToSizeConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.Vector2ToSizeConverter).TypeHandle);
			}
		private void StaticInitializer_207_FirstOrDefaultConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.FirstOrDefaultConverter).TypeHandle);
			}
		private void StaticInitializer_208_FirstOrDefaultStringConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.FirstOrDefaultStringConverter).TypeHandle);
			}
		private void StaticInitializer_209_CamelCaseConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.CamelCaseConverter).TypeHandle);
			}
		/// <summary>
		/// BrilaTro.Helpers.Converters.GridLengthConverter is a different type from
		/// Microsoft.UI.Xaml.GridLength, initialized above. Running either initializer never runs
		/// the other.
		/// </summary>
		private void StaticInitializer_210_GridLengthConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.GridLengthConverter).TypeHandle);
			}
		/// <summary>
		/// This and the next method end the list. A type left out of these methods is still
		/// initialized by the runtime before its first use, just not ahead of time.
		/// </summary>
		private void StaticInitializer_211_ASCIIStringToByteArrayConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.ASCIIStringToByteArrayConverter).TypeHandle);
			}
		private void StaticInitializer_212_UTF8StringToByteArrayConverter()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::BrilaTro.Helpers.Converters.UTF8StringToByteArrayConverter).TypeHandle);
			}
	}
}
