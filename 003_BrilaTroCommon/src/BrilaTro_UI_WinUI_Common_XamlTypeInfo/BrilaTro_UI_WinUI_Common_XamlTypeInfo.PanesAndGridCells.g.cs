#pragma warning disable 1591

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class XamlTypeInfoProvider
    {
        private void set_835_ListDetailsView_CompactModeThresholdWidth(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.CompactModeThresholdWidth = (global::System.Double)Value;
        }
        private object get_836_ListDetailsView_BackButtonBehavior(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return that.BackButtonBehavior;
        }
        private void set_836_ListDetailsView_BackButtonBehavior(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.BackButtonBehavior = (global::BrilaTro.Helpers.Controls.BackButtonBehavior)Value;
        }
        private object get_837_ListDetailsView_MapDetails(object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            return (global::System.Func<object, object>)(that.MapDetails);
        }
        private void set_837_ListDetailsView_MapDetails(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.MapDetails = (global::System.Func<System.Object, System.Object>)Value;
        }
        private object get_838_TwoPaneView_MinWideModeWidth(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.MinWideModeWidth;
        }
        private void set_838_TwoPaneView_MinWideModeWidth(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.MinWideModeWidth = (global::System.Double)Value;
        }
        private object get_839_TwoPaneView_PanePriority(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.PanePriority;
        }
        private void set_839_TwoPaneView_PanePriority(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.PanePriority = (global::Microsoft.UI.Xaml.Controls.TwoPaneViewPriority)Value;
        }
        private object get_840_TwoPaneView_TallModeConfiguration(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.TallModeConfiguration;
        }
        private void set_840_TwoPaneView_TallModeConfiguration(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.TallModeConfiguration = (global::Microsoft.UI.Xaml.Controls.TwoPaneViewTallModeConfiguration)Value;
        }
        private object get_841_TwoPaneView_WideModeConfiguration(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.WideModeConfiguration;
        }
        private void set_841_TwoPaneView_WideModeConfiguration(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.WideModeConfiguration = (global::Microsoft.UI.Xaml.Controls.TwoPaneViewWideModeConfiguration)Value;
        }
        private object get_842_TwoPaneView_Pane1(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.Pane1;
        }
        private void set_842_TwoPaneView_Pane1(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.Pane1 = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_843_TwoPaneView_Pane2(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.Pane2;
        }
        private void set_843_TwoPaneView_Pane2(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.Pane2 = (global::Microsoft.UI.Xaml.UIElement)Value;
        }
        private object get_844_TwoPaneView_MinTallModeHeight(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.MinTallModeHeight;
        }
        private void set_844_TwoPaneView_MinTallModeHeight(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.MinTallModeHeight = (global::System.Double)Value;
        }
        private object get_845_TwoPaneView_Mode(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.Mode;
        }
        private object get_846_TwoPaneView_Pane1Length(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.Pane1Length;
        }
        private void set_846_TwoPaneView_Pane1Length(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.Pane1Length = (global::Microsoft.UI.Xaml.GridLength)Value;
        }
        private object get_847_TwoPaneView_Pane2Length(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            return that.Pane2Length;
        }
        private void set_847_TwoPaneView_Pane2Length(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TwoPaneView that = (global::Microsoft.UI.Xaml.Controls.TwoPaneView)instance;
            that.Pane2Length = (global::Microsoft.UI.Xaml.GridLength)Value;
        }
        private object get_848_WebView2_DefaultBackgroundColor(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.WebView2 that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
            return that.DefaultBackgroundColor;
        }
        private void set_848_WebView2_DefaultBackgroundColor(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.WebView2 that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
            that.DefaultBackgroundColor = (global::Windows.UI.Color)Value;
        }
        private object get_849_WebView2_CanGoBack(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.WebView2 that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
            return that.CanGoBack;
        }
        private void set_849_WebView2_CanGoBack(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.WebView2 that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
            that.CanGoBack = (global::System.Boolean)Value;
        }
        private object get_850_WebView2_CanGoForward(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.WebView2 that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
            return that.CanGoForward;
        }
        private void set_850_WebView2_CanGoForward(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.WebView2 that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
            that.CanGoForward = (global::System.Boolean)Value;
        }
        private object get_851_WebView2_CoreWebView2(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.WebView2 that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
            return that.CoreWebView2;
        }
        private object get_852_WebView2_Source(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.WebView2 that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
            return that.Source;
        }
        private void set_852_WebView2_Source(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.WebView2 that = (global::Microsoft.UI.Xaml.Controls.WebView2)instance;
            that.Source = (global::System.Uri)Value;
        }
        private object get_853_WebViewExtension_HtmlSource(object instance)
        {
            return global::WebViewExtension.GetHtmlSource((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_853_WebViewExtension_HtmlSource(object instance, object Value)
        {
            global::WebViewExtension.SetHtmlSource((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::System.String)Value);
        }
        private object get_854_WebViewExtension_NavigatedToString(object instance)
        {
            return global::WebViewExtension.GetNavigatedToString((global::Microsoft.UI.Xaml.DependencyObject)instance);
        }
        private void set_854_WebViewExtension_NavigatedToString(object instance, object Value)
        {
            global::WebViewExtension.SetNavigatedToString((global::Microsoft.UI.Xaml.DependencyObject)instance, (global::WebViewExtension.NavigatedToStringEventHandler)Value);
        }
        private object get_855_HorizontalViewBox_MaxZoomFactor(object instance)
        {
            global::BrilaTro.Common.Controls.HorizontalViewBox that = (global::BrilaTro.Common.Controls.HorizontalViewBox)instance;
            return that.MaxZoomFactor;
        }
        private void set_855_HorizontalViewBox_MaxZoomFactor(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.HorizontalViewBox that = (global::BrilaTro.Common.Controls.HorizontalViewBox)instance;
            that.MaxZoomFactor = (global::System.Double)Value;
        }
        private object get_856_HorizontalViewBox_MinZoomFactor(object instance)
        {
            global::BrilaTro.Common.Controls.HorizontalViewBox that = (global::BrilaTro.Common.Controls.HorizontalViewBox)instance;
            return that.MinZoomFactor;
        }
        private void set_856_HorizontalViewBox_MinZoomFactor(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.HorizontalViewBox that = (global::BrilaTro.Common.Controls.HorizontalViewBox)instance;
            that.MinZoomFactor = (global::System.Double)Value;
        }
        private object get_857_TreeViewItem_ItemsSource(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            return that.ItemsSource;
        }
        private void set_857_TreeViewItem_ItemsSource(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            that.ItemsSource = (global::System.Object)Value;
        }
        private object get_858_TreeViewItem_CollapsedGlyph(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            return that.CollapsedGlyph;
        }
        private void set_858_TreeViewItem_CollapsedGlyph(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            that.CollapsedGlyph = (global::System.String)Value;
        }
        private object get_859_TreeViewItem_ExpandedGlyph(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            return that.ExpandedGlyph;
        }
        private void set_859_TreeViewItem_ExpandedGlyph(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            that.ExpandedGlyph = (global::System.String)Value;
        }
        private object get_860_TreeViewItem_GlyphBrush(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            return that.GlyphBrush;
        }
        private void set_860_TreeViewItem_GlyphBrush(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            that.GlyphBrush = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_861_TreeViewItem_GlyphOpacity(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            return that.GlyphOpacity;
        }
        private void set_861_TreeViewItem_GlyphOpacity(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            that.GlyphOpacity = (global::System.Double)Value;
        }
        private object get_862_TreeViewItem_GlyphSize(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            return that.GlyphSize;
        }
        private void set_862_TreeViewItem_GlyphSize(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            that.GlyphSize = (global::System.Double)Value;
        }
        private object get_863_TreeViewItem_HasUnrealizedChildren(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            return that.HasUnrealizedChildren;
        }
        private void set_863_TreeViewItem_HasUnrealizedChildren(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            that.HasUnrealizedChildren = (global::System.Boolean)Value;
        }
        private object get_864_TreeViewItem_IsExpanded(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            return that.IsExpanded;
        }
        private void set_864_TreeViewItem_IsExpanded(object instance, object Value)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            that.IsExpanded = (global::System.Boolean)Value;
        }
        private object get_865_TreeViewItem_TreeViewItemTemplateSettings(object instance)
        {
            global::Microsoft.UI.Xaml.Controls.TreeViewItem that = (global::Microsoft.UI.Xaml.Controls.TreeViewItem)instance;
            return that.TreeViewItemTemplateSettings;
        }
        private object get_866_EnumDataIcon_EnumValue(object instance)
        {
            global::BrilaTro.Common.Controls.EnumDataIcon that = (global::BrilaTro.Common.Controls.EnumDataIcon)instance;
            return that.EnumValue;
        }
        private void set_866_EnumDataIcon_EnumValue(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumDataIcon that = (global::BrilaTro.Common.Controls.EnumDataIcon)instance;
            that.EnumValue = (global::System.Object)Value;
        }
        private object get_867_EnumDataIcon_EnumData(object instance)
        {
            global::BrilaTro.Common.Controls.EnumDataIcon that = (global::BrilaTro.Common.Controls.EnumDataIcon)instance;
            return that.EnumData;
        }
        private void set_867_EnumDataIcon_EnumData(object instance, object Value)
        {
            global::BrilaTro.Common.Controls.EnumDataIcon that = (global::BrilaTro.Common.Controls.EnumDataIcon)instance;
            that.EnumData = (global::BrilaTro.API.EnumDataViewModel)Value;
        }
        private object get_868_FaRegularIcon_Icon(object instance)
        {
            global::BrilaTro.Helpers.Controls.FaRegularIcon that = (global::BrilaTro.Helpers.Controls.FaRegularIcon)instance;
            return that.Icon;
        }
        private void set_868_FaRegularIcon_Icon(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.FaRegularIcon that = (global::BrilaTro.Helpers.Controls.FaRegularIcon)instance;
            that.Icon = (global::BrilaTro.Helpers.Controls.FontAwesomeIconRegular)Value;
        }
        private object get_869_FaRegularIcon_IconName(object instance)
        {
            global::BrilaTro.Helpers.Controls.FaRegularIcon that = (global::BrilaTro.Helpers.Controls.FaRegularIcon)instance;
            return that.IconName;
        }
        private void set_869_FaRegularIcon_IconName(object instance, object Value)
        {
            global::BrilaTro.Helpers.Controls.FaRegularIcon that = (global::BrilaTro.Helpers.Controls.FaRegularIcon)instance;
            that.IconName = (global::System.String)Value;
        }
        private object get_870_TreeGridRowControlBase_DataRow(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridRowControlBase that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridRowControlBase)instance;
            return that.DataRow;
        }
        private void set_870_TreeGridRowControlBase_DataRow(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridRowControlBase that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridRowControlBase)instance;
            that.DataRow = (global::Syncfusion.UI.Xaml.TreeGrid.TreeDataRowBase)Value;
        }
        private object get_871_TreeGridCell_ColumnBase(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridCell that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridCell)instance;
            return that.ColumnBase;
        }
        private object get_872_TreeGridCell_ErrorMessage(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridCell that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridCell)instance;
            return that.ErrorMessage;
        }
        private void set_872_TreeGridCell_ErrorMessage(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridCell that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridCell)instance;
            that.ErrorMessage = (global::System.String)Value;
        }
        private object get_873_TreeGridCell_HasError(object instance)
        {
            global::Syncfusion.UI.Xaml.TreeGrid.TreeGridCell that = (global::Syncfusion.UI.Xaml.TreeGrid.TreeGridCell)instance;
            return that.HasError;
        }
        private object get_874_GridHeaderCellControl_GridCellRegion(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl)instance;
            return that.GridCellRegion;
        }
        private void set_874_GridHeaderCellControl_GridCellRegion(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl)instance;
            that.GridCellRegion = (global::Syncfusion.UI.Xaml.DataGrid.GridCellRegion)Value;
        }
        private object get_875_GridHeaderCellControl_Column(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl)instance;
            return that.Column;
        }
        private void set_875_GridHeaderCellControl_Column(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl)instance;
            that.Column = (global::Syncfusion.UI.Xaml.DataGrid.GridColumn)Value;
        }
        private object get_876_GridHeaderCellControl_SortNumber(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl)instance;
            return that.SortNumber;
        }
        private object get_877_GridHeaderCellControl_SortNumberVisibility(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl)instance;
            return that.SortNumberVisibility;
        }
        private void set_877_GridHeaderCellControl_SortNumberVisibility(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl)instance;
            that.SortNumberVisibility = (global::Microsoft.UI.Xaml.Visibility)Value;
        }
        private object get_878_GridHeaderCellControl_SortDirection(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl)instance;
            return that.SortDirection;
        }
        private void set_878_GridHeaderCellControl_SortDirection(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl)instance;
            that.SortDirection = (global::System.Object)Value;
        }
        private object get_879_GridHeaderCellControl_FilterIconVisibility(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl)instance;
            return that.FilterIconVisibility;
        }
        private void set_879_GridHeaderCellControl_FilterIconVisibility(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridHeaderCellControl)instance;
            that.FilterIconVisibility = (global::Microsoft.UI.Xaml.Visibility)Value;
        }
        private object get_880_GridIndentCell_ColumnType(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridIndentCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridIndentCell)instance;
            return that.ColumnType;
        }
        private void set_880_GridIndentCell_ColumnType(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridIndentCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridIndentCell)instance;
            that.ColumnType = (global::Syncfusion.UI.Xaml.DataGrid.IndentColumnType)Value;
        }
        private object get_881_GridCell_ColumnBase(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridCell)instance;
            return that.ColumnBase;
        }
        private object get_882_GridCell_HasError(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridCell)instance;
            return that.HasError;
        }
        private object get_883_GridCell_ErrorMessage(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridCell)instance;
            return that.ErrorMessage;
        }
        private void set_883_GridCell_ErrorMessage(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridCell)instance;
            that.ErrorMessage = (global::System.String)Value;
        }
        private object get_884_GridCell_SelectionForeground(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridCell)instance;
            return that.SelectionForeground;
        }
        private void set_884_GridCell_SelectionForeground(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridCell)instance;
            that.SelectionForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_885_GridRowHeaderCell_RowErrorMessage(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridRowHeaderCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridRowHeaderCell)instance;
            return that.RowErrorMessage;
        }
        private void set_885_GridRowHeaderCell_RowErrorMessage(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridRowHeaderCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridRowHeaderCell)instance;
            that.RowErrorMessage = (global::System.String)Value;
        }
        private object get_886_GridRowHeaderCell_RowIndex(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridRowHeaderCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridRowHeaderCell)instance;
            return that.RowIndex;
        }
        private void set_886_GridRowHeaderCell_RowIndex(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridRowHeaderCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridRowHeaderCell)instance;
            that.RowIndex = (global::System.Int32)Value;
        }
        private object get_887_GridDetailsViewExpanderCell_IsExpanded(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridDetailsViewExpanderCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridDetailsViewExpanderCell)instance;
            return that.IsExpanded;
        }
        private void set_887_GridDetailsViewExpanderCell_IsExpanded(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridDetailsViewExpanderCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridDetailsViewExpanderCell)instance;
            that.IsExpanded = (global::System.Boolean)Value;
        }
        private object get_888_GridDetailsViewExpanderCell_ExpanderIconVisibility(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridDetailsViewExpanderCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridDetailsViewExpanderCell)instance;
            return that.ExpanderIconVisibility;
        }
        private void set_888_GridDetailsViewExpanderCell_ExpanderIconVisibility(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridDetailsViewExpanderCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridDetailsViewExpanderCell)instance;
            that.ExpanderIconVisibility = (global::Microsoft.UI.Xaml.Visibility)Value;
        }
        private object get_889_GridDetailsViewExpanderCell_RowColumnIndex(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridDetailsViewExpanderCell that = (global::Syncfusion.UI.Xaml.DataGrid.GridDetailsViewExpanderCell)instance;
            return that.RowColumnIndex;
        }
        private object get_890_GridExpanderCellControl_IsExpanded(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridExpanderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridExpanderCellControl)instance;
            return that.IsExpanded;
        }
        private void set_890_GridExpanderCellControl_IsExpanded(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.GridExpanderCellControl that = (global::Syncfusion.UI.Xaml.DataGrid.GridExpanderCellControl)instance;
            that.IsExpanded = (global::System.Boolean)Value;
        }
        private object get_891_DataGridRowControl_SelectionBorderVisibility(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl)instance;
            return that.SelectionBorderVisibility;
        }
        private void set_891_DataGridRowControl_SelectionBorderVisibility(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl)instance;
            that.SelectionBorderVisibility = (global::Microsoft.UI.Xaml.Visibility)Value;
        }
        private object get_892_DataGridRowControl_HighlightSelectionBorderVisibility(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl)instance;
            return that.HighlightSelectionBorderVisibility;
        }
        private void set_892_DataGridRowControl_HighlightSelectionBorderVisibility(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl)instance;
            that.HighlightSelectionBorderVisibility = (global::Microsoft.UI.Xaml.Visibility)Value;
        }
        private object get_893_DataGridRowControl_SelectionForeground(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl)instance;
            return that.SelectionForeground;
        }
        private void set_893_DataGridRowControl_SelectionForeground(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl)instance;
            that.SelectionForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_894_DataGridRowControl_RowHoverForeground(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl)instance;
            return that.RowHoverForeground;
        }
        private void set_894_DataGridRowControl_RowHoverForeground(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl)instance;
            that.RowHoverForeground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private object get_895_DataGridRowControl_RowBorderState(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl)instance;
            return that.RowBorderState;
        }
        private void set_895_DataGridRowControl_RowBorderState(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.DataGridRowControl)instance;
            that.RowBorderState = (global::System.String)Value;
        }
        private object get_896_AddNewRowControl_AddNewRowText(object instance)
        {
            global::Syncfusion.UI.Xaml.DataGrid.AddNewRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.AddNewRowControl)instance;
            return that.AddNewRowText;
        }
        private void set_896_AddNewRowControl_AddNewRowText(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.DataGrid.AddNewRowControl that = (global::Syncfusion.UI.Xaml.DataGrid.AddNewRowControl)instance;
            that.AddNewRowText = (global::System.String)Value;
        }
    }
}
