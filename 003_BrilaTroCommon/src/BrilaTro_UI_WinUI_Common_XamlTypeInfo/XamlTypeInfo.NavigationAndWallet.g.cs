#pragma warning disable 1591, 1573, 0105, 0169  

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
#pragma warning disable 0169
        private void set_2101_DoubleToObjectConverter_TrueValue(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            that.TrueValue = (object)Value;
        }
        private object get_2102_DoubleToObjectConverter_FalseValue(object instance)
        {
            global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            return that.FalseValue;
        }
        private void set_2102_DoubleToObjectConverter_FalseValue(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            that.FalseValue = (object)Value;
        }
        private object get_2103_DoubleToObjectConverter_NullValue(object instance)
        {
            global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            return that.NullValue;
        }
        private void set_2103_DoubleToObjectConverter_NullValue(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            that.NullValue = (object)Value;
        }
        private object get_2104_DoubleToObjectConverter_GreaterThan(object instance)
        {
            global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            return that.GreaterThan;
        }
        private void set_2104_DoubleToObjectConverter_GreaterThan(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            that.GreaterThan = (double)Value;
        }
        private object get_2105_DoubleToObjectConverter_LessThan(object instance)
        {
            global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            return that.LessThan;
        }
        private void set_2105_DoubleToObjectConverter_LessThan(object instance, object Value)
        {
            global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter that = (global::Syncfusion.UI.Xaml.Core.DoubleToObjectConverter)instance;
            that.LessThan = (double)Value;
        }
        private object get_2106_Category_Id(object instance)
        {
            global::BrilaTro.Common.Category that = (global::BrilaTro.Common.Category)instance;
            return that.Id;
        }
        private void set_2106_Category_Id(object instance, object Value)
        {
            global::BrilaTro.Common.Category that = (global::BrilaTro.Common.Category)instance;
            that.Id = (int)Value;
        }
        private object get_2107_Category_Name(object instance)
        {
            global::BrilaTro.Common.Category that = (global::BrilaTro.Common.Category)instance;
            return that.Name;
        }
        private void set_2107_Category_Name(object instance, object Value)
        {
            global::BrilaTro.Common.Category that = (global::BrilaTro.Common.Category)instance;
            that.Name = (string)Value;
        }
        private object get_2108_Category_Tooltip(object instance)
        {
            global::BrilaTro.Common.Category that = (global::BrilaTro.Common.Category)instance;
            return that.Tooltip;
        }
        private void set_2108_Category_Tooltip(object instance, object Value)
        {
            global::BrilaTro.Common.Category that = (global::BrilaTro.Common.Category)instance;
            that.Tooltip = (string)Value;
        }
        private object get_2109_Category_Comment(object instance)
        {
            global::BrilaTro.Common.Category that = (global::BrilaTro.Common.Category)instance;
            return that.Comment;
        }
        private void set_2109_Category_Comment(object instance, object Value)
        {
            global::BrilaTro.Common.Category that = (global::BrilaTro.Common.Category)instance;
            that.Comment = (string)Value;
        }
        private object get_2110_Category_Glyph(object instance)
        {
            global::BrilaTro.Common.Category that = (global::BrilaTro.Common.Category)instance;
            return that.Glyph;
        }
        private void set_2110_Category_Glyph(object instance, object Value)
        {
            global::BrilaTro.Common.Category that = (global::BrilaTro.Common.Category)instance;
            that.Glyph = (global::Microsoft.UI.Xaml.Controls.Symbol)Value;
        }
        private object get_2111_CategoryHeader_Name(object instance)
        {
            global::BrilaTro.Common.CategoryHeader that = (global::BrilaTro.Common.CategoryHeader)instance;
            return that.Name;
        }
        private void set_2111_CategoryHeader_Name(object instance, object Value)
        {
            global::BrilaTro.Common.CategoryHeader that = (global::BrilaTro.Common.CategoryHeader)instance;
            that.Name = (string)Value;
        }
        private object get_2112_CategoryHeader_Comment(object instance)
        {
            global::BrilaTro.Common.CategoryHeader that = (global::BrilaTro.Common.CategoryHeader)instance;
            return that.Comment;
        }
        private void set_2112_CategoryHeader_Comment(object instance, object Value)
        {
            global::BrilaTro.Common.CategoryHeader that = (global::BrilaTro.Common.CategoryHeader)instance;
            that.Comment = (string)Value;
        }
        private object get_2113_ExportCell_PDId(object instance)
        {
            global::BrilaTro.Common.ExportCell that = (global::BrilaTro.Common.ExportCell)instance;
            return that.PDId;
        }
        private void set_2113_ExportCell_PDId(object instance, object Value)
        {
            global::BrilaTro.Common.ExportCell that = (global::BrilaTro.Common.ExportCell)instance;
            that.PDId = (int)Value;
        }
        private object get_2114_ExportCell_Id(object instance)
        {
            global::BrilaTro.Common.ExportCell that = (global::BrilaTro.Common.ExportCell)instance;
            return that.Id;
        }
        private object get_2115_ExportCell_Value(object instance)
        {
            global::BrilaTro.Common.ExportCell that = (global::BrilaTro.Common.ExportCell)instance;
            return that.Value;
        }
        private void set_2115_ExportCell_Value(object instance, object Value)
        {
            global::BrilaTro.Common.ExportCell that = (global::BrilaTro.Common.ExportCell)instance;
            that.Value = (string)Value;
        }
        private object get_2116_ExportCell_Confidence(object instance)
        {
            global::BrilaTro.Common.ExportCell that = (global::BrilaTro.Common.ExportCell)instance;
            return that.Confidence;
        }
        private void set_2116_ExportCell_Confidence(object instance, object Value)
        {
            global::BrilaTro.Common.ExportCell that = (global::BrilaTro.Common.ExportCell)instance;
            that.Confidence = (float?)Value;
        }
        private object get_2117_ExportCell_Background(object instance)
        {
            global::BrilaTro.Common.ExportCell that = (global::BrilaTro.Common.ExportCell)instance;
            return that.Background;
        }
        private void set_2117_ExportCell_Background(object instance, object Value)
        {
            global::BrilaTro.Common.ExportCell that = (global::BrilaTro.Common.ExportCell)instance;
            that.Background = (global::Microsoft.UI.Xaml.Media.SolidColorBrush)Value;
        }
        private object get_2118_ExportCell_Tooltip(object instance)
        {
            global::BrilaTro.Common.ExportCell that = (global::BrilaTro.Common.ExportCell)instance;
            return that.Tooltip;
        }
        private void set_2118_ExportCell_Tooltip(object instance, object Value)
        {
            global::BrilaTro.Common.ExportCell that = (global::BrilaTro.Common.ExportCell)instance;
            that.Tooltip = (string)Value;
        }
        private object get_2119_Wallet_Id(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.Id;
        }
        private void set_2119_Wallet_Id(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.Id = (int?)Value;
        }
        private object get_2120_Wallet_Name(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.Name;
        }
        private void set_2120_Wallet_Name(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.Name = (string)Value;
        }
        private object get_2121_Wallet_Balance(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.Balance;
        }
        private void set_2121_Wallet_Balance(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.Balance = (decimal?)Value;
        }
        private object get_2122_Wallet_ProjectBalance(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.ProjectBalance;
        }
        private void set_2122_Wallet_ProjectBalance(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.ProjectBalance = (decimal?)Value;
        }
        private object get_2123_Wallet_TotalBalance(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.TotalBalance;
        }
        private void set_2123_Wallet_TotalBalance(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.TotalBalance = (decimal?)Value;
        }
        private object get_2124_Wallet_CreditsUsed(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.CreditsUsed;
        }
        private void set_2124_Wallet_CreditsUsed(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.CreditsUsed = (decimal?)Value;
        }
        private object get_2125_Wallet_CreditsIn(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.CreditsIn;
        }
        private void set_2125_Wallet_CreditsIn(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.CreditsIn = (decimal?)Value;
        }
        private object get_2126_Wallet_CreditsOut(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.CreditsOut;
        }
        private void set_2126_Wallet_CreditsOut(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.CreditsOut = (decimal?)Value;
        }
        private object get_2127_Wallet_Transactions(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.Transactions;
        }
        private void set_2127_Wallet_Transactions(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.Transactions = (decimal?)Value;
        }
        private object get_2128_Wallet_UserId(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.UserId;
        }
        private void set_2128_Wallet_UserId(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.UserId = (string)Value;
        }
        private object get_2129_Wallet_Type(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.Type;
        }
        private void set_2129_Wallet_Type(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.Type = (global::BrilaTro.API.GroupRoleType)Value;
        }
        private object get_2130_Wallet_GroupId(object instance)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            return that.GroupId;
        }
        private void set_2130_Wallet_GroupId(object instance, object Value)
        {
            global::BrilaTro.Common.Wallet that = (global::BrilaTro.Common.Wallet)instance;
            that.GroupId = (int?)Value;
        }
        private object get_2131_AuditNavigationParameter_GroupIdFilter(object instance)
        {
            global::BrilaTro.Common.ViewModels.AuditNavigationParameter that = (global::BrilaTro.Common.ViewModels.AuditNavigationParameter)instance;
            return that.GroupIdFilter;
        }
        private void set_2131_AuditNavigationParameter_GroupIdFilter(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.AuditNavigationParameter that = (global::BrilaTro.Common.ViewModels.AuditNavigationParameter)instance;
            that.GroupIdFilter = (int?)Value;
        }
        private object get_2132_AuditNavigationParameter_EntityFilter(object instance)
        {
            global::BrilaTro.Common.ViewModels.AuditNavigationParameter that = (global::BrilaTro.Common.ViewModels.AuditNavigationParameter)instance;
            return that.EntityFilter;
        }
        private void set_2132_AuditNavigationParameter_EntityFilter(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.AuditNavigationParameter that = (global::BrilaTro.Common.ViewModels.AuditNavigationParameter)instance;
            that.EntityFilter = (global::BrilaTro.API.AuditEntity?)Value;
        }
        private object get_2133_AuditNavigationParameter_EntityIdFilter(object instance)
        {
            global::BrilaTro.Common.ViewModels.AuditNavigationParameter that = (global::BrilaTro.Common.ViewModels.AuditNavigationParameter)instance;
            return that.EntityIdFilter;
        }
        private void set_2133_AuditNavigationParameter_EntityIdFilter(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.AuditNavigationParameter that = (global::BrilaTro.Common.ViewModels.AuditNavigationParameter)instance;
            that.EntityIdFilter = (int?)Value;
        }
        private object get_2134_AuditNavigationParameter_AccessTypeFilter(object instance)
        {
            global::BrilaTro.Common.ViewModels.AuditNavigationParameter that = (global::BrilaTro.Common.ViewModels.AuditNavigationParameter)instance;
            return that.AccessTypeFilter;
        }
        private void set_2134_AuditNavigationParameter_AccessTypeFilter(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.AuditNavigationParameter that = (global::BrilaTro.Common.ViewModels.AuditNavigationParameter)instance;
            that.AccessTypeFilter = (global::BrilaTro.API.AuditAccessType?)Value;
        }
        private object get_2135_BaseNavigationParameter_SortColumnDescriptions(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseNavigationParameter that = (global::BrilaTro.Common.ViewModels.BaseNavigationParameter)instance;
            return that.SortColumnDescriptions;
        }
        private void set_2135_BaseNavigationParameter_SortColumnDescriptions(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseNavigationParameter that = (global::BrilaTro.Common.ViewModels.BaseNavigationParameter)instance;
            that.SortColumnDescriptions = (global::Syncfusion.UI.Xaml.Grids.SortColumnDescriptions)Value;
        }
        private object get_2136_BaseParamDefNavigation_PDId(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.PDId;
        }
        private void set_2136_BaseParamDefNavigation_PDId(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.PDId = (int?)Value;
        }
        private object get_2137_BaseParamDefNavigation_PD(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.PD;
        }
        private void set_2137_BaseParamDefNavigation_PD(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.PD = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }
        private object get_2138_BaseParamDefNavigation_Setting(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.Setting;
        }
        private void set_2138_BaseParamDefNavigation_Setting(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.Setting = (global::BrilaTro.API.ParameterDefSettingViewModel)Value;
        }
        private object get_2139_BaseParamDefNavigation_IsManagement(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.IsManagement;
        }
        private void set_2139_BaseParamDefNavigation_IsManagement(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.IsManagement = (bool)Value;
        }
        private object get_2140_BaseParamDefNavigation_IsWizard(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.IsWizard;
        }
        private void set_2140_BaseParamDefNavigation_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.IsWizard = (bool)Value;
        }
        private object get_2141_BaseParamDefNavigation_IsNoClassView(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.IsNoClassView;
        }
        private void set_2141_BaseParamDefNavigation_IsNoClassView(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.IsNoClassView = (bool)Value;
        }
        private object get_2142_BaseParamDefNavigation_IsSimpleView(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.IsSimpleView;
        }
        private void set_2142_BaseParamDefNavigation_IsSimpleView(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.IsSimpleView = (bool)Value;
        }
        private object get_2143_BaseParamDefNavigation_ParamDefCategories(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.ParamDefCategories;
        }
        private void set_2143_BaseParamDefNavigation_ParamDefCategories(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.ParamDefCategories = (global::System.Collections.Generic.List<global::BrilaTro.API.ParameterDefinitionCategory?>)Value;
        }
        private object get_2144_Nullable_HasValue(object instance)
        {
            return ((global::BrilaTro.API.ParameterDefinitionCategory?)instance).HasValue;
        }
        private object get_2145_Nullable_Value(object instance)
        {
            return ((global::BrilaTro.API.ParameterDefinitionCategory?)instance).Value;
        }
        private object get_2146_BaseParamDefNavigation_Groupings(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.Groupings;
        }
        private void set_2146_BaseParamDefNavigation_Groupings(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.Groupings = (global::System.Collections.Generic.List<global::BrilaTro.API.GroupingType?>)Value;
        }
        private object get_2147_Nullable_HasValue(object instance)
        {
            return ((global::BrilaTro.API.GroupingType?)instance).HasValue;
        }
        private object get_2148_Nullable_Value(object instance)
        {
            return ((global::BrilaTro.API.GroupingType?)instance).Value;
        }
        private object get_2149_BaseParamDefNavigation_ValueTypes(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.ValueTypes;
        }
        private void set_2149_BaseParamDefNavigation_ValueTypes(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.ValueTypes = (global::System.Collections.Generic.List<global::BrilaTro.API.ValueType?>)Value;
        }
        private object get_2150_Nullable_HasValue(object instance)
        {
            return ((global::BrilaTro.API.ValueType?)instance).HasValue;
        }
        private object get_2151_Nullable_Value(object instance)
        {
            return ((global::BrilaTro.API.ValueType?)instance).Value;
        }
        private object get_2152_BaseParamDefNavigation_ExcludeValueTypes(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.ExcludeValueTypes;
        }
        private void set_2152_BaseParamDefNavigation_ExcludeValueTypes(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.ExcludeValueTypes = (global::System.Collections.Generic.List<global::BrilaTro.API.ValueType?>)Value;
        }
        private object get_2153_BaseParamDefNavigation_CanManage(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.CanManage;
        }
        private void set_2153_BaseParamDefNavigation_CanManage(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.CanManage = (bool)Value;
        }
        private object get_2154_BaseParamDefNavigation_LoadUsageStats(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            return that.LoadUsageStats;
        }
        private void set_2154_BaseParamDefNavigation_LoadUsageStats(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseParamDefNavigation that = (global::BrilaTro.Common.ViewModels.BaseParamDefNavigation)instance;
            that.LoadUsageStats = (bool?)Value;
        }
        private object get_2155_BaseServiceNavigation_ServiceId(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            return that.ServiceId;
        }
        private void set_2155_BaseServiceNavigation_ServiceId(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            that.ServiceId = (int?)Value;
        }
        private object get_2156_BaseServiceNavigation_ServiceType(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            return that.ServiceType;
        }
        private void set_2156_BaseServiceNavigation_ServiceType(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            that.ServiceType = (global::BrilaTro.API.ServiceTypeViewModel)Value;
        }
        private object get_2157_BaseServiceNavigation_IsHierarchy(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            return that.IsHierarchy;
        }
        private void set_2157_BaseServiceNavigation_IsHierarchy(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            that.IsHierarchy = (bool)Value;
        }
        private object get_2158_BaseServiceNavigation_LoadChildren(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            return that.LoadChildren;
        }
        private void set_2158_BaseServiceNavigation_LoadChildren(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            that.LoadChildren = (bool)Value;
        }
        private object get_2159_BaseServiceNavigation_LoadSummary(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            return that.LoadSummary;
        }
        private void set_2159_BaseServiceNavigation_LoadSummary(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            that.LoadSummary = (bool)Value;
        }
        private object get_2160_BaseServiceNavigation_LoadPreviews(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            return that.LoadPreviews;
        }
        private void set_2160_BaseServiceNavigation_LoadPreviews(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            that.LoadPreviews = (bool)Value;
        }
        private object get_2161_BaseServiceNavigation_SummaryServiceId(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            return that.SummaryServiceId;
        }
        private void set_2161_BaseServiceNavigation_SummaryServiceId(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseServiceNavigation that = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)instance;
            that.SummaryServiceId = (int?)Value;
        }
        private object get_2162_BaseProjectNavigation_Project(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            return that.Project;
        }
        private void set_2162_BaseProjectNavigation_Project(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            that.Project = (global::BrilaTro.API.ProjectViewModel)Value;
        }
        private object get_2163_BaseProjectNavigation_Group(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            return that.Group;
        }
        private void set_2163_BaseProjectNavigation_Group(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            that.Group = (global::BrilaTro.API.GroupViewModel)Value;
        }
        private object get_2164_BaseProjectNavigation_AllCategories(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            return that.AllCategories;
        }
        private void set_2164_BaseProjectNavigation_AllCategories(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            that.AllCategories = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel>)Value;
        }
        private object get_2165_BaseProjectNavigation_FilterCategory(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            return that.FilterCategory;
        }
        private void set_2165_BaseProjectNavigation_FilterCategory(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            that.FilterCategory = (global::BrilaTro.API.ClassesViewModel)Value;
        }
        private object get_2166_BaseProjectNavigation_IsNew(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            return that.IsNew;
        }
        private void set_2166_BaseProjectNavigation_IsNew(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            that.IsNew = (bool)Value;
        }
        private object get_2167_BaseProjectNavigation_ShowDisabled(object instance)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            return that.ShowDisabled;
        }
        private void set_2167_BaseProjectNavigation_ShowDisabled(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BaseProjectNavigation that = (global::BrilaTro.Common.ViewModels.BaseProjectNavigation)instance;
            that.ShowDisabled = (bool)Value;
        }
        private object get_2168_BundlesNavigationParameter_PaymentsPageUri(object instance)
        {
            global::BrilaTro.Common.ViewModels.BundlesNavigationParameter that = (global::BrilaTro.Common.ViewModels.BundlesNavigationParameter)instance;
            return that.PaymentsPageUri;
        }
        private void set_2168_BundlesNavigationParameter_PaymentsPageUri(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BundlesNavigationParameter that = (global::BrilaTro.Common.ViewModels.BundlesNavigationParameter)instance;
            that.PaymentsPageUri = (global::System.Uri)Value;
        }
        private object get_2169_BundlesNavigationParameter_SelectedProject(object instance)
        {
            global::BrilaTro.Common.ViewModels.BundlesNavigationParameter that = (global::BrilaTro.Common.ViewModels.BundlesNavigationParameter)instance;
            return that.SelectedProject;
        }
        private void set_2169_BundlesNavigationParameter_SelectedProject(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BundlesNavigationParameter that = (global::BrilaTro.Common.ViewModels.BundlesNavigationParameter)instance;
            that.SelectedProject = (global::BrilaTro.API.ProjectViewModel)Value;
        }
        private object get_2170_BundlesNavigationParameter_SelectedBundle(object instance)
        {
            global::BrilaTro.Common.ViewModels.BundlesNavigationParameter that = (global::BrilaTro.Common.ViewModels.BundlesNavigationParameter)instance;
            return that.SelectedBundle;
        }
        private void set_2170_BundlesNavigationParameter_SelectedBundle(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.BundlesNavigationParameter that = (global::BrilaTro.Common.ViewModels.BundlesNavigationParameter)instance;
            that.SelectedBundle = (global::BrilaTro.API.BundlesViewModel)Value;
        }
        private object get_2171_DataSetNavigation_IsWizard(object instance)
        {
            global::BrilaTro.Common.ViewModels.DataSetNavigation that = (global::BrilaTro.Common.ViewModels.DataSetNavigation)instance;
            return that.IsWizard;
        }
        private void set_2171_DataSetNavigation_IsWizard(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.DataSetNavigation that = (global::BrilaTro.Common.ViewModels.DataSetNavigation)instance;
            that.IsWizard = (bool)Value;
        }
        private object get_2172_DataSetNavigation_DataSetId(object instance)
        {
            global::BrilaTro.Common.ViewModels.DataSetNavigation that = (global::BrilaTro.Common.ViewModels.DataSetNavigation)instance;
            return that.DataSetId;
        }
        private void set_2172_DataSetNavigation_DataSetId(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.DataSetNavigation that = (global::BrilaTro.Common.ViewModels.DataSetNavigation)instance;
            that.DataSetId = (int?)Value;
        }
        private object get_2173_DataSetNavigation_DatasetPD(object instance)
        {
            global::BrilaTro.Common.ViewModels.DataSetNavigation that = (global::BrilaTro.Common.ViewModels.DataSetNavigation)instance;
            return that.DatasetPD;
        }
        private void set_2173_DataSetNavigation_DatasetPD(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.DataSetNavigation that = (global::BrilaTro.Common.ViewModels.DataSetNavigation)instance;
            that.DatasetPD = (global::BrilaTro.API.ParameterDefViewModel)Value;
        }
        private object get_2174_DataSetNavigation_CanManageFields(object instance)
        {
            global::BrilaTro.Common.ViewModels.DataSetNavigation that = (global::BrilaTro.Common.ViewModels.DataSetNavigation)instance;
            return that.CanManageFields;
        }
        private void set_2174_DataSetNavigation_CanManageFields(object instance, object Value)
        {
            global::BrilaTro.Common.ViewModels.DataSetNavigation that = (global::BrilaTro.Common.ViewModels.DataSetNavigation)instance;
            that.CanManageFields = (bool)Value;
        }
#pragma warning restore 0169
    }
}
