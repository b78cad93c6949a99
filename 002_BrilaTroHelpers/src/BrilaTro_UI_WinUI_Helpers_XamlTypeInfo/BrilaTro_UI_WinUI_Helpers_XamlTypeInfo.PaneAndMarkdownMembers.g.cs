namespace BrilaTro.Helpers.BrilaTro_UI_WinUI_Helpers_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_126_ListDetailsView_SelectedIndex(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.SelectedIndex = (global::System.Int32)Value;
        }
        private object get_127_ListDetailsView_SelectedItem(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.SelectedItem;
        }
        private void set_127_ListDetailsView_SelectedItem(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.SelectedItem = (global::System.Object)Value;
        }
        private object get_128_ListDetailsView_DetailsTemplate(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.DetailsTemplate;
        }
        private void set_128_ListDetailsView_DetailsTemplate(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_129_ListDetailsView_DetailsContentTemplateSelector(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.DetailsContentTemplateSelector;
        }
        private void set_129_ListDetailsView_DetailsContentTemplateSelector(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsContentTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private object get_130_ListDetailsView_ListPaneItemTemplateSelector(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.ListPaneItemTemplateSelector;
        }
        private void set_130_ListDetailsView_ListPaneItemTemplateSelector(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListPaneItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private object get_131_ListDetailsView_DetailsPaneBackground(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.DetailsPaneBackground;
        }
        private void set_131_ListDetailsView_DetailsPaneBackground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsPaneBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_132_ListDetailsView_ListPaneBackground(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.ListPaneBackground;
        }
        private void set_132_ListDetailsView_ListPaneBackground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListPaneBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_133_ListDetailsView_ListHeader(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.ListHeader;
        }
        private void set_133_ListDetailsView_ListHeader(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListHeader = (global::System.Object)Value;
        }
        private object get_134_ListDetailsView_ListHeaderTemplate(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.ListHeaderTemplate;
        }
        private void set_134_ListDetailsView_ListHeaderTemplate(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListHeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_135_ListDetailsView_ListPaneEmptyContent(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.ListPaneEmptyContent;
        }
        private void set_135_ListDetailsView_ListPaneEmptyContent(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListPaneEmptyContent = (global::System.Object)Value;
        }
        private object get_136_ListDetailsView_ListPaneEmptyContentTemplate(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.ListPaneEmptyContentTemplate;
        }
        private void set_136_ListDetailsView_ListPaneEmptyContentTemplate(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListPaneEmptyContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_137_ListDetailsView_DetailsHeader(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.DetailsHeader;
        }
        private void set_137_ListDetailsView_DetailsHeader(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsHeader = (global::System.Object)Value;
        }
        private object get_138_ListDetailsView_DetailsHeaderTemplate(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.DetailsHeaderTemplate;
        }
        private void set_138_ListDetailsView_DetailsHeaderTemplate(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsHeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_139_ListDetailsView_ListPaneWidth(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.ListPaneWidth;
        }
        private void set_139_ListDetailsView_ListPaneWidth(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListPaneWidth = (global::System.Double)Value;
        }
        private object get_140_ListDetailsView_NoSelectionContent(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.NoSelectionContent;
        }
        private void set_140_ListDetailsView_NoSelectionContent(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.NoSelectionContent = (global::System.Object)Value;
        }
        private object get_141_ListDetailsView_NoSelectionContentTemplate(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.NoSelectionContentTemplate;
        }
        private void set_141_ListDetailsView_NoSelectionContentTemplate(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.NoSelectionContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private object get_142_ListDetailsView_ViewState(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.ViewState;
        }
        private object get_143_ListDetailsView_ListCommandBar(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.ListCommandBar;
        }
        private void set_143_ListDetailsView_ListCommandBar(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListCommandBar = (global::Microsoft.UI.Xaml.Controls.CommandBar)Value;
        }
        private object get_144_ListDetailsView_DetailsCommandBar(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.DetailsCommandBar;
        }
        private void set_144_ListDetailsView_DetailsCommandBar(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsCommandBar = (global::Microsoft.UI.Xaml.Controls.CommandBar)Value;
        }
        private object get_145_ListDetailsView_CompactModeThresholdWidth(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.CompactModeThresholdWidth;
        }
        private void set_145_ListDetailsView_CompactModeThresholdWidth(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.CompactModeThresholdWidth = (global::System.Double)Value;
        }
        private object get_146_ListDetailsView_BackButtonBehavior(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.BackButtonBehavior;
        }
        private void set_146_ListDetailsView_BackButtonBehavior(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.BackButtonBehavior = (global::BrilaTro.Helpers.Controls.BackButtonBehavior)Value;
        }
        private object get_147_ListDetailsView_MapDetails(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.MapDetails;
        }
        private void set_147_ListDetailsView_MapDetails(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.MapDetails = (global::System.Func<global::System.Object, global::System.Object>)Value;
        }
        private object get_148_TwoPaneView_MinWideModeWidth(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.MinWideModeWidth;
        }
        private void set_148_TwoPaneView_MinWideModeWidth(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.MinWideModeWidth = (global::System.Double)Value;
        }
        private object get_149_TwoPaneView_PanePriority(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.PanePriority;
        }
        private void set_149_TwoPaneView_PanePriority(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.PanePriority = (global::Microsoft.UI.Xaml.Controls.TwoPaneViewPriority)Value;
        }
        private object get_150_TwoPaneView_TallModeConfiguration(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.TallModeConfiguration;
        }
        private void set_150_TwoPaneView_TallModeConfiguration(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.TallModeConfiguration = (global::Microsoft.UI.Xaml.Controls.TwoPaneViewTallModeConfiguration)Value;
        }
        private object get_151_TwoPaneView_WideModeConfiguration(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.WideModeConfiguration;
        }
        private void set_151_TwoPaneView_WideModeConfiguration(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.WideModeConfiguration = (global::Microsoft.UI.Xaml.Controls.TwoPaneViewWideModeConfiguration)Value;
        }
        private object get_152_TwoPaneView_Pane1(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.Pane1;
        }
        private void set_152_TwoPaneView_Pane1(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.Pane1 = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_153_TwoPaneView_Pane2(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.Pane2;
        }
        private void set_153_TwoPaneView_Pane2(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.Pane2 = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_154_TwoPaneView_MinTallModeHeight(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.MinTallModeHeight;
        }
        private void set_154_TwoPaneView_MinTallModeHeight(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.MinTallModeHeight = (global::System.Double)Value;
        }
        private object get_155_TwoPaneView_Mode(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.Mode;
        }
        private object get_156_TwoPaneView_Pane1Length(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.Pane1Length;
        }
        private void set_156_TwoPaneView_Pane1Length(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.Pane1Length = (global::Microsoft.UI.Xaml.GridLength)Value;
        }
        private object get_157_TwoPaneView_Pane2Length(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.Pane2Length;
        }
        private void set_157_TwoPaneView_Pane2Length(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.Pane2Length = (global::Microsoft.UI.Xaml.GridLength)Value;
        }
        private object get_158_MarkdownTextBlock_LinkForeground(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.LinkForeground;
        }
        private void set_158_MarkdownTextBlock_LinkForeground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.LinkForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_159_MarkdownTextBlock_QuoteBackground(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.QuoteBackground;
        }
        private void set_159_MarkdownTextBlock_QuoteBackground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.QuoteBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_160_MarkdownTextBlock_QuoteForeground(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.QuoteForeground;
        }
        private void set_160_MarkdownTextBlock_QuoteForeground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.QuoteForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_161_MarkdownTextBlock_QuoteBorderBrush(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.QuoteBorderBrush;
        }
        private void set_161_MarkdownTextBlock_QuoteBorderBrush(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.QuoteBorderBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_162_MarkdownTextBlock_QuoteBorderThickness(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.QuoteBorderThickness;
        }
        private void set_162_MarkdownTextBlock_QuoteBorderThickness(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.QuoteBorderThickness = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_163_MarkdownTextBlock_QuoteMargin(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.QuoteMargin;
        }
        private void set_163_MarkdownTextBlock_QuoteMargin(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.QuoteMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_164_MarkdownTextBlock_QuotePadding(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.QuotePadding;
        }
        private void set_164_MarkdownTextBlock_QuotePadding(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.QuotePadding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_165_MarkdownTextBlock_CodeBackground(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.CodeBackground;
        }
        private void set_165_MarkdownTextBlock_CodeBackground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.CodeBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_166_MarkdownTextBlock_CodeBorderBrush(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.CodeBorderBrush;
        }
        private void set_166_MarkdownTextBlock_CodeBorderBrush(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.CodeBorderBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_167_MarkdownTextBlock_CodeBorderThickness(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.CodeBorderThickness;
        }
        private void set_167_MarkdownTextBlock_CodeBorderThickness(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.CodeBorderThickness = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_168_MarkdownTextBlock_CodeFontFamily(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.CodeFontFamily;
        }
        private void set_168_MarkdownTextBlock_CodeFontFamily(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.CodeFontFamily = (global::Microsoft.UI.Xaml.Media.FontFamily)Value;
        }
        private object get_169_MarkdownTextBlock_CodeMargin(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.CodeMargin;
        }
        private void set_169_MarkdownTextBlock_CodeMargin(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.CodeMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_170_MarkdownTextBlock_CodePadding(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.CodePadding;
        }
        private void set_170_MarkdownTextBlock_CodePadding(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.CodePadding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_171_MarkdownTextBlock_InlineCodeBorderThickness(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.InlineCodeBorderThickness;
        }
        private void set_171_MarkdownTextBlock_InlineCodeBorderThickness(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.InlineCodeBorderThickness = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_172_MarkdownTextBlock_InlineCodePadding(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.InlineCodePadding;
        }
        private void set_172_MarkdownTextBlock_InlineCodePadding(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.InlineCodePadding = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_173_MarkdownTextBlock_InlineCodeMargin(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.InlineCodeMargin;
        }
        private void set_173_MarkdownTextBlock_InlineCodeMargin(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.InlineCodeMargin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_174_MarkdownTextBlock_InlineCodeBackground(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.InlineCodeBackground;
        }
        private void set_174_MarkdownTextBlock_InlineCodeBackground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.InlineCodeBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_175_MarkdownTextBlock_InlineCodeBorderBrush(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.InlineCodeBorderBrush;
        }
        private void set_175_MarkdownTextBlock_InlineCodeBorderBrush(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.InlineCodeBorderBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_176_MarkdownTextBlock_InlineCodeForeground(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.InlineCodeForeground;
        }
        private void set_176_MarkdownTextBlock_InlineCodeForeground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.InlineCodeForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_177_MarkdownTextBlock_InlineCodeFontFamily(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.InlineCodeFontFamily;
        }
        private void set_177_MarkdownTextBlock_InlineCodeFontFamily(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.InlineCodeFontFamily = (global::Microsoft.UI.Xaml.Media.FontFamily)Value;
        }
        private object get_178_MarkdownTextBlock_EmojiFontFamily(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.EmojiFontFamily;
        }
        private void set_178_MarkdownTextBlock_EmojiFontFamily(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.EmojiFontFamily = (global::Microsoft.UI.Xaml.Media.FontFamily)Value;
        }
        private object get_179_MarkdownTextBlock_Header1FontWeight(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.Header1FontWeight;
        }
        private void set_179_MarkdownTextBlock_Header1FontWeight(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.Header1FontWeight = (global::Windows.UI.Text.FontWeight)Value;
        }
        private object get_180_MarkdownTextBlock_Header1FontSize(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.Header1FontSize;
        }
        private void set_180_MarkdownTextBlock_Header1FontSize(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.Header1FontSize = (global::System.Double)Value;
        }
        private object get_181_MarkdownTextBlock_Header1Margin(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.Header1Margin;
        }
        private void set_181_MarkdownTextBlock_Header1Margin(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.Header1Margin = (global::Microsoft.UI.Xaml.Thickness)Value;
        }
        private object get_182_MarkdownTextBlock_Header1Foreground(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.Header1Foreground;
        }
        private void set_182_MarkdownTextBlock_Header1Foreground(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.Header1Foreground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_183_MarkdownTextBlock_Header2FontWeight(object instance)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            return that.Header2FontWeight;
        }
        private void set_183_MarkdownTextBlock_Header2FontWeight(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.MarkdownTextBlock that = (global::BrilaTro.Helpers.Controls.MarkdownTextBlock)instance;
            that.Header2FontWeight = (global::Windows.UI.Text.FontWeight)Value;
        }
    }
}
