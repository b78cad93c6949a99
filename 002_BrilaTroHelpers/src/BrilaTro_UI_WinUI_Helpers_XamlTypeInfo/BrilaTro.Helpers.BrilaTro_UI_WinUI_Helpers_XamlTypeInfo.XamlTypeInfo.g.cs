#pragma warning disable 1591

namespace BrilaTro.Helpers.BrilaTro_UI_WinUI_Helpers_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private Microsoft.UI.Xaml.Markup.IXamlMember CreateXamlMember(string longMemberName)
        {
            XamlMember member = default(XamlMember);
            XamlUserType xamlUserType;

            switch(longMemberName)
            {
                case "BrilaTro.Helpers.Controls.BladeView.ActiveBlades":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.BladeView");
                    member = new XamlMember(this, "ActiveBlades", "System.Collections.Generic.IList`1<BrilaTro.Helpers.Controls.BladeItem>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_0_BladeView_ActiveBlades;
                    member.Setter = set_0_BladeView_ActiveBlades;
                    break;
                case "BrilaTro.Helpers.Controls.BladeItem.CloseButtonForeground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.BladeItem");
                    member = new XamlMember(this, "CloseButtonForeground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_1_BladeItem_CloseButtonForeground;
                    member.Setter = set_1_BladeItem_CloseButtonForeground;
                    break;
                case "BrilaTro.Helpers.Controls.BladeItem.TitleBarBackground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.BladeItem");
                    member = new XamlMember(this, "TitleBarBackground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_2_BladeItem_TitleBarBackground;
                    member.Setter = set_2_BladeItem_TitleBarBackground;
                    break;
                case "BrilaTro.Helpers.Controls.Expander.IsExpanded":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Expander");
                    member = new XamlMember(this, "IsExpanded", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_3_Expander_IsExpanded;
                    member.Setter = set_3_Expander_IsExpanded;
                    break;
                case "BrilaTro.Helpers.Controls.Expander.HeaderTemplate":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Expander");
                    member = new XamlMember(this, "HeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    member.SetIsDependencyProperty();
                    member.Getter = get_4_Expander_HeaderTemplate;
                    member.Setter = set_4_Expander_HeaderTemplate;
                    break;
                case "BrilaTro.Helpers.Controls.BladeItem.TitleBarVisibility":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.BladeItem");
                    member = new XamlMember(this, "TitleBarVisibility", "Microsoft.UI.Xaml.Visibility");
                    member.SetIsDependencyProperty();
                    member.Getter = get_5_BladeItem_TitleBarVisibility;
                    member.Setter = set_5_BladeItem_TitleBarVisibility;
                    break;
                case "BrilaTro.Helpers.Controls.BladeItem.CloseButtonBackground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.BladeItem");
                    member = new XamlMember(this, "CloseButtonBackground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_6_BladeItem_CloseButtonBackground;
                    member.Setter = set_6_BladeItem_CloseButtonBackground;
                    break;
                case "BrilaTro.Helpers.Controls.BladeItem.IsOpen":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.BladeItem");
                    member = new XamlMember(this, "IsOpen", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_7_BladeItem_IsOpen;
                    member.Setter = set_7_BladeItem_IsOpen;
                    break;
                case "BrilaTro.Helpers.Controls.Expander.ExpandDirection":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Expander");
                    member = new XamlMember(this, "ExpandDirection", "BrilaTro.Helpers.Controls.ExpandDirection");
                    member.SetIsDependencyProperty();
                    member.Getter = get_8_Expander_ExpandDirection;
                    member.Setter = set_8_Expander_ExpandDirection;
                    break;
                case "BrilaTro.Helpers.Controls.Expander.Header":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Expander");
                    member = new XamlMember(this, "Header", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_9_Expander_Header;
                    member.Setter = set_9_Expander_Header;
                    break;
                case "BrilaTro.Helpers.Controls.Expander.HeaderTemplateSelector":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Expander");
                    member = new XamlMember(this, "HeaderTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    member.SetIsDependencyProperty();
                    member.Getter = get_10_Expander_HeaderTemplateSelector;
                    member.Setter = set_10_Expander_HeaderTemplateSelector;
                    break;
                case "BrilaTro.Helpers.Controls.Expander.HeaderBackground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Expander");
                    member = new XamlMember(this, "HeaderBackground", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_11_Expander_HeaderBackground;
                    member.Setter = set_11_Expander_HeaderBackground;
                    break;
                case "BrilaTro.Helpers.Controls.Expander.HeaderForeground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Expander");
                    member = new XamlMember(this, "HeaderForeground", "Microsoft.UI.Xaml.Media.SolidColorBrush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_12_Expander_HeaderForeground;
                    member.Setter = set_12_Expander_HeaderForeground;
                    break;
                case "BrilaTro.Helpers.Controls.Expander.CanExpand":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Expander");
                    member = new XamlMember(this, "CanExpand", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_13_Expander_CanExpand;
                    member.Setter = set_13_Expander_CanExpand;
                    break;
                case "BrilaTro.Helpers.Controls.Expander.TemplateSettings":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Expander");
                    member = new XamlMember(this, "TemplateSettings", "BrilaTro.Helpers.Controls.ExpanderTemplateSettings");
                    member.SetIsDependencyProperty();
                    member.Getter = get_14_Expander_TemplateSettings;
                    member.Setter = set_14_Expander_TemplateSettings;
                    break;
                case "BrilaTro.Helpers.Controls.BladeView.BladeMode":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.BladeView");
                    member = new XamlMember(this, "BladeMode", "BrilaTro.Helpers.Controls.BladeMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_15_BladeView_BladeMode;
                    member.Setter = set_15_BladeView_BladeMode;
                    break;
                case "BrilaTro.Helpers.Controls.BladeView.AutoCollapseCountThreshold":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.BladeView");
                    member = new XamlMember(this, "AutoCollapseCountThreshold", "Int32");
                    member.SetIsDependencyProperty();
                    member.Getter = get_16_BladeView_AutoCollapseCountThreshold;
                    member.Setter = set_16_BladeView_AutoCollapseCountThreshold;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.DragIndicatorStyle":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "DragIndicatorStyle", "Microsoft.UI.Xaml.Style");
                    member.SetIsDependencyProperty();
                    member.Getter = get_17_DataGrid_DragIndicatorStyle;
                    member.Setter = set_17_DataGrid_DragIndicatorStyle;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.DropLocationIndicatorStyle":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "DropLocationIndicatorStyle", "Microsoft.UI.Xaml.Style");
                    member.SetIsDependencyProperty();
                    member.Getter = get_18_DataGrid_DropLocationIndicatorStyle;
                    member.Setter = set_18_DataGrid_DropLocationIndicatorStyle;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.HorizontalGridLinesBrush":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "HorizontalGridLinesBrush", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_19_DataGrid_HorizontalGridLinesBrush;
                    member.Setter = set_19_DataGrid_HorizontalGridLinesBrush;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.VerticalGridLinesBrush":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "VerticalGridLinesBrush", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_20_DataGrid_VerticalGridLinesBrush;
                    member.Setter = set_20_DataGrid_VerticalGridLinesBrush;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.AlternatingRowBackground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "AlternatingRowBackground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_21_DataGrid_AlternatingRowBackground;
                    member.Setter = set_21_DataGrid_AlternatingRowBackground;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.AlternatingRowForeground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "AlternatingRowForeground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_22_DataGrid_AlternatingRowForeground;
                    member.Setter = set_22_DataGrid_AlternatingRowForeground;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.AreRowDetailsFrozen":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "AreRowDetailsFrozen", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_23_DataGrid_AreRowDetailsFrozen;
                    member.Setter = set_23_DataGrid_AreRowDetailsFrozen;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.AreRowGroupHeadersFrozen":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "AreRowGroupHeadersFrozen", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_24_DataGrid_AreRowGroupHeadersFrozen;
                    member.Setter = set_24_DataGrid_AreRowGroupHeadersFrozen;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.AutoGenerateColumns":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "AutoGenerateColumns", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_25_DataGrid_AutoGenerateColumns;
                    member.Setter = set_25_DataGrid_AutoGenerateColumns;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.CanUserReorderColumns":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "CanUserReorderColumns", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_26_DataGrid_CanUserReorderColumns;
                    member.Setter = set_26_DataGrid_CanUserReorderColumns;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.CanUserResizeColumns":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "CanUserResizeColumns", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_27_DataGrid_CanUserResizeColumns;
                    member.Setter = set_27_DataGrid_CanUserResizeColumns;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.CanUserSortColumns":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "CanUserSortColumns", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_28_DataGrid_CanUserSortColumns;
                    member.Setter = set_28_DataGrid_CanUserSortColumns;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.CellStyle":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "CellStyle", "Microsoft.UI.Xaml.Style");
                    member.SetIsDependencyProperty();
                    member.Getter = get_29_DataGrid_CellStyle;
                    member.Setter = set_29_DataGrid_CellStyle;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.ClipboardCopyMode":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "ClipboardCopyMode", "BrilaTro.Helpers.Controls.DataGridClipboardCopyMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_30_DataGrid_ClipboardCopyMode;
                    member.Setter = set_30_DataGrid_ClipboardCopyMode;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.ColumnHeaderHeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "ColumnHeaderHeight", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_31_DataGrid_ColumnHeaderHeight;
                    member.Setter = set_31_DataGrid_ColumnHeaderHeight;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.ColumnHeaderStyle":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "ColumnHeaderStyle", "Microsoft.UI.Xaml.Style");
                    member.SetIsDependencyProperty();
                    member.Getter = get_32_DataGrid_ColumnHeaderStyle;
                    member.Setter = set_32_DataGrid_ColumnHeaderStyle;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.ColumnWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "ColumnWidth", "BrilaTro.Helpers.Controls.DataGridLength");
                    member.SetIsDependencyProperty();
                    member.Getter = get_33_DataGrid_ColumnWidth;
                    member.Setter = set_33_DataGrid_ColumnWidth;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.DataFetchSize":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "DataFetchSize", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_34_DataGrid_DataFetchSize;
                    member.Setter = set_34_DataGrid_DataFetchSize;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.FrozenColumnCount":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "FrozenColumnCount", "Int32");
                    member.SetIsDependencyProperty();
                    member.Getter = get_35_DataGrid_FrozenColumnCount;
                    member.Setter = set_35_DataGrid_FrozenColumnCount;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.GridLinesVisibility":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "GridLinesVisibility", "BrilaTro.Helpers.Controls.DataGridGridLinesVisibility");
                    member.SetIsDependencyProperty();
                    member.Getter = get_36_DataGrid_GridLinesVisibility;
                    member.Setter = set_36_DataGrid_GridLinesVisibility;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.HeadersVisibility":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "HeadersVisibility", "BrilaTro.Helpers.Controls.DataGridHeadersVisibility");
                    member.SetIsDependencyProperty();
                    member.Getter = get_37_DataGrid_HeadersVisibility;
                    member.Setter = set_37_DataGrid_HeadersVisibility;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.HorizontalScrollBarVisibility":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "HorizontalScrollBarVisibility", "Microsoft.UI.Xaml.Controls.ScrollBarVisibility");
                    member.SetIsDependencyProperty();
                    member.Getter = get_38_DataGrid_HorizontalScrollBarVisibility;
                    member.Setter = set_38_DataGrid_HorizontalScrollBarVisibility;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.IsReadOnly":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "IsReadOnly", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_39_DataGrid_IsReadOnly;
                    member.Setter = set_39_DataGrid_IsReadOnly;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.IsValid":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "IsValid", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_40_DataGrid_IsValid;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.IncrementalLoadingThreshold":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "IncrementalLoadingThreshold", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_41_DataGrid_IncrementalLoadingThreshold;
                    member.Setter = set_41_DataGrid_IncrementalLoadingThreshold;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.IncrementalLoadingTrigger":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "IncrementalLoadingTrigger", "Microsoft.UI.Xaml.Controls.IncrementalLoadingTrigger");
                    member.SetIsDependencyProperty();
                    member.Getter = get_42_DataGrid_IncrementalLoadingTrigger;
                    member.Setter = set_42_DataGrid_IncrementalLoadingTrigger;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.ItemsSource":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "ItemsSource", "System.Collections.IEnumerable");
                    member.SetIsDependencyProperty();
                    member.Getter = get_43_DataGrid_ItemsSource;
                    member.Setter = set_43_DataGrid_ItemsSource;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.MaxColumnWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "MaxColumnWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_44_DataGrid_MaxColumnWidth;
                    member.Setter = set_44_DataGrid_MaxColumnWidth;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.MinColumnWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "MinColumnWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_45_DataGrid_MinColumnWidth;
                    member.Setter = set_45_DataGrid_MinColumnWidth;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.RowBackground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "RowBackground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_46_DataGrid_RowBackground;
                    member.Setter = set_46_DataGrid_RowBackground;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.RowDetailsTemplate":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "RowDetailsTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    member.SetIsDependencyProperty();
                    member.Getter = get_47_DataGrid_RowDetailsTemplate;
                    member.Setter = set_47_DataGrid_RowDetailsTemplate;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.RowDetailsVisibilityMode":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "RowDetailsVisibilityMode", "BrilaTro.Helpers.Controls.DataGridRowDetailsVisibilityMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_48_DataGrid_RowDetailsVisibilityMode;
                    member.Setter = set_48_DataGrid_RowDetailsVisibilityMode;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.RowForeground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "RowForeground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_49_DataGrid_RowForeground;
                    member.Setter = set_49_DataGrid_RowForeground;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.RowHeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "RowHeight", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_50_DataGrid_RowHeight;
                    member.Setter = set_50_DataGrid_RowHeight;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.RowHeaderWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "RowHeaderWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_51_DataGrid_RowHeaderWidth;
                    member.Setter = set_51_DataGrid_RowHeaderWidth;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.RowHeaderStyle":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "RowHeaderStyle", "Microsoft.UI.Xaml.Style");
                    member.SetIsDependencyProperty();
                    member.Getter = get_52_DataGrid_RowHeaderStyle;
                    member.Setter = set_52_DataGrid_RowHeaderStyle;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.RowStyle":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "RowStyle", "Microsoft.UI.Xaml.Style");
                    member.SetIsDependencyProperty();
                    member.Getter = get_53_DataGrid_RowStyle;
                    member.Setter = set_53_DataGrid_RowStyle;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.SelectionMode":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "SelectionMode", "BrilaTro.Helpers.Controls.DataGridSelectionMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_54_DataGrid_SelectionMode;
                    member.Setter = set_54_DataGrid_SelectionMode;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.SelectedIndex":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "SelectedIndex", "Int32");
                    member.SetIsDependencyProperty();
                    member.Getter = get_55_DataGrid_SelectedIndex;
                    member.Setter = set_55_DataGrid_SelectedIndex;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.SelectedItem":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "SelectedItem", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_56_DataGrid_SelectedItem;
                    member.Setter = set_56_DataGrid_SelectedItem;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.VerticalScrollBarVisibility":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "VerticalScrollBarVisibility", "Microsoft.UI.Xaml.Controls.ScrollBarVisibility");
                    member.SetIsDependencyProperty();
                    member.Getter = get_57_DataGrid_VerticalScrollBarVisibility;
                    member.Setter = set_57_DataGrid_VerticalScrollBarVisibility;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.Columns":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "Columns", "System.Collections.ObjectModel.ObservableCollection`1<BrilaTro.Helpers.Controls.DataGridColumn>");
                    member.Getter = get_58_DataGrid_Columns;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.ActualWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "ActualWidth", "Double");
                    member.Getter = get_59_DataGridColumn_ActualWidth;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.CanUserReorder":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "CanUserReorder", "Boolean");
                    member.Getter = get_60_DataGridColumn_CanUserReorder;
                    member.Setter = set_60_DataGridColumn_CanUserReorder;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.CanUserResize":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "CanUserResize", "Boolean");
                    member.Getter = get_61_DataGridColumn_CanUserResize;
                    member.Setter = set_61_DataGridColumn_CanUserResize;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.CanUserSort":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "CanUserSort", "Boolean");
                    member.Getter = get_62_DataGridColumn_CanUserSort;
                    member.Setter = set_62_DataGridColumn_CanUserSort;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.CellStyle":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "CellStyle", "Microsoft.UI.Xaml.Style");
                    member.Getter = get_63_DataGridColumn_CellStyle;
                    member.Setter = set_63_DataGridColumn_CellStyle;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.ClipboardContentBinding":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "ClipboardContentBinding", "Microsoft.UI.Xaml.Data.Binding");
                    member.Getter = get_64_DataGridColumn_ClipboardContentBinding;
                    member.Setter = set_64_DataGridColumn_ClipboardContentBinding;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.DisplayIndex":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "DisplayIndex", "Int32");
                    member.Getter = get_65_DataGridColumn_DisplayIndex;
                    member.Setter = set_65_DataGridColumn_DisplayIndex;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.DragIndicatorStyle":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "DragIndicatorStyle", "Microsoft.UI.Xaml.Style");
                    member.Getter = get_66_DataGridColumn_DragIndicatorStyle;
                    member.Setter = set_66_DataGridColumn_DragIndicatorStyle;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.HeaderStyle":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "HeaderStyle", "Microsoft.UI.Xaml.Style");
                    member.Getter = get_67_DataGridColumn_HeaderStyle;
                    member.Setter = set_67_DataGridColumn_HeaderStyle;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.Header":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "Header", "Object");
                    member.Getter = get_68_DataGridColumn_Header;
                    member.Setter = set_68_DataGridColumn_Header;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.IsAutoGenerated":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "IsAutoGenerated", "Boolean");
                    member.Getter = get_69_DataGridColumn_IsAutoGenerated;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.IsFrozen":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "IsFrozen", "Boolean");
                    member.Getter = get_70_DataGridColumn_IsFrozen;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.IsReadOnly":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "IsReadOnly", "Boolean");
                    member.Getter = get_71_DataGridColumn_IsReadOnly;
                    member.Setter = set_71_DataGridColumn_IsReadOnly;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.MaxWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "MaxWidth", "Double");
                    member.Getter = get_72_DataGridColumn_MaxWidth;
                    member.Setter = set_72_DataGridColumn_MaxWidth;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.MinWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "MinWidth", "Double");
                    member.Getter = get_73_DataGridColumn_MinWidth;
                    member.Setter = set_73_DataGridColumn_MinWidth;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.SortDirection":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "SortDirection", "System.Nullable`1<BrilaTro.Helpers.Controls.DataGridSortDirection>");
                    member.Getter = get_74_DataGridColumn_SortDirection;
                    member.Setter = set_74_DataGridColumn_SortDirection;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.Tag":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "Tag", "Object");
                    member.Getter = get_75_DataGridColumn_Tag;
                    member.Setter = set_75_DataGridColumn_Tag;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.Visibility":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "Visibility", "Microsoft.UI.Xaml.Visibility");
                    member.Getter = get_76_DataGridColumn_Visibility;
                    member.Setter = set_76_DataGridColumn_Visibility;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridColumn.Width":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridColumn");
                    member = new XamlMember(this, "Width", "BrilaTro.Helpers.Controls.DataGridLength");
                    member.Getter = get_77_DataGridColumn_Width;
                    member.Setter = set_77_DataGridColumn_Width;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.CurrentColumn":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "CurrentColumn", "BrilaTro.Helpers.Controls.DataGridColumn");
                    member.Getter = get_78_DataGrid_CurrentColumn;
                    member.Setter = set_78_DataGrid_CurrentColumn;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.RowGroupHeaderPropertyNameAlternative":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "RowGroupHeaderPropertyNameAlternative", "String");
                    member.Getter = get_79_DataGrid_RowGroupHeaderPropertyNameAlternative;
                    member.Setter = set_79_DataGrid_RowGroupHeaderPropertyNameAlternative;
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.RowGroupHeaderStyles":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "RowGroupHeaderStyles", "System.Collections.ObjectModel.ObservableCollection`1<Microsoft.UI.Xaml.Style>");
                    member.Getter = get_80_DataGrid_RowGroupHeaderStyles;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.DataGrid.SelectedItems":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGrid");
                    member = new XamlMember(this, "SelectedItems", "System.Collections.IList");
                    member.Getter = get_81_DataGrid_SelectedItems;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.DataGridCell.IsValid":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridCell");
                    member = new XamlMember(this, "IsValid", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_82_DataGridCell_IsValid;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.Primitives.DataGridColumnHeader.SeparatorBrush":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Primitives.DataGridColumnHeader");
                    member = new XamlMember(this, "SeparatorBrush", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_83_DataGridColumnHeader_SeparatorBrush;
                    member.Setter = set_83_DataGridColumnHeader_SeparatorBrush;
                    break;
                case "BrilaTro.Helpers.Controls.Primitives.DataGridColumnHeader.SeparatorVisibility":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Primitives.DataGridColumnHeader");
                    member = new XamlMember(this, "SeparatorVisibility", "Microsoft.UI.Xaml.Visibility");
                    member.SetIsDependencyProperty();
                    member.Getter = get_84_DataGridColumnHeader_SeparatorVisibility;
                    member.Setter = set_84_DataGridColumnHeader_SeparatorVisibility;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRow.DetailsTemplate":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRow");
                    member = new XamlMember(this, "DetailsTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    member.SetIsDependencyProperty();
                    member.Getter = get_85_DataGridRow_DetailsTemplate;
                    member.Setter = set_85_DataGridRow_DetailsTemplate;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRow.DetailsVisibility":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRow");
                    member = new XamlMember(this, "DetailsVisibility", "Microsoft.UI.Xaml.Visibility");
                    member.SetIsDependencyProperty();
                    member.Getter = get_86_DataGridRow_DetailsVisibility;
                    member.Setter = set_86_DataGridRow_DetailsVisibility;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRow.Header":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRow");
                    member = new XamlMember(this, "Header", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_87_DataGridRow_Header;
                    member.Setter = set_87_DataGridRow_Header;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRow.HeaderStyle":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRow");
                    member = new XamlMember(this, "HeaderStyle", "Microsoft.UI.Xaml.Style");
                    member.SetIsDependencyProperty();
                    member.Getter = get_88_DataGridRow_HeaderStyle;
                    member.Setter = set_88_DataGridRow_HeaderStyle;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRow.IsValid":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRow");
                    member = new XamlMember(this, "IsValid", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_89_DataGridRow_IsValid;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.Primitives.DataGridRowHeader.SeparatorBrush":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Primitives.DataGridRowHeader");
                    member = new XamlMember(this, "SeparatorBrush", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_90_DataGridRowHeader_SeparatorBrush;
                    member.Setter = set_90_DataGridRowHeader_SeparatorBrush;
                    break;
                case "BrilaTro.Helpers.Controls.Primitives.DataGridRowHeader.SeparatorVisibility":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Primitives.DataGridRowHeader");
                    member = new XamlMember(this, "SeparatorVisibility", "Microsoft.UI.Xaml.Visibility");
                    member.SetIsDependencyProperty();
                    member.Getter = get_91_DataGridRowHeader_SeparatorVisibility;
                    member.Setter = set_91_DataGridRowHeader_SeparatorVisibility;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRowGroupHeader.HeaderStyle":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRowGroupHeader");
                    member = new XamlMember(this, "HeaderStyle", "Microsoft.UI.Xaml.Style");
                    member.SetIsDependencyProperty();
                    member.Getter = get_92_DataGridRowGroupHeader_HeaderStyle;
                    member.Setter = set_92_DataGridRowGroupHeader_HeaderStyle;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRowGroupHeader.ItemCountVisibility":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRowGroupHeader");
                    member = new XamlMember(this, "ItemCountVisibility", "Microsoft.UI.Xaml.Visibility");
                    member.SetIsDependencyProperty();
                    member.Getter = get_93_DataGridRowGroupHeader_ItemCountVisibility;
                    member.Setter = set_93_DataGridRowGroupHeader_ItemCountVisibility;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRowGroupHeader.Level":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRowGroupHeader");
                    member = new XamlMember(this, "Level", "Int32");
                    member.SetIsDependencyProperty();
                    member.Getter = get_94_DataGridRowGroupHeader_Level;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRowGroupHeader.PropertyName":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRowGroupHeader");
                    member = new XamlMember(this, "PropertyName", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_95_DataGridRowGroupHeader_PropertyName;
                    member.Setter = set_95_DataGridRowGroupHeader_PropertyName;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRowGroupHeader.PropertyNameVisibility":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRowGroupHeader");
                    member = new XamlMember(this, "PropertyNameVisibility", "Microsoft.UI.Xaml.Visibility");
                    member.SetIsDependencyProperty();
                    member.Getter = get_96_DataGridRowGroupHeader_PropertyNameVisibility;
                    member.Setter = set_96_DataGridRowGroupHeader_PropertyNameVisibility;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRowGroupHeader.PropertyValue":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRowGroupHeader");
                    member = new XamlMember(this, "PropertyValue", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_97_DataGridRowGroupHeader_PropertyValue;
                    member.Setter = set_97_DataGridRowGroupHeader_PropertyValue;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRowGroupHeader.SublevelIndent":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRowGroupHeader");
                    member = new XamlMember(this, "SublevelIndent", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_98_DataGridRowGroupHeader_SublevelIndent;
                    member.Setter = set_98_DataGridRowGroupHeader_SublevelIndent;
                    break;
                case "BrilaTro.Helpers.Controls.DataGridRowGroupHeader.CollectionViewGroup":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.DataGridRowGroupHeader");
                    member = new XamlMember(this, "CollectionViewGroup", "Microsoft.UI.Xaml.Data.ICollectionViewGroup");
                    member.Getter = get_99_DataGridRowGroupHeader_CollectionViewGroup;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.Primitives.DataGridFrozenGrid.IsFrozen":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Primitives.DataGridFrozenGrid");
                    member = new XamlMember(this, "IsFrozen", "Boolean");
                    member.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_100_DataGridFrozenGrid_IsFrozen;
                    member.Setter = set_100_DataGridFrozenGrid_IsFrozen;
                    break;
                case "BrilaTro.Helpers.Controls.Primitives.DataGridDetailsPresenter.ContentHeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.Primitives.DataGridDetailsPresenter");
                    member = new XamlMember(this, "ContentHeight", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_101_DataGridDetailsPresenter_ContentHeight;
                    member.Setter = set_101_DataGridDetailsPresenter_ContentHeight;
                    break;
                case "Microsoft.UI.Xaml.Thickness.Left":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    member = new XamlMember(this, "Left", "Double");
                    member.Getter = get_102_Thickness_Left;
                    member.Setter = set_102_Thickness_Left;
                    break;
                case "Microsoft.UI.Xaml.Thickness.Top":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    member = new XamlMember(this, "Top", "Double");
                    member.Getter = get_103_Thickness_Top;
                    member.Setter = set_103_Thickness_Top;
                    break;
                case "Microsoft.UI.Xaml.Thickness.Right":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    member = new XamlMember(this, "Right", "Double");
                    member.Getter = get_104_Thickness_Right;
                    member.Setter = set_104_Thickness_Right;
                    break;
                case "Microsoft.UI.Xaml.Thickness.Bottom":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Thickness");
                    member = new XamlMember(this, "Bottom", "Double");
                    member.Getter = get_105_Thickness_Bottom;
                    member.Setter = set_105_Thickness_Bottom;
                    break;
                case "CommunityToolkit.WinUI.Controls.LayoutTransformControl.Child":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.Controls.LayoutTransformControl");
                    member = new XamlMember(this, "Child", "Microsoft.UI.Xaml.FrameworkElement");
                    member.SetIsDependencyProperty();
                    member.Getter = get_106_LayoutTransformControl_Child;
                    member.Setter = set_106_LayoutTransformControl_Child;
                    break;
                case "CommunityToolkit.WinUI.Controls.LayoutTransformControl.Transform":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("CommunityToolkit.WinUI.Controls.LayoutTransformControl");
                    member = new XamlMember(this, "Transform", "Microsoft.UI.Xaml.Media.Transform");
                    member.SetIsDependencyProperty();
                    member.Getter = get_107_LayoutTransformControl_Transform;
                    member.Setter = set_107_LayoutTransformControl_Transform;
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.Source":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon");
                    member = new XamlMember(this, "Source", "Microsoft.UI.Xaml.Controls.IAnimatedVisualSource2");
                    member.SetIsDependencyProperty();
                    member.Getter = get_108_AnimatedIcon_Source;
                    member.Setter = set_108_AnimatedIcon_Source;
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.FallbackIconSource":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon");
                    member = new XamlMember(this, "FallbackIconSource", "Microsoft.UI.Xaml.Controls.IconSource");
                    member.SetIsDependencyProperty();
                    member.Getter = get_109_AnimatedIcon_FallbackIconSource;
                    member.Setter = set_109_AnimatedIcon_FallbackIconSource;
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.MirroredWhenRightToLeft":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon");
                    member = new XamlMember(this, "MirroredWhenRightToLeft", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_110_AnimatedIcon_MirroredWhenRightToLeft;
                    member.Setter = set_110_AnimatedIcon_MirroredWhenRightToLeft;
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedIcon.State":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedIcon");
                    member = new XamlMember(this, "State", "String");
                    member.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_111_AnimatedIcon_State;
                    member.Setter = set_111_AnimatedIcon_State;
                    break;
                case "Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronUpDownSmallVisualSource.Markers":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.AnimatedVisuals.AnimatedChevronUpDownSmallVisualSource");
                    member = new XamlMember(this, "Markers", "System.Collections.Generic.IReadOnlyDictionary`2<String, Double>");
                    member.Getter = get_112_AnimatedChevronUpDownSmallVisualSource_Markers;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.InAppNotification.AnimationDuration":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InAppNotification");
                    member = new XamlMember(this, "AnimationDuration", "TimeSpan");
                    member.SetIsDependencyProperty();
                    member.Getter = get_113_InAppNotification_AnimationDuration;
                    member.Setter = set_113_InAppNotification_AnimationDuration;
                    break;
                case "BrilaTro.Helpers.Controls.InAppNotification.VerticalOffset":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InAppNotification");
                    member = new XamlMember(this, "VerticalOffset", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_114_InAppNotification_VerticalOffset;
                    member.Setter = set_114_InAppNotification_VerticalOffset;
                    break;
                case "BrilaTro.Helpers.Controls.InAppNotification.HorizontalOffset":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InAppNotification");
                    member = new XamlMember(this, "HorizontalOffset", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_115_InAppNotification_HorizontalOffset;
                    member.Setter = set_115_InAppNotification_HorizontalOffset;
                    break;
                case "BrilaTro.Helpers.Controls.InAppNotification.ShowDismissButton":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InAppNotification");
                    member = new XamlMember(this, "ShowDismissButton", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_116_InAppNotification_ShowDismissButton;
                    member.Setter = set_116_InAppNotification_ShowDismissButton;
                    break;
                case "BrilaTro.Helpers.Controls.InAppNotification.StackMode":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InAppNotification");
                    member = new XamlMember(this, "StackMode", "BrilaTro.Helpers.Controls.StackMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_117_InAppNotification_StackMode;
                    member.Setter = set_117_InAppNotification_StackMode;
                    break;
                case "BrilaTro.Helpers.Controls.InAppNotification.KeyFrameDuration":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InAppNotification");
                    member = new XamlMember(this, "KeyFrameDuration", "TimeSpan");
                    member.SetTargetTypeName("Microsoft.UI.Xaml.DependencyObject");
                    member.SetIsDependencyProperty();
                    member.SetIsAttachable();
                    member.Getter = get_118_InAppNotification_KeyFrameDuration;
                    member.Setter = set_118_InAppNotification_KeyFrameDuration;
                    break;
                case "BrilaTro.Helpers.Controls.InfoBadge.Value":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InfoBadge");
                    member = new XamlMember(this, "Value", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_119_InfoBadge_Value;
                    member.Setter = set_119_InfoBadge_Value;
                    break;
                case "BrilaTro.Helpers.Controls.InfoBadge.IconSource":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InfoBadge");
                    member = new XamlMember(this, "IconSource", "Microsoft.UI.Xaml.Controls.IconSource");
                    member.SetIsDependencyProperty();
                    member.Getter = get_120_InfoBadge_IconSource;
                    member.Setter = set_120_InfoBadge_IconSource;
                    break;
                case "BrilaTro.Helpers.Controls.InfoBadge.Padding":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InfoBadge");
                    member = new XamlMember(this, "Padding", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_121_InfoBadge_Padding;
                    member.Setter = set_121_InfoBadge_Padding;
                    break;
                case "BrilaTro.Helpers.Controls.InfoBadge.FontSize":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InfoBadge");
                    member = new XamlMember(this, "FontSize", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_122_InfoBadge_FontSize;
                    member.Setter = set_122_InfoBadge_FontSize;
                    break;
                case "BrilaTro.Helpers.Controls.InlineEditBox.CanEdit":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InlineEditBox");
                    member = new XamlMember(this, "CanEdit", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_123_InlineEditBox_CanEdit;
                    member.Setter = set_123_InlineEditBox_CanEdit;
                    break;
                case "BrilaTro.Helpers.Controls.InlineEditBox.Text":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InlineEditBox");
                    member = new XamlMember(this, "Text", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_124_InlineEditBox_Text;
                    member.Setter = set_124_InlineEditBox_Text;
                    break;
                case "BrilaTro.Helpers.Controls.InlineEditBox.IsEditing":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.InlineEditBox");
                    member = new XamlMember(this, "IsEditing", "Boolean");
                    member.Getter = get_125_InlineEditBox_IsEditing;
                    member.Setter = set_125_InlineEditBox_IsEditing;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.SelectedIndex":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "SelectedIndex", "Int32");
                    member.SetIsDependencyProperty();
                    member.Getter = get_126_ListDetailsView_SelectedIndex;
                    member.Setter = set_126_ListDetailsView_SelectedIndex;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.SelectedItem":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "SelectedItem", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_127_ListDetailsView_SelectedItem;
                    member.Setter = set_127_ListDetailsView_SelectedItem;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.DetailsTemplate":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "DetailsTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    member.SetIsDependencyProperty();
                    member.Getter = get_128_ListDetailsView_DetailsTemplate;
                    member.Setter = set_128_ListDetailsView_DetailsTemplate;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.DetailsContentTemplateSelector":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "DetailsContentTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    member.SetIsDependencyProperty();
                    member.Getter = get_129_ListDetailsView_DetailsContentTemplateSelector;
                    member.Setter = set_129_ListDetailsView_DetailsContentTemplateSelector;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.ListPaneItemTemplateSelector":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "ListPaneItemTemplateSelector", "Microsoft.UI.Xaml.Controls.DataTemplateSelector");
                    member.SetIsDependencyProperty();
                    member.Getter = get_130_ListDetailsView_ListPaneItemTemplateSelector;
                    member.Setter = set_130_ListDetailsView_ListPaneItemTemplateSelector;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.DetailsPaneBackground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "DetailsPaneBackground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_131_ListDetailsView_DetailsPaneBackground;
                    member.Setter = set_131_ListDetailsView_DetailsPaneBackground;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.ListPaneBackground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "ListPaneBackground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_132_ListDetailsView_ListPaneBackground;
                    member.Setter = set_132_ListDetailsView_ListPaneBackground;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.ListHeader":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "ListHeader", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_133_ListDetailsView_ListHeader;
                    member.Setter = set_133_ListDetailsView_ListHeader;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.ListHeaderTemplate":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "ListHeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    member.SetIsDependencyProperty();
                    member.Getter = get_134_ListDetailsView_ListHeaderTemplate;
                    member.Setter = set_134_ListDetailsView_ListHeaderTemplate;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.ListPaneEmptyContent":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "ListPaneEmptyContent", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_135_ListDetailsView_ListPaneEmptyContent;
                    member.Setter = set_135_ListDetailsView_ListPaneEmptyContent;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.ListPaneEmptyContentTemplate":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "ListPaneEmptyContentTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    member.SetIsDependencyProperty();
                    member.Getter = get_136_ListDetailsView_ListPaneEmptyContentTemplate;
                    member.Setter = set_136_ListDetailsView_ListPaneEmptyContentTemplate;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.DetailsHeader":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "DetailsHeader", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_137_ListDetailsView_DetailsHeader;
                    member.Setter = set_137_ListDetailsView_DetailsHeader;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.DetailsHeaderTemplate":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "DetailsHeaderTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    member.SetIsDependencyProperty();
                    member.Getter = get_138_ListDetailsView_DetailsHeaderTemplate;
                    member.Setter = set_138_ListDetailsView_DetailsHeaderTemplate;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.ListPaneWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "ListPaneWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_139_ListDetailsView_ListPaneWidth;
                    member.Setter = set_139_ListDetailsView_ListPaneWidth;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.NoSelectionContent":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "NoSelectionContent", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_140_ListDetailsView_NoSelectionContent;
                    member.Setter = set_140_ListDetailsView_NoSelectionContent;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.NoSelectionContentTemplate":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "NoSelectionContentTemplate", "Microsoft.UI.Xaml.DataTemplate");
                    member.SetIsDependencyProperty();
                    member.Getter = get_141_ListDetailsView_NoSelectionContentTemplate;
                    member.Setter = set_141_ListDetailsView_NoSelectionContentTemplate;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.ViewState":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "ViewState", "BrilaTro.Helpers.Controls.ListDetailsViewState");
                    member.SetIsDependencyProperty();
                    member.Getter = get_142_ListDetailsView_ViewState;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.ListCommandBar":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "ListCommandBar", "Microsoft.UI.Xaml.Controls.CommandBar");
                    member.SetIsDependencyProperty();
                    member.Getter = get_143_ListDetailsView_ListCommandBar;
                    member.Setter = set_143_ListDetailsView_ListCommandBar;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.DetailsCommandBar":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "DetailsCommandBar", "Microsoft.UI.Xaml.Controls.CommandBar");
                    member.SetIsDependencyProperty();
                    member.Getter = get_144_ListDetailsView_DetailsCommandBar;
                    member.Setter = set_144_ListDetailsView_DetailsCommandBar;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.CompactModeThresholdWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "CompactModeThresholdWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_145_ListDetailsView_CompactModeThresholdWidth;
                    member.Setter = set_145_ListDetailsView_CompactModeThresholdWidth;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.BackButtonBehavior":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "BackButtonBehavior", "BrilaTro.Helpers.Controls.BackButtonBehavior");
                    member.SetIsDependencyProperty();
                    member.Getter = get_146_ListDetailsView_BackButtonBehavior;
                    member.Setter = set_146_ListDetailsView_BackButtonBehavior;
                    break;
                case "BrilaTro.Helpers.Controls.ListDetailsView.MapDetails":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.ListDetailsView");
                    member = new XamlMember(this, "MapDetails", "System.Func`2<Object, Object>");
                    member.Getter = get_147_ListDetailsView_MapDetails;
                    member.Setter = set_147_ListDetailsView_MapDetails;
                    break;
                case "Microsoft.UI.Xaml.Controls.TwoPaneView.MinWideModeWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TwoPaneView");
                    member = new XamlMember(this, "MinWideModeWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_148_TwoPaneView_MinWideModeWidth;
                    member.Setter = set_148_TwoPaneView_MinWideModeWidth;
                    break;
                case "Microsoft.UI.Xaml.Controls.TwoPaneView.PanePriority":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TwoPaneView");
                    member = new XamlMember(this, "PanePriority", "Microsoft.UI.Xaml.Controls.TwoPaneViewPriority");
                    member.SetIsDependencyProperty();
                    member.Getter = get_149_TwoPaneView_PanePriority;
                    member.Setter = set_149_TwoPaneView_PanePriority;
                    break;
                case "Microsoft.UI.Xaml.Controls.TwoPaneView.TallModeConfiguration":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TwoPaneView");
                    member = new XamlMember(this, "TallModeConfiguration", "Microsoft.UI.Xaml.Controls.TwoPaneViewTallModeConfiguration");
                    member.SetIsDependencyProperty();
                    member.Getter = get_150_TwoPaneView_TallModeConfiguration;
                    member.Setter = set_150_TwoPaneView_TallModeConfiguration;
                    break;
                case "Microsoft.UI.Xaml.Controls.TwoPaneView.WideModeConfiguration":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TwoPaneView");
                    member = new XamlMember(this, "WideModeConfiguration", "Microsoft.UI.Xaml.Controls.TwoPaneViewWideModeConfiguration");
                    member.SetIsDependencyProperty();
                    member.Getter = get_151_TwoPaneView_WideModeConfiguration;
                    member.Setter = set_151_TwoPaneView_WideModeConfiguration;
                    break;
                case "Microsoft.UI.Xaml.Controls.TwoPaneView.Pane1":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TwoPaneView");
                    member = new XamlMember(this, "Pane1", "Microsoft.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.Getter = get_152_TwoPaneView_Pane1;
                    member.Setter = set_152_TwoPaneView_Pane1;
                    break;
                case "Microsoft.UI.Xaml.Controls.TwoPaneView.Pane2":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TwoPaneView");
                    member = new XamlMember(this, "Pane2", "Microsoft.UI.Xaml.UIElement");
                    member.SetIsDependencyProperty();
                    member.Getter = get_153_TwoPaneView_Pane2;
                    member.Setter = set_153_TwoPaneView_Pane2;
                    break;
                case "Microsoft.UI.Xaml.Controls.TwoPaneView.MinTallModeHeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TwoPaneView");
                    member = new XamlMember(this, "MinTallModeHeight", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_154_TwoPaneView_MinTallModeHeight;
                    member.Setter = set_154_TwoPaneView_MinTallModeHeight;
                    break;
                case "Microsoft.UI.Xaml.Controls.TwoPaneView.Mode":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TwoPaneView");
                    member = new XamlMember(this, "Mode", "Microsoft.UI.Xaml.Controls.TwoPaneViewMode");
                    member.SetIsDependencyProperty();
                    member.Getter = get_155_TwoPaneView_Mode;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TwoPaneView.Pane1Length":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TwoPaneView");
                    member = new XamlMember(this, "Pane1Length", "Microsoft.UI.Xaml.GridLength");
                    member.SetIsDependencyProperty();
                    member.Getter = get_156_TwoPaneView_Pane1Length;
                    member.Setter = set_156_TwoPaneView_Pane1Length;
                    break;
                case "Microsoft.UI.Xaml.Controls.TwoPaneView.Pane2Length":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TwoPaneView");
                    member = new XamlMember(this, "Pane2Length", "Microsoft.UI.Xaml.GridLength");
                    member.SetIsDependencyProperty();
                    member.Getter = get_157_TwoPaneView_Pane2Length;
                    member.Setter = set_157_TwoPaneView_Pane2Length;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.LinkForeground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "LinkForeground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_158_MarkdownTextBlock_LinkForeground;
                    member.Setter = set_158_MarkdownTextBlock_LinkForeground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.QuoteBackground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "QuoteBackground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_159_MarkdownTextBlock_QuoteBackground;
                    member.Setter = set_159_MarkdownTextBlock_QuoteBackground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.QuoteForeground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "QuoteForeground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_160_MarkdownTextBlock_QuoteForeground;
                    member.Setter = set_160_MarkdownTextBlock_QuoteForeground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.QuoteBorderBrush":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "QuoteBorderBrush", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_161_MarkdownTextBlock_QuoteBorderBrush;
                    member.Setter = set_161_MarkdownTextBlock_QuoteBorderBrush;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.QuoteBorderThickness":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "QuoteBorderThickness", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_162_MarkdownTextBlock_QuoteBorderThickness;
                    member.Setter = set_162_MarkdownTextBlock_QuoteBorderThickness;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.QuoteMargin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "QuoteMargin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_163_MarkdownTextBlock_QuoteMargin;
                    member.Setter = set_163_MarkdownTextBlock_QuoteMargin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.QuotePadding":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "QuotePadding", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_164_MarkdownTextBlock_QuotePadding;
                    member.Setter = set_164_MarkdownTextBlock_QuotePadding;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.CodeBackground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "CodeBackground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_165_MarkdownTextBlock_CodeBackground;
                    member.Setter = set_165_MarkdownTextBlock_CodeBackground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.CodeBorderBrush":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "CodeBorderBrush", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_166_MarkdownTextBlock_CodeBorderBrush;
                    member.Setter = set_166_MarkdownTextBlock_CodeBorderBrush;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.CodeBorderThickness":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "CodeBorderThickness", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_167_MarkdownTextBlock_CodeBorderThickness;
                    member.Setter = set_167_MarkdownTextBlock_CodeBorderThickness;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.CodeFontFamily":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "CodeFontFamily", "Microsoft.UI.Xaml.Media.FontFamily");
                    member.SetIsDependencyProperty();
                    member.Getter = get_168_MarkdownTextBlock_CodeFontFamily;
                    member.Setter = set_168_MarkdownTextBlock_CodeFontFamily;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.CodeMargin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "CodeMargin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_169_MarkdownTextBlock_CodeMargin;
                    member.Setter = set_169_MarkdownTextBlock_CodeMargin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.CodePadding":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "CodePadding", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_170_MarkdownTextBlock_CodePadding;
                    member.Setter = set_170_MarkdownTextBlock_CodePadding;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.InlineCodeBorderThickness":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "InlineCodeBorderThickness", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_171_MarkdownTextBlock_InlineCodeBorderThickness;
                    member.Setter = set_171_MarkdownTextBlock_InlineCodeBorderThickness;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.InlineCodePadding":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "InlineCodePadding", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_172_MarkdownTextBlock_InlineCodePadding;
                    member.Setter = set_172_MarkdownTextBlock_InlineCodePadding;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.InlineCodeMargin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "InlineCodeMargin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_173_MarkdownTextBlock_InlineCodeMargin;
                    member.Setter = set_173_MarkdownTextBlock_InlineCodeMargin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.InlineCodeBackground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "InlineCodeBackground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_174_MarkdownTextBlock_InlineCodeBackground;
                    member.Setter = set_174_MarkdownTextBlock_InlineCodeBackground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.InlineCodeBorderBrush":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "InlineCodeBorderBrush", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_175_MarkdownTextBlock_InlineCodeBorderBrush;
                    member.Setter = set_175_MarkdownTextBlock_InlineCodeBorderBrush;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.InlineCodeForeground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "InlineCodeForeground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_176_MarkdownTextBlock_InlineCodeForeground;
                    member.Setter = set_176_MarkdownTextBlock_InlineCodeForeground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.InlineCodeFontFamily":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "InlineCodeFontFamily", "Microsoft.UI.Xaml.Media.FontFamily");
                    member.SetIsDependencyProperty();
                    member.Getter = get_177_MarkdownTextBlock_InlineCodeFontFamily;
                    member.Setter = set_177_MarkdownTextBlock_InlineCodeFontFamily;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.EmojiFontFamily":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "EmojiFontFamily", "Microsoft.UI.Xaml.Media.FontFamily");
                    member.SetIsDependencyProperty();
                    member.Getter = get_178_MarkdownTextBlock_EmojiFontFamily;
                    member.Setter = set_178_MarkdownTextBlock_EmojiFontFamily;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header1FontWeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header1FontWeight", "Windows.UI.Text.FontWeight");
                    member.SetIsDependencyProperty();
                    member.Getter = get_179_MarkdownTextBlock_Header1FontWeight;
                    member.Setter = set_179_MarkdownTextBlock_Header1FontWeight;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header1FontSize":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header1FontSize", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_180_MarkdownTextBlock_Header1FontSize;
                    member.Setter = set_180_MarkdownTextBlock_Header1FontSize;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header1Margin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header1Margin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_181_MarkdownTextBlock_Header1Margin;
                    member.Setter = set_181_MarkdownTextBlock_Header1Margin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header1Foreground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header1Foreground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_182_MarkdownTextBlock_Header1Foreground;
                    member.Setter = set_182_MarkdownTextBlock_Header1Foreground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header2FontWeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header2FontWeight", "Windows.UI.Text.FontWeight");
                    member.SetIsDependencyProperty();
                    member.Getter = get_183_MarkdownTextBlock_Header2FontWeight;
                    member.Setter = set_183_MarkdownTextBlock_Header2FontWeight;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header2FontSize":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header2FontSize", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_184_MarkdownTextBlock_Header2FontSize;
                    member.Setter = set_184_MarkdownTextBlock_Header2FontSize;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header2Margin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header2Margin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_185_MarkdownTextBlock_Header2Margin;
                    member.Setter = set_185_MarkdownTextBlock_Header2Margin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header2Foreground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header2Foreground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_186_MarkdownTextBlock_Header2Foreground;
                    member.Setter = set_186_MarkdownTextBlock_Header2Foreground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header3FontWeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header3FontWeight", "Windows.UI.Text.FontWeight");
                    member.SetIsDependencyProperty();
                    member.Getter = get_187_MarkdownTextBlock_Header3FontWeight;
                    member.Setter = set_187_MarkdownTextBlock_Header3FontWeight;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header3FontSize":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header3FontSize", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_188_MarkdownTextBlock_Header3FontSize;
                    member.Setter = set_188_MarkdownTextBlock_Header3FontSize;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header3Margin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header3Margin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_189_MarkdownTextBlock_Header3Margin;
                    member.Setter = set_189_MarkdownTextBlock_Header3Margin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header3Foreground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header3Foreground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_190_MarkdownTextBlock_Header3Foreground;
                    member.Setter = set_190_MarkdownTextBlock_Header3Foreground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header4FontWeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header4FontWeight", "Windows.UI.Text.FontWeight");
                    member.SetIsDependencyProperty();
                    member.Getter = get_191_MarkdownTextBlock_Header4FontWeight;
                    member.Setter = set_191_MarkdownTextBlock_Header4FontWeight;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header4FontSize":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header4FontSize", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_192_MarkdownTextBlock_Header4FontSize;
                    member.Setter = set_192_MarkdownTextBlock_Header4FontSize;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header4Margin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header4Margin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_193_MarkdownTextBlock_Header4Margin;
                    member.Setter = set_193_MarkdownTextBlock_Header4Margin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header4Foreground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header4Foreground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_194_MarkdownTextBlock_Header4Foreground;
                    member.Setter = set_194_MarkdownTextBlock_Header4Foreground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header5FontWeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header5FontWeight", "Windows.UI.Text.FontWeight");
                    member.SetIsDependencyProperty();
                    member.Getter = get_195_MarkdownTextBlock_Header5FontWeight;
                    member.Setter = set_195_MarkdownTextBlock_Header5FontWeight;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header5FontSize":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header5FontSize", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_196_MarkdownTextBlock_Header5FontSize;
                    member.Setter = set_196_MarkdownTextBlock_Header5FontSize;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header5Margin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header5Margin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_197_MarkdownTextBlock_Header5Margin;
                    member.Setter = set_197_MarkdownTextBlock_Header5Margin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header5Foreground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header5Foreground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_198_MarkdownTextBlock_Header5Foreground;
                    member.Setter = set_198_MarkdownTextBlock_Header5Foreground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header6FontWeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header6FontWeight", "Windows.UI.Text.FontWeight");
                    member.SetIsDependencyProperty();
                    member.Getter = get_199_MarkdownTextBlock_Header6FontWeight;
                    member.Setter = set_199_MarkdownTextBlock_Header6FontWeight;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header6FontSize":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header6FontSize", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_200_MarkdownTextBlock_Header6FontSize;
                    member.Setter = set_200_MarkdownTextBlock_Header6FontSize;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header6Margin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header6Margin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_201_MarkdownTextBlock_Header6Margin;
                    member.Setter = set_201_MarkdownTextBlock_Header6Margin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Header6Foreground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Header6Foreground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_202_MarkdownTextBlock_Header6Foreground;
                    member.Setter = set_202_MarkdownTextBlock_Header6Foreground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.HorizontalRuleBrush":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "HorizontalRuleBrush", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_203_MarkdownTextBlock_HorizontalRuleBrush;
                    member.Setter = set_203_MarkdownTextBlock_HorizontalRuleBrush;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.HorizontalRuleMargin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "HorizontalRuleMargin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_204_MarkdownTextBlock_HorizontalRuleMargin;
                    member.Setter = set_204_MarkdownTextBlock_HorizontalRuleMargin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.HorizontalRuleThickness":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "HorizontalRuleThickness", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_205_MarkdownTextBlock_HorizontalRuleThickness;
                    member.Setter = set_205_MarkdownTextBlock_HorizontalRuleThickness;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.ListMargin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "ListMargin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_206_MarkdownTextBlock_ListMargin;
                    member.Setter = set_206_MarkdownTextBlock_ListMargin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.ListGutterWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "ListGutterWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_207_MarkdownTextBlock_ListGutterWidth;
                    member.Setter = set_207_MarkdownTextBlock_ListGutterWidth;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.ListBulletSpacing":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "ListBulletSpacing", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_208_MarkdownTextBlock_ListBulletSpacing;
                    member.Setter = set_208_MarkdownTextBlock_ListBulletSpacing;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.ParagraphMargin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "ParagraphMargin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_209_MarkdownTextBlock_ParagraphMargin;
                    member.Setter = set_209_MarkdownTextBlock_ParagraphMargin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.ParagraphLineHeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "ParagraphLineHeight", "Int32");
                    member.SetIsDependencyProperty();
                    member.Getter = get_210_MarkdownTextBlock_ParagraphLineHeight;
                    member.Setter = set_210_MarkdownTextBlock_ParagraphLineHeight;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.TableBorderBrush":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "TableBorderBrush", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_211_MarkdownTextBlock_TableBorderBrush;
                    member.Setter = set_211_MarkdownTextBlock_TableBorderBrush;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.TableBorderThickness":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "TableBorderThickness", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_212_MarkdownTextBlock_TableBorderThickness;
                    member.Setter = set_212_MarkdownTextBlock_TableBorderThickness;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.TableCellPadding":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "TableCellPadding", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_213_MarkdownTextBlock_TableCellPadding;
                    member.Setter = set_213_MarkdownTextBlock_TableCellPadding;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.YamlBorderThickness":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "YamlBorderThickness", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_214_MarkdownTextBlock_YamlBorderThickness;
                    member.Setter = set_214_MarkdownTextBlock_YamlBorderThickness;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.YamlBorderBrush":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "YamlBorderBrush", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_215_MarkdownTextBlock_YamlBorderBrush;
                    member.Setter = set_215_MarkdownTextBlock_YamlBorderBrush;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.TableMargin":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "TableMargin", "Microsoft.UI.Xaml.Thickness");
                    member.SetIsDependencyProperty();
                    member.Getter = get_216_MarkdownTextBlock_TableMargin;
                    member.Setter = set_216_MarkdownTextBlock_TableMargin;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.TextWrapping":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "TextWrapping", "Microsoft.UI.Xaml.TextWrapping");
                    member.SetIsDependencyProperty();
                    member.Getter = get_217_MarkdownTextBlock_TextWrapping;
                    member.Setter = set_217_MarkdownTextBlock_TextWrapping;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.ImageMaxWidth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "ImageMaxWidth", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_218_MarkdownTextBlock_ImageMaxWidth;
                    member.Setter = set_218_MarkdownTextBlock_ImageMaxWidth;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.ImageMaxHeight":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "ImageMaxHeight", "Double");
                    member.SetIsDependencyProperty();
                    member.Getter = get_219_MarkdownTextBlock_ImageMaxHeight;
                    member.Setter = set_219_MarkdownTextBlock_ImageMaxHeight;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.ImageStretch":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "ImageStretch", "Microsoft.UI.Xaml.Media.Stretch");
                    member.SetIsDependencyProperty();
                    member.Getter = get_220_MarkdownTextBlock_ImageStretch;
                    member.Setter = set_220_MarkdownTextBlock_ImageStretch;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.Text":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "Text", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_221_MarkdownTextBlock_Text;
                    member.Setter = set_221_MarkdownTextBlock_Text;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.UseSyntaxHighlighting":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "UseSyntaxHighlighting", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_222_MarkdownTextBlock_UseSyntaxHighlighting;
                    member.Setter = set_222_MarkdownTextBlock_UseSyntaxHighlighting;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.WrapCodeBlock":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "WrapCodeBlock", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_223_MarkdownTextBlock_WrapCodeBlock;
                    member.Setter = set_223_MarkdownTextBlock_WrapCodeBlock;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.CodeStyling":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "CodeStyling", "ColorCode.Styling.StyleDictionary");
                    member.SetIsDependencyProperty();
                    member.Getter = get_224_MarkdownTextBlock_CodeStyling;
                    member.Setter = set_224_MarkdownTextBlock_CodeStyling;
                    break;
                case "ColorCode.Styling.Style.Background":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("ColorCode.Styling.Style");
                    member = new XamlMember(this, "Background", "String");
                    member.Getter = get_225_Style_Background;
                    member.Setter = set_225_Style_Background;
                    break;
                case "ColorCode.Styling.Style.Foreground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("ColorCode.Styling.Style");
                    member = new XamlMember(this, "Foreground", "String");
                    member.Getter = get_226_Style_Foreground;
                    member.Setter = set_226_Style_Foreground;
                    break;
                case "ColorCode.Styling.Style.ScopeName":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("ColorCode.Styling.Style");
                    member = new XamlMember(this, "ScopeName", "String");
                    member.Getter = get_227_Style_ScopeName;
                    member.Setter = set_227_Style_ScopeName;
                    break;
                case "ColorCode.Styling.Style.ReferenceName":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("ColorCode.Styling.Style");
                    member = new XamlMember(this, "ReferenceName", "String");
                    member.Getter = get_228_Style_ReferenceName;
                    member.Setter = set_228_Style_ReferenceName;
                    break;
                case "ColorCode.Styling.Style.Italic":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("ColorCode.Styling.Style");
                    member = new XamlMember(this, "Italic", "Boolean");
                    member.Getter = get_229_Style_Italic;
                    member.Setter = set_229_Style_Italic;
                    break;
                case "ColorCode.Styling.Style.Bold":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("ColorCode.Styling.Style");
                    member = new XamlMember(this, "Bold", "Boolean");
                    member.Getter = get_230_Style_Bold;
                    member.Setter = set_230_Style_Bold;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.IsTextSelectionEnabled":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "IsTextSelectionEnabled", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_231_MarkdownTextBlock_IsTextSelectionEnabled;
                    member.Setter = set_231_MarkdownTextBlock_IsTextSelectionEnabled;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.CodeForeground":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "CodeForeground", "Microsoft.UI.Xaml.Media.Brush");
                    member.SetIsDependencyProperty();
                    member.Getter = get_232_MarkdownTextBlock_CodeForeground;
                    member.Setter = set_232_MarkdownTextBlock_CodeForeground;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.UriPrefix":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "UriPrefix", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_233_MarkdownTextBlock_UriPrefix;
                    member.Setter = set_233_MarkdownTextBlock_UriPrefix;
                    break;
                case "BrilaTro.Helpers.Controls.MarkdownTextBlock.SchemeList":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.MarkdownTextBlock");
                    member = new XamlMember(this, "SchemeList", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_234_MarkdownTextBlock_SchemeList;
                    member.Setter = set_234_MarkdownTextBlock_SchemeList;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbar.ControlKeyDown":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbar");
                    member = new XamlMember(this, "ControlKeyDown", "Boolean");
                    member.Getter = get_235_TextToolbar_ControlKeyDown;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbar.MenuKeyDown":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbar");
                    member = new XamlMember(this, "MenuKeyDown", "Boolean");
                    member.Getter = get_236_TextToolbar_MenuKeyDown;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbar.ShiftKeyDown":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbar");
                    member = new XamlMember(this, "ShiftKeyDown", "Boolean");
                    member.Getter = get_237_TextToolbar_ShiftKeyDown;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbar.Editor":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbar");
                    member = new XamlMember(this, "Editor", "Microsoft.UI.Xaml.Controls.RichEditBox");
                    member.SetIsDependencyProperty();
                    member.Getter = get_238_TextToolbar_Editor;
                    member.Setter = set_238_TextToolbar_Editor;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbar.Formatter":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbar");
                    member = new XamlMember(this, "Formatter", "BrilaTro.Helpers.Controls.TextToolbarFormats.Formatter");
                    member.SetIsDependencyProperty();
                    member.Getter = get_239_TextToolbar_Formatter;
                    member.Setter = set_239_TextToolbar_Formatter;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbar.DefaultButtons":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbar");
                    member = new XamlMember(this, "DefaultButtons", "BrilaTro.Helpers.Controls.TextToolbarButtons.ButtonMap");
                    member.SetIsDependencyProperty();
                    member.Getter = get_240_TextToolbar_DefaultButtons;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem.Position":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbarButtons.IToolbarItem");
                    member = new XamlMember(this, "Position", "Int32");
                    member.Getter = get_241_IToolbarItem_Position;
                    member.Setter = set_241_IToolbarItem_Position;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbar.CustomButtons":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbar");
                    member = new XamlMember(this, "CustomButtons", "BrilaTro.Helpers.Controls.TextToolbarButtons.ButtonMap");
                    member.SetIsDependencyProperty();
                    member.Getter = get_242_TextToolbar_CustomButtons;
                    member.Setter = set_242_TextToolbar_CustomButtons;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbar.ButtonModifications":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbar");
                    member = new XamlMember(this, "ButtonModifications", "BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButtonModificationList");
                    member.Getter = get_243_TextToolbar_ButtonModifications;
                    member.Setter = set_243_TextToolbar_ButtonModifications;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton.IsVisible":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton");
                    member = new XamlMember(this, "IsVisible", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_244_DefaultButton_IsVisible;
                    member.Setter = set_244_DefaultButton_IsVisible;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton.Type":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbarButtons.DefaultButton");
                    member = new XamlMember(this, "Type", "BrilaTro.Helpers.Controls.TextToolbarButtons.ButtonType");
                    member.Getter = get_245_DefaultButton_Type;
                    member.Setter = set_245_DefaultButton_Type;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbar.LastKeyPress":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbar");
                    member = new XamlMember(this, "LastKeyPress", "Windows.System.VirtualKey");
                    member.Getter = get_246_TextToolbar_LastKeyPress;
                    member.SetIsReadOnly();
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbar.UseURIChecker":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbar");
                    member = new XamlMember(this, "UseURIChecker", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_247_TextToolbar_UseURIChecker;
                    member.Setter = set_247_TextToolbar_UseURIChecker;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton.Activation":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton");
                    member = new XamlMember(this, "Activation", "System.Action`1<BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton>");
                    member.Getter = get_248_ToolbarButton_Activation;
                    member.Setter = set_248_ToolbarButton_Activation;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton.ShiftActivation":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton");
                    member = new XamlMember(this, "ShiftActivation", "System.Action`1<BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton>");
                    member.Getter = get_249_ToolbarButton_ShiftActivation;
                    member.Setter = set_249_ToolbarButton_ShiftActivation;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton.ToolTip":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton");
                    member = new XamlMember(this, "ToolTip", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_250_ToolbarButton_ToolTip;
                    member.Setter = set_250_ToolbarButton_ToolTip;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton.ShortcutKey":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton");
                    member = new XamlMember(this, "ShortcutKey", "System.Nullable`1<Windows.System.VirtualKey>");
                    member.SetIsDependencyProperty();
                    member.Getter = get_251_ToolbarButton_ShortcutKey;
                    member.Setter = set_251_ToolbarButton_ShortcutKey;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton.ShortcutFancyName":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton");
                    member = new XamlMember(this, "ShortcutFancyName", "String");
                    member.SetIsDependencyProperty();
                    member.Getter = get_252_ToolbarButton_ShortcutFancyName;
                    member.Setter = set_252_ToolbarButton_ShortcutFancyName;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton.Position":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton");
                    member = new XamlMember(this, "Position", "Int32");
                    member.Getter = get_253_ToolbarButton_Position;
                    member.Setter = set_253_ToolbarButton_Position;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton.IsToggled":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarButton");
                    member = new XamlMember(this, "IsToggled", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_254_ToolbarButton_IsToggled;
                    member.Setter = set_254_ToolbarButton_IsToggled;
                    break;
                case "BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarSeparator.Position":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Controls.TextToolbarButtons.ToolbarSeparator");
                    member = new XamlMember(this, "Position", "Int32");
                    member.Getter = get_255_ToolbarSeparator_Position;
                    member.Setter = set_255_ToolbarSeparator_Position;
                    break;
                case "BrilaTro.Helpers.Converters.NullToVisibilityConverter.NullValue":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Converters.NullToVisibilityConverter");
                    member = new XamlMember(this, "NullValue", "Microsoft.UI.Xaml.Visibility");
                    member.Getter = get_256_NullToVisibilityConverter_NullValue;
                    member.Setter = set_256_NullToVisibilityConverter_NullValue;
                    break;
                case "BrilaTro.Helpers.Converters.NullToVisibilityConverter.NonNullValue":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("BrilaTro.Helpers.Converters.NullToVisibilityConverter");
                    member = new XamlMember(this, "NonNullValue", "Microsoft.UI.Xaml.Visibility");
                    member.Getter = get_257_NullToVisibilityConverter_NonNullValue;
                    member.Setter = set_257_NullToVisibilityConverter_NonNullValue;
                    break;
                case "Fluent.Icons.FluentSymbolIcon.Symbol":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Fluent.Icons.FluentSymbolIcon");
                    member = new XamlMember(this, "Symbol", "Fluent.Icons.Data.FluentSymbol");
                    member.SetIsDependencyProperty();
                    member.Getter = get_258_FluentSymbolIcon_Symbol;
                    member.Setter = set_258_FluentSymbolIcon_Symbol;
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Children":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new XamlMember(this, "Children", "System.Collections.Generic.IList`1<Microsoft.UI.Xaml.Controls.TreeViewNode>");
                    member.Getter = get_259_TreeViewNode_Children;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Content":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new XamlMember(this, "Content", "Object");
                    member.SetIsDependencyProperty();
                    member.Getter = get_260_TreeViewNode_Content;
                    member.Setter = set_260_TreeViewNode_Content;
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Depth":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new XamlMember(this, "Depth", "Int32");
                    member.SetIsDependencyProperty();
                    member.Getter = get_261_TreeViewNode_Depth;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasChildren":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new XamlMember(this, "HasChildren", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_262_TreeViewNode_HasChildren;
                    member.SetIsReadOnly();
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.HasUnrealizedChildren":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new XamlMember(this, "HasUnrealizedChildren", "Boolean");
                    member.Getter = get_263_TreeViewNode_HasUnrealizedChildren;
                    member.Setter = set_263_TreeViewNode_HasUnrealizedChildren;
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.IsExpanded":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new XamlMember(this, "IsExpanded", "Boolean");
                    member.SetIsDependencyProperty();
                    member.Getter = get_264_TreeViewNode_IsExpanded;
                    member.Setter = set_264_TreeViewNode_IsExpanded;
                    break;
                case "Microsoft.UI.Xaml.Controls.TreeViewNode.Parent":
                    xamlUserType = (XamlUserType)GetXamlTypeByName("Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member = new XamlMember(this, "Parent", "Microsoft.UI.Xaml.Controls.TreeViewNode");
                    member.Getter = get_265_TreeViewNode_Parent;
                    member.SetIsReadOnly();
                    break;
            }
            return member;
        }
    }
}
