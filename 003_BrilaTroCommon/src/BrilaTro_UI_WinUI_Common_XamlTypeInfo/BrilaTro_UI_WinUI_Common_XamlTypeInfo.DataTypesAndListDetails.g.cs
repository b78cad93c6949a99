#pragma warning disable CA2207 // Initialize value type static fields inline

namespace BrilaTro.Common.BrilaTro_UI_WinUI_Common_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    internal partial class XamlTypeInfoProvider
    {
        private global::System.Object get_778_ServiceTypeViewModel_Charges(global::System.Object instance)
        {
            global::BrilaTro.API.ServiceTypeViewModel that = (global::BrilaTro.API.ServiceTypeViewModel)instance;
            global::System.Object result = that.Charges;
            return result;
        }
        private void set_778_ServiceTypeViewModel_Charges(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.ServiceTypeViewModel that = (global::BrilaTro.API.ServiceTypeViewModel)instance;
            that.Charges = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeChargeViewModel>)Value;
        }
        private global::System.Object get_779_ServiceTypeChargeViewModel_Id(global::System.Object instance)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            global::System.Object result = that.Id;
            return result;
        }
        private void set_779_ServiceTypeChargeViewModel_Id(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            that.Id = (global::System.Int32)Value;
        }
        private global::System.Object get_780_ServiceTypeChargeViewModel_ServiceTypeId(global::System.Object instance)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            global::System.Object result = that.ServiceTypeId;
            return result;
        }
        private void set_780_ServiceTypeChargeViewModel_ServiceTypeId(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            that.ServiceTypeId = (global::System.Int32)Value;
        }
        private global::System.Object get_781_ServiceTypeChargeViewModel_Status(global::System.Object instance)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            global::System.Object result = that.Status;
            return result;
        }
        private void set_781_ServiceTypeChargeViewModel_Status(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            that.Status = (global::BrilaTro.API.ChargeStatus)Value;
        }
        private global::System.Object get_782_ServiceTypeChargeViewModel_FromDate(global::System.Object instance)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            global::System.Object result = that.FromDate;
            return result;
        }
        private void set_782_ServiceTypeChargeViewModel_FromDate(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            that.FromDate = (global::System.DateTime)Value;
        }
        private global::System.Object get_783_ServiceTypeChargeViewModel_ToDate(global::System.Object instance)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            global::System.Object result = that.ToDate;
            return result;
        }
        private void set_783_ServiceTypeChargeViewModel_ToDate(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            that.ToDate = (global::System.Nullable<global::System.DateTime>)Value;
        }
        private global::System.Object get_784_ServiceTypeChargeViewModel_Cost(global::System.Object instance)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            global::System.Object result = that.Cost;
            return result;
        }
        private void set_784_ServiceTypeChargeViewModel_Cost(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            that.Cost = (global::System.Nullable<global::System.Decimal>)Value;
        }
        private global::System.Object get_785_ServiceTypeChargeViewModel_Charge(global::System.Object instance)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            global::System.Object result = that.Charge;
            return result;
        }
        private void set_785_ServiceTypeChargeViewModel_Charge(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            that.Charge = (global::System.Nullable<global::System.Decimal>)Value;
        }
        private global::System.Object get_786_ServiceTypeChargeViewModel_Comment(global::System.Object instance)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            global::System.Object result = that.Comment;
            return result;
        }
        private void set_786_ServiceTypeChargeViewModel_Comment(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            that.Comment = (global::System.String)Value;
        }
        private global::System.Object get_787_ServiceTypeChargeViewModel_UserId(global::System.Object instance)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            global::System.Object result = that.UserId;
            return result;
        }
        private void set_787_ServiceTypeChargeViewModel_UserId(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.ServiceTypeChargeViewModel that = (global::BrilaTro.API.ServiceTypeChargeViewModel)instance;
            that.UserId = (global::System.String)Value;
        }
        private global::System.Object get_788_CoreViewModel_DataTypes(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            global::System.Object result = that.DataTypes;
            return result;
        }
        private void set_788_CoreViewModel_DataTypes(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
        }
        private global::System.Object get_789_DataTypeViewModel_Icon(global::System.Object instance)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            global::System.Object result = that.Icon;
            return result;
        }
        private void set_789_DataTypeViewModel_Icon(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            that.Icon = (global::System.String)Value;
        }
        private global::System.Object get_790_DataTypeViewModel_Id(global::System.Object instance)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            global::System.Object result = that.Id;
            return result;
        }
        private void set_790_DataTypeViewModel_Id(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            that.Id = (global::BrilaTro.API.ValueType)Value;
        }
        private global::System.Object get_791_DataTypeViewModel_Name(global::System.Object instance)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            global::System.Object result = that.Name;
            return result;
        }
        private void set_791_DataTypeViewModel_Name(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            that.Name = (global::System.String)Value;
        }
        private global::System.Object get_792_DataTypeViewModel_Description(global::System.Object instance)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            global::System.Object result = that.Description;
            return result;
        }
        private void set_792_DataTypeViewModel_Description(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            that.Description = (global::System.String)Value;
        }
        private global::System.Object get_793_DataTypeViewModel_Category(global::System.Object instance)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            global::System.Object result = that.Category;
            return result;
        }
        private void set_793_DataTypeViewModel_Category(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            that.Category = (global::System.Nullable<global::BrilaTro.API.DataTypeCategory>)Value;
        }
        private global::System.Object get_794_DataTypeViewModel_ValueTypeName(global::System.Object instance)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            global::System.Object result = that.ValueTypeName;
            return result;
        }
        private void set_794_DataTypeViewModel_ValueTypeName(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            that.ValueTypeName = (global::System.String)Value;
        }
        private global::System.Object get_795_DataTypeViewModel_DefaultValue(global::System.Object instance)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            global::System.Object result = that.DefaultValue;
            return result;
        }
        private void set_795_DataTypeViewModel_DefaultValue(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            that.DefaultValue = (global::System.String)Value;
        }
        private global::System.Object get_796_DataTypeViewModel_Data(global::System.Object instance)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            global::System.Object result = that.Data;
            return result;
        }
        private void set_796_DataTypeViewModel_Data(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.API.DataTypeViewModel that = (global::BrilaTro.API.DataTypeViewModel)instance;
            that.Data = (global::System.String)Value;
        }
        private global::System.Object get_797_CoreViewModel_Persistence(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            global::System.Object result = that.Persistence;
            return result;
        }
        private global::System.Object get_798_CoreViewModel_UserPreferences(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            global::System.Object result = that.UserPreferences;
            return result;
        }
        private void set_798_CoreViewModel_UserPreferences(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
        }
        private global::System.Object get_799_CoreViewModel_BusyText(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            global::System.Object result = that.BusyText;
            return result;
        }
        private void set_799_CoreViewModel_BusyText(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BusyText = (global::System.String)Value;
        }
        private global::System.Object get_800_CoreViewModel_IsBusy(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            global::System.Object result = that.IsBusy;
            return result;
        }
        private void set_800_CoreViewModel_IsBusy(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IsBusy = (global::System.Boolean)Value;
        }
        private global::System.Object get_801_CoreViewModel_IsBlocking(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            global::System.Object result = that.IsBlocking;
            return result;
        }
        private void set_801_CoreViewModel_IsBlocking(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.IsBlocking = (global::System.Boolean)Value;
        }
        private global::System.Object get_802_CoreViewModel_BusyProgress(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            global::System.Object result = that.BusyProgress;
            return result;
        }
        private void set_802_CoreViewModel_BusyProgress(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.BusyProgress = (global::System.Double)Value;
        }
        private global::System.Object get_803_CoreViewModel_Disposed(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            global::System.Object result = that.Disposed;
            return result;
        }
        private void set_803_CoreViewModel_Disposed(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.Disposed = (global::System.Boolean)Value;
        }
        private global::System.Object get_804_CoreViewModel_CancelAll(global::System.Object instance)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            global::System.Object result = that.CancelAll;
            return result;
        }
        private void set_804_CoreViewModel_CancelAll(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseNavigationParameter>)instance;
            that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
        }
        private global::System.Object get_805_LoadMoreMasterDetailView_MasterListButton(global::System.Object instance)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            global::System.Object result = that.MasterListButton;
            return result;
        }
        private void set_805_LoadMoreMasterDetailView_MasterListButton(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            that.MasterListButton = (global::Microsoft.UI.Xaml.Controls.Button)Value;
        }
        private global::System.Object get_806_LoadMoreMasterDetailView_MasterListButtonTextBlock(global::System.Object instance)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            global::System.Object result = that.MasterListButtonTextBlock;
            return result;
        }
        private void set_806_LoadMoreMasterDetailView_MasterListButtonTextBlock(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            that.MasterListButtonTextBlock = (global::Microsoft.UI.Xaml.Controls.TextBlock)Value;
        }
        private global::System.Object get_807_LoadMoreMasterDetailView_MasterListButtonText(global::System.Object instance)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            global::System.Object result = that.MasterListButtonText;
            return result;
        }
        private void set_807_LoadMoreMasterDetailView_MasterListButtonText(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            that.MasterListButtonText = (global::System.String)Value;
        }
        private global::System.Object get_808_LoadMoreMasterDetailView_MasterListButtonCommand(global::System.Object instance)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            global::System.Object result = that.MasterListButtonCommand;
            return result;
        }
        private void set_808_LoadMoreMasterDetailView_MasterListButtonCommand(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            that.MasterListButtonCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private global::System.Object get_809_LoadMoreMasterDetailView_MasterListButtonCommandParameter(global::System.Object instance)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            global::System.Object result = that.MasterListButtonCommandParameter;
            return result;
        }
        private void set_809_LoadMoreMasterDetailView_MasterListButtonCommandParameter(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            that.MasterListButtonCommandParameter = (global::System.Object)Value;
        }
        private global::System.Object get_810_LoadMoreMasterDetailView_MasterListButtonVisibility(global::System.Object instance)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            global::System.Object result = that.MasterListButtonVisibility;
            return result;
        }
        private void set_810_LoadMoreMasterDetailView_MasterListButtonVisibility(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            that.MasterListButtonVisibility = (global::Microsoft.UI.Xaml.Visibility)Value;
        }
        private global::System.Object get_811_LoadMoreMasterDetailView_AutoLoadMoreItemsOnScroll(global::System.Object instance)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            global::System.Object result = that.AutoLoadMoreItemsOnScroll;
            return result;
        }
        private void set_811_LoadMoreMasterDetailView_AutoLoadMoreItemsOnScroll(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            that.AutoLoadMoreItemsOnScroll = (global::System.Boolean)Value;
        }
        private global::System.Object get_812_LoadMoreMasterDetailView_LoadMoreItemsCommand(global::System.Object instance)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            global::System.Object result = that.LoadMoreItemsCommand;
            return result;
        }
        private void set_812_LoadMoreMasterDetailView_LoadMoreItemsCommand(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            that.LoadMoreItemsCommand = (global::System.Windows.Input.ICommand)Value;
        }
        private global::System.Object get_813_LoadMoreMasterDetailView_LoadMoreItemsCommandParameter(global::System.Object instance)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            global::System.Object result = that.LoadMoreItemsCommandParameter;
            return result;
        }
        private void set_813_LoadMoreMasterDetailView_LoadMoreItemsCommandParameter(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            that.LoadMoreItemsCommandParameter = (global::System.Object)Value;
        }
        private global::System.Object get_814_LoadMoreMasterDetailView_LoadMoreItemsText(global::System.Object instance)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            global::System.Object result = that.LoadMoreItemsText;
            return result;
        }
        private void set_814_LoadMoreMasterDetailView_LoadMoreItemsText(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            that.LoadMoreItemsText = (global::System.String)Value;
        }
        private global::System.Object get_815_LoadMoreMasterDetailView_LoadMoreItemsVisibility(global::System.Object instance)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            global::System.Object result = that.LoadMoreItemsVisibility;
            return result;
        }
        private void set_815_LoadMoreMasterDetailView_LoadMoreItemsVisibility(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Common.Controls.LoadMoreMasterDetailView that = (global::BrilaTro.Common.Controls.LoadMoreMasterDetailView)instance;
            that.LoadMoreItemsVisibility = (global::Microsoft.UI.Xaml.Visibility)Value;
        }
        private global::System.Object get_816_ListDetailsView_SelectedIndex(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.SelectedIndex;
            return result;
        }
        private void set_816_ListDetailsView_SelectedIndex(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.SelectedIndex = (global::System.Int32)Value;
        }
        private global::System.Object get_817_ListDetailsView_SelectedItem(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.SelectedItem;
            return result;
        }
        private void set_817_ListDetailsView_SelectedItem(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.SelectedItem = (global::System.Object)Value;
        }
        private global::System.Object get_818_ListDetailsView_DetailsTemplate(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.DetailsTemplate;
            return result;
        }
        private void set_818_ListDetailsView_DetailsTemplate(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private global::System.Object get_819_ListDetailsView_DetailsContentTemplateSelector(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.DetailsContentTemplateSelector;
            return result;
        }
        private void set_819_ListDetailsView_DetailsContentTemplateSelector(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsContentTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private global::System.Object get_820_ListDetailsView_ListPaneItemTemplateSelector(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.ListPaneItemTemplateSelector;
            return result;
        }
        private void set_820_ListDetailsView_ListPaneItemTemplateSelector(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListPaneItemTemplateSelector = (global::Microsoft.UI.Xaml.Controls.DataTemplateSelector)Value;
        }
        private global::System.Object get_821_ListDetailsView_DetailsPaneBackground(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.DetailsPaneBackground;
            return result;
        }
        private void set_821_ListDetailsView_DetailsPaneBackground(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsPaneBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private global::System.Object get_822_ListDetailsView_ListPaneBackground(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.ListPaneBackground;
            return result;
        }
        private void set_822_ListDetailsView_ListPaneBackground(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListPaneBackground = (global::Microsoft.UI.Xaml.Media.Brush)Value;
        }
        private global::System.Object get_823_ListDetailsView_ListHeader(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.ListHeader;
            return result;
        }
        private void set_823_ListDetailsView_ListHeader(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListHeader = (global::System.Object)Value;
        }
        private global::System.Object get_824_ListDetailsView_ListHeaderTemplate(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.ListHeaderTemplate;
            return result;
        }
        private void set_824_ListDetailsView_ListHeaderTemplate(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListHeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private global::System.Object get_825_ListDetailsView_ListPaneEmptyContent(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.ListPaneEmptyContent;
            return result;
        }
        private void set_825_ListDetailsView_ListPaneEmptyContent(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListPaneEmptyContent = (global::System.Object)Value;
        }
        private global::System.Object get_826_ListDetailsView_ListPaneEmptyContentTemplate(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.ListPaneEmptyContentTemplate;
            return result;
        }
        private void set_826_ListDetailsView_ListPaneEmptyContentTemplate(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListPaneEmptyContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private global::System.Object get_827_ListDetailsView_DetailsHeader(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.DetailsHeader;
            return result;
        }
        private void set_827_ListDetailsView_DetailsHeader(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsHeader = (global::System.Object)Value;
        }
        private global::System.Object get_828_ListDetailsView_DetailsHeaderTemplate(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.DetailsHeaderTemplate;
            return result;
        }
        private void set_828_ListDetailsView_DetailsHeaderTemplate(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsHeaderTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private global::System.Object get_829_ListDetailsView_ListPaneWidth(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.ListPaneWidth;
            return result;
        }
        private void set_829_ListDetailsView_ListPaneWidth(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListPaneWidth = (global::System.Double)Value;
        }
        private global::System.Object get_830_ListDetailsView_NoSelectionContent(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.NoSelectionContent;
            return result;
        }
        private void set_830_ListDetailsView_NoSelectionContent(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.NoSelectionContent = (global::System.Object)Value;
        }
        private global::System.Object get_831_ListDetailsView_NoSelectionContentTemplate(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.NoSelectionContentTemplate;
            return result;
        }
        private void set_831_ListDetailsView_NoSelectionContentTemplate(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.NoSelectionContentTemplate = (global::Microsoft.UI.Xaml.DataTemplate)Value;
        }
        private global::System.Object get_832_ListDetailsView_ViewState(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.ViewState;
            return result;
        }
        private global::System.Object get_833_ListDetailsView_ListCommandBar(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.ListCommandBar;
            return result;
        }
        private void set_833_ListDetailsView_ListCommandBar(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.ListCommandBar = (global::Microsoft.UI.Xaml.Controls.CommandBar)Value;
        }
        private global::System.Object get_834_ListDetailsView_DetailsCommandBar(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.DetailsCommandBar;
            return result;
        }
        private void set_834_ListDetailsView_DetailsCommandBar(global::System.Object instance, global::System.Object Value)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            that.DetailsCommandBar = (global::Microsoft.UI.Xaml.Controls.CommandBar)Value;
        }
        private global::System.Object get_835_ListDetailsView_CompactModeThresholdWidth(global::System.Object instance)
        {
            global::BrilaTro.Helpers.Controls.ListDetailsView that = (global::BrilaTro.Helpers.Controls.ListDetailsView)instance;
            global::System.Object result = that.CompactModeThresholdWidth;
            return result;
        }
    }
}
