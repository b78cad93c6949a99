#pragma warning disable 1591

namespace BrilaTro.Helpers.BrilaTro_UI_WinUI_Helpers_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private global::System.Object
            get_184_MarkdownTextBlock_Header2FontSize(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header2FontSize;
        private void
            set_184_MarkdownTextBlock_Header2FontSize(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header2FontSize =
            (global::System.Double)Value;
        private global::System.Object
            get_185_MarkdownTextBlock_Header2Margin(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header2Margin;
        private void
            set_185_MarkdownTextBlock_Header2Margin(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header2Margin =
            (global::Microsoft.UI.Xaml.Thickness)Value;
        private global::System.Object
            get_186_MarkdownTextBlock_Header2Foreground(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header2Foreground;
        private void
            set_186_MarkdownTextBlock_Header2Foreground(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header2Foreground =
            (global::Microsoft.UI.Xaml.Media.Brush)Value;
        private global::System.Object
            get_187_MarkdownTextBlock_Header3FontWeight(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header3FontWeight;
        private void
            set_187_MarkdownTextBlock_Header3FontWeight(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header3FontWeight =
            (global::Windows.UI.Text.FontWeight)Value;
        private global::System.Object
            get_188_MarkdownTextBlock_Header3FontSize(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header3FontSize;
        private void
            set_188_MarkdownTextBlock_Header3FontSize(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header3FontSize =
            (global::System.Double)Value;
        private global::System.Object
            get_189_MarkdownTextBlock_Header3Margin(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header3Margin;
        private void
            set_189_MarkdownTextBlock_Header3Margin(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header3Margin =
            (global::Microsoft.UI.Xaml.Thickness)Value;
        private global::System.Object
            get_190_MarkdownTextBlock_Header3Foreground(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header3Foreground;
        private void
            set_190_MarkdownTextBlock_Header3Foreground(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header3Foreground =
            (global::Microsoft.UI.Xaml.Media.Brush)Value;
        private global::System.Object
            get_191_MarkdownTextBlock_Header4FontWeight(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header4FontWeight;
        private void
            set_191_MarkdownTextBlock_Header4FontWeight(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header4FontWeight =
            (global::Windows.UI.Text.FontWeight)Value;
        private global::System.Object
            get_192_MarkdownTextBlock_Header4FontSize(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header4FontSize;
        private void
            set_192_MarkdownTextBlock_Header4FontSize(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header4FontSize =
            (global::System.Double)Value;
        private global::System.Object
            get_193_MarkdownTextBlock_Header4Margin(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header4Margin;
        private void
            set_193_MarkdownTextBlock_Header4Margin(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header4Margin =
            (global::Microsoft.UI.Xaml.Thickness)Value;
        private global::System.Object
            get_194_MarkdownTextBlock_Header4Foreground(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header4Foreground;
        private void
            set_194_MarkdownTextBlock_Header4Foreground(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header4Foreground =
            (global::Microsoft.UI.Xaml.Media.Brush)Value;
        private global::System.Object
            get_195_MarkdownTextBlock_Header5FontWeight(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header5FontWeight;
        private void
            set_195_MarkdownTextBlock_Header5FontWeight(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header5FontWeight =
            (global::Windows.UI.Text.FontWeight)Value;
        private global::System.Object
            get_196_MarkdownTextBlock_Header5FontSize(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header5FontSize;
        private void
            set_196_MarkdownTextBlock_Header5FontSize(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header5FontSize =
            (global::System.Double)Value;
        private global::System.Object
            get_197_MarkdownTextBlock_Header5Margin(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header5Margin;
        private void
            set_197_MarkdownTextBlock_Header5Margin(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header5Margin =
            (global::Microsoft.UI.Xaml.Thickness)Value;
        private global::System.Object
            get_198_MarkdownTextBlock_Header5Foreground(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header5Foreground;
        private void
            set_198_MarkdownTextBlock_Header5Foreground(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header5Foreground =
            (global::Microsoft.UI.Xaml.Media.Brush)Value;
        private global::System.Object
            get_199_MarkdownTextBlock_Header6FontWeight(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header6FontWeight;
        private void
            set_199_MarkdownTextBlock_Header6FontWeight(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header6FontWeight =
            (global::Windows.UI.Text.FontWeight)Value;
        private global::System.Object
            get_200_MarkdownTextBlock_Header6FontSize(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header6FontSize;
        private void
            set_200_MarkdownTextBlock_Header6FontSize(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header6FontSize =
            (global::System.Double)Value;
        private global::System.Object
            get_201_MarkdownTextBlock_Header6Margin(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header6Margin;
        private void
            set_201_MarkdownTextBlock_Header6Margin(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header6Margin =
            (global::Microsoft.UI.Xaml.Thickness)Value;
        private global::System.Object
            get_202_MarkdownTextBlock_Header6Foreground(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header6Foreground;
        private void
            set_202_MarkdownTextBlock_Header6Foreground(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Header6Foreground =
            (global::Microsoft.UI.Xaml.Media.Brush)Value;
        private global::System.Object
            get_203_MarkdownTextBlock_HorizontalRuleBrush(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).HorizontalRuleBrush;
        private void
            set_203_MarkdownTextBlock_HorizontalRuleBrush(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).HorizontalRuleBrush =
            (global::Microsoft.UI.Xaml.Media.Brush)Value;
        private global::System.Object
            get_204_MarkdownTextBlock_HorizontalRuleMargin(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).HorizontalRuleMargin;
        private void
            set_204_MarkdownTextBlock_HorizontalRuleMargin(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).HorizontalRuleMargin =
            (global::Microsoft.UI.Xaml.Thickness)Value;
        private global::System.Object
            get_205_MarkdownTextBlock_HorizontalRuleThickness(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).HorizontalRuleThickness;
        private void
            set_205_MarkdownTextBlock_HorizontalRuleThickness(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).HorizontalRuleThickness =
            (global::System.Double)Value;
        private global::System.Object
            get_206_MarkdownTextBlock_ListMargin(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ListMargin;
        private void
            set_206_MarkdownTextBlock_ListMargin(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ListMargin =
            (global::Microsoft.UI.Xaml.Thickness)Value;
        private global::System.Object
            get_207_MarkdownTextBlock_ListGutterWidth(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ListGutterWidth;
        private void
            set_207_MarkdownTextBlock_ListGutterWidth(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ListGutterWidth =
            (global::System.Double)Value;
        private global::System.Object
            get_208_MarkdownTextBlock_ListBulletSpacing(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ListBulletSpacing;
        private void
            set_208_MarkdownTextBlock_ListBulletSpacing(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ListBulletSpacing =
            (global::System.Double)Value;
        private global::System.Object
            get_209_MarkdownTextBlock_ParagraphMargin(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ParagraphMargin;
        private void
            set_209_MarkdownTextBlock_ParagraphMargin(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ParagraphMargin =
            (global::Microsoft.UI.Xaml.Thickness)Value;
        private global::System.Object
            get_210_MarkdownTextBlock_ParagraphLineHeight(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ParagraphLineHeight;
        private void
            set_210_MarkdownTextBlock_ParagraphLineHeight(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ParagraphLineHeight =
            (global::System.Int32)Value;
        private global::System.Object
            get_211_MarkdownTextBlock_TableBorderBrush(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).TableBorderBrush;
        private void
            set_211_MarkdownTextBlock_TableBorderBrush(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).TableBorderBrush =
            (global::Microsoft.UI.Xaml.Media.Brush)Value;
        private global::System.Object
            get_212_MarkdownTextBlock_TableBorderThickness(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).TableBorderThickness;
        private void
            set_212_MarkdownTextBlock_TableBorderThickness(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).TableBorderThickness =
            (global::System.Double)Value;
        private global::System.Object
            get_213_MarkdownTextBlock_TableCellPadding(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).TableCellPadding;
        private void
            set_213_MarkdownTextBlock_TableCellPadding(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).TableCellPadding =
            (global::Microsoft.UI.Xaml.Thickness)Value;
        private global::System.Object
            get_214_MarkdownTextBlock_YamlBorderThickness(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).YamlBorderThickness;
        private void
            set_214_MarkdownTextBlock_YamlBorderThickness(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).YamlBorderThickness =
            (global::System.Double)Value;
        private global::System.Object
            get_215_MarkdownTextBlock_YamlBorderBrush(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).YamlBorderBrush;
        private void
            set_215_MarkdownTextBlock_YamlBorderBrush(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).YamlBorderBrush =
            (global::Microsoft.UI.Xaml.Media.Brush)Value;
        private global::System.Object
            get_216_MarkdownTextBlock_TableMargin(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).TableMargin;
        private void
            set_216_MarkdownTextBlock_TableMargin(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).TableMargin =
            (global::Microsoft.UI.Xaml.Thickness)Value;
        private global::System.Object
            get_217_MarkdownTextBlock_TextWrapping(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).TextWrapping;
        private void
            set_217_MarkdownTextBlock_TextWrapping(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).TextWrapping =
            (global::Microsoft.UI.Xaml.TextWrapping)Value;
        private global::System.Object
            get_218_MarkdownTextBlock_ImageMaxWidth(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ImageMaxWidth;
        private void
            set_218_MarkdownTextBlock_ImageMaxWidth(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ImageMaxWidth =
            (global::System.Double)Value;
        private global::System.Object
            get_219_MarkdownTextBlock_ImageMaxHeight(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ImageMaxHeight;
        private void
            set_219_MarkdownTextBlock_ImageMaxHeight(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ImageMaxHeight =
            (global::System.Double)Value;
        private global::System.Object
            get_220_MarkdownTextBlock_ImageStretch(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ImageStretch;
        private void
            set_220_MarkdownTextBlock_ImageStretch(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).ImageStretch =
            (global::Microsoft.UI.Xaml.Media.Stretch)Value;
        private global::System.Object
            get_221_MarkdownTextBlock_Text(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Text;
        private void
            set_221_MarkdownTextBlock_Text(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).Text =
            (global::System.String)Value;
        private global::System.Object
            get_222_MarkdownTextBlock_UseSyntaxHighlighting(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).UseSyntaxHighlighting;
        private void
            set_222_MarkdownTextBlock_UseSyntaxHighlighting(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).UseSyntaxHighlighting =
            (global::System.Boolean)Value;
        private global::System.Object
            get_223_MarkdownTextBlock_WrapCodeBlock(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).WrapCodeBlock;
        private void
            set_223_MarkdownTextBlock_WrapCodeBlock(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).WrapCodeBlock =
            (global::System.Boolean)Value;
        private global::System.Object
            get_224_MarkdownTextBlock_CodeStyling(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).CodeStyling;
        private void
            set_224_MarkdownTextBlock_CodeStyling(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).CodeStyling =
            (global::ColorCode.Styling.StyleDictionary)Value;
        private global::System.Object
            get_225_Style_Background(global::System.Object instance) =>
            ((global::ColorCode.Styling.Style)instance).Background;
        private void
            set_225_Style_Background(global::System.Object instance,
            global::System.Object Value) =>
            ((global::ColorCode.Styling.Style)instance).Background =
            (global::System.String)Value;
        private global::System.Object
            get_226_Style_Foreground(global::System.Object instance) =>
            ((global::ColorCode.Styling.Style)instance).Foreground;
        private void
            set_226_Style_Foreground(global::System.Object instance,
            global::System.Object Value) =>
            ((global::ColorCode.Styling.Style)instance).Foreground =
            (global::System.String)Value;
        private global::System.Object
            get_227_Style_ScopeName(global::System.Object instance) =>
            ((global::ColorCode.Styling.Style)instance).ScopeName;
        private void
            set_227_Style_ScopeName(global::System.Object instance,
            global::System.Object Value) =>
            ((global::ColorCode.Styling.Style)instance).ScopeName =
            (global::System.String)Value;
        private global::System.Object
            get_228_Style_ReferenceName(global::System.Object instance) =>
            ((global::ColorCode.Styling.Style)instance).ReferenceName;
        private void
            set_228_Style_ReferenceName(global::System.Object instance,
            global::System.Object Value) =>
            ((global::ColorCode.Styling.Style)instance).ReferenceName =
            (global::System.String)Value;
        private global::System.Object
            get_229_Style_Italic(global::System.Object instance) =>
            ((global::ColorCode.Styling.Style)instance).Italic;
        private void
            set_229_Style_Italic(global::System.Object instance,
            global::System.Object Value) =>
            ((global::ColorCode.Styling.Style)instance).Italic =
            (global::System.Boolean)Value;
        private global::System.Object
            get_230_Style_Bold(global::System.Object instance) =>
            ((global::ColorCode.Styling.Style)instance).Bold;
        private void
            set_230_Style_Bold(global::System.Object instance,
            global::System.Object Value) =>
            ((global::ColorCode.Styling.Style)instance).Bold =
            (global::System.Boolean)Value;
        private global::System.Object
            get_231_MarkdownTextBlock_IsTextSelectionEnabled(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).IsTextSelectionEnabled;
        private void
            set_231_MarkdownTextBlock_IsTextSelectionEnabled(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).IsTextSelectionEnabled =
            (global::System.Boolean)Value;
        private global::System.Object
            get_232_MarkdownTextBlock_CodeForeground(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).CodeForeground;
        private void
            set_232_MarkdownTextBlock_CodeForeground(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).CodeForeground =
            (global::Microsoft.UI.Xaml.Media.Brush)Value;
        private global::System.Object
            get_233_MarkdownTextBlock_UriPrefix(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).UriPrefix;
        private void
            set_233_MarkdownTextBlock_UriPrefix(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).UriPrefix =
            (global::System.String)Value;
        private global::System.Object
            get_234_MarkdownTextBlock_SchemeList(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).SchemeList;
        private void
            set_234_MarkdownTextBlock_SchemeList(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance).SchemeList =
            (global::System.String)Value;
        private global::System.Object
            get_235_TextToolbar_ControlKeyDown(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).ControlKeyDown;
        private global::System.Object
            get_236_TextToolbar_MenuKeyDown(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).MenuKeyDown;
        private global::System.Object
            get_237_TextToolbar_ShiftKeyDown(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).ShiftKeyDown;
        private global::System.Object
            get_238_TextToolbar_Editor(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).Editor;
        private void
            set_238_TextToolbar_Editor(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).Editor =
            (global::Microsoft.UI.Xaml.Controls.RichEditBox)Value;
        private global::System.Object
            get_239_TextToolbar_Formatter(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).Formatter;
        private void
            set_239_TextToolbar_Formatter(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).Formatter =
            (global::BrilaTro.Helpers.Controls.TextToolbarFormats.Formatter)Value;
        private global::System.Object
            get_240_TextToolbar_DefaultButtons(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).DefaultButtons;
        private global::System.Object
            get_241_IToolbarItem_Position(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem)instance).Position;
        private void
            set_241_IToolbarItem_Position(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem)instance).Position =
            (global::System.Int32)Value;
        private global::System.Object
            get_242_TextToolbar_CustomButtons(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).CustomButtons;
        private void
            set_242_TextToolbar_CustomButtons(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).CustomButtons =
            (global::BrilaTro.Helpers.Controls.TextToolbarButtons.ButtonMap)Value;
        private global::System.Object
            get_243_TextToolbar_ButtonModifications(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).ButtonModifications;
        private void
            set_243_TextToolbar_ButtonModifications(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbar)instance).ButtonModifications =
            (global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButtonModificationList)Value;
        private global::System.Object
            get_244_DefaultButton_IsVisible(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton)instance).IsVisible;
        private void
            set_244_DefaultButton_IsVisible(global::System.Object instance,
            global::System.Object Value) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton)instance).IsVisible =
            (global::System.Boolean)Value;
        private global::System.Object
            get_245_DefaultButton_Type(global::System.Object instance) =>
            ((global::BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton)instance).Type;
    }
}
