#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    internal partial class XamlTypeInfoProvider
    {
        private void set_5695_CloningViewModel_IntervalDays(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.UI.ViewModels.CloningViewModel)instance;
            that.IntervalDays = (global::System.Int32)Value;
        }

        private object get_5696_BasePersistenceSelectedViewModel_Categories(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.Categories;
        }

        private object get_5697_BasePersistenceSelectedViewModel_Services(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.Services;
        }

        private object get_5698_BasePersistenceSelectedViewModel_Service(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BasePersistenceSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.Service;
        }

        private object get_5699_BaseSelectedViewModel_PrevSelectedItem(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.PrevSelectedItem;
        }
        private void set_5699_BaseSelectedViewModel_PrevSelectedItem(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.PrevSelectedItem = (global::BrilaTro.API.CloneOptions)Value;
        }

        private object get_5700_BaseSelectedViewModel_SelectedItem(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.SelectedItem;
        }
        private void set_5700_BaseSelectedViewModel_SelectedItem(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.SelectedItem = (global::BrilaTro.API.CloneOptions)Value;
        }

        private object get_5701_BaseSelectedViewModel_SelectedItems(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.SelectedItems;
        }
        private void set_5701_BaseSelectedViewModel_SelectedItems(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.SelectedItems = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.CloneOptions>)Value;
        }

        private object get_5702_CloneOptions_Classes(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Classes;
        }
        private void set_5702_CloneOptions_Classes(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Classes = (global::System.Boolean)Value;
        }

        private object get_5703_CloneOptions_ProjectUsers(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.ProjectUsers;
        }
        private void set_5703_CloneOptions_ProjectUsers(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.ProjectUsers = (global::System.Boolean)Value;
        }

        private object get_5704_CloneOptions_Service(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Service;
        }
        private void set_5704_CloneOptions_Service(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Service = (global::System.Boolean)Value;
        }

        private object get_5705_CloneOptions_ServiceRecursive(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.ServiceRecursive;
        }
        private void set_5705_CloneOptions_ServiceRecursive(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.ServiceRecursive = (global::System.Boolean)Value;
        }

        private object get_5706_CloneOptions_ServiceDefSettings(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.ServiceDefSettings;
        }
        private void set_5706_CloneOptions_ServiceDefSettings(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.ServiceDefSettings = (global::System.Boolean)Value;
        }

        private object get_5707_CloneOptions_ParamDefSettings(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.ParamDefSettings;
        }
        private void set_5707_CloneOptions_ParamDefSettings(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.ParamDefSettings = (global::System.Boolean)Value;
        }

        private object get_5708_CloneOptions_ParamDefCategories(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.ParamDefCategories;
        }
        private void set_5708_CloneOptions_ParamDefCategories(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.ParamDefCategories = (global::System.Collections.ObjectModel.ObservableCollection<System.Nullable<global::BrilaTro.API.ParameterDefinitionCategory>>)Value;
        }

        private object get_5709_CloneOptions_Ratings(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Ratings;
        }
        private void set_5709_CloneOptions_Ratings(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Ratings = (global::System.Boolean)Value;
        }

        private object get_5710_CloneOptions_Documents(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Documents;
        }
        private void set_5710_CloneOptions_Documents(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Documents = (global::System.Boolean)Value;
        }

        private object get_5711_CloneOptions_DocumentFromId(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentFromId;
        }
        private void set_5711_CloneOptions_DocumentFromId(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentFromId = (global::System.Nullable<global::System.Int32>)Value;
        }

        private object get_5712_CloneOptions_DocumentToId(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentToId;
        }
        private void set_5712_CloneOptions_DocumentToId(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentToId = (global::System.Nullable<global::System.Int32>)Value;
        }

        private object get_5713_CloneOptions_DocumentDescending(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentDescending;
        }
        private void set_5713_CloneOptions_DocumentDescending(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentDescending = (global::System.Nullable<global::System.Boolean>)Value;
        }

        private object get_5714_CloneOptions_DocumentIds(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentIds;
        }
        private void set_5714_CloneOptions_DocumentIds(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentIds = (global::System.Collections.ObjectModel.ObservableCollection<global::System.Int32>)Value;
        }

        private object get_5715_CloneOptions_DocumentCategoriesSrc(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentCategoriesSrc;
        }
        private void set_5715_CloneOptions_DocumentCategoriesSrc(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentCategoriesSrc = (global::System.Collections.ObjectModel.ObservableCollection<global::System.Nullable<global::System.Int32>>)Value;
        }

        private object get_5716_Nullable_HasValue(object instance)
        {
            var that = (global::System.Nullable<global::System.Int32>)instance;
            return that.HasValue;
        }

        private object get_5717_Nullable_Value(object instance)
        {
            var that = (global::System.Nullable<global::System.Int32>)instance;
            return that.Value;
        }

        private object get_5718_CloneOptions_DocumentCategoriesDst(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentCategoriesDst;
        }
        private void set_5718_CloneOptions_DocumentCategoriesDst(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentCategoriesDst = (global::System.Collections.ObjectModel.ObservableCollection<global::System.Nullable<global::System.Int32>>)Value;
        }

        private object get_5719_CloneOptions_SkipDocs(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.SkipDocs;
        }
        private void set_5719_CloneOptions_SkipDocs(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.SkipDocs = (global::System.Collections.Generic.Dictionary<global::BrilaTro.API.UsageType, global::System.Collections.ObjectModel.ObservableCollection<global::System.String>>)Value;
        }

        private object get_5720_Collection_Count(object instance)
        {
            var that = (global::System.Collections.ObjectModel.Collection<global::System.String>)instance;
            return that.Count;
        }

        private object get_5721_CloneOptions_SkipStatus(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.SkipStatus;
        }
        private void set_5721_CloneOptions_SkipStatus(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.SkipStatus = (global::System.Collections.Generic.Dictionary<global::BrilaTro.API.DocumentStatus, global::System.Collections.ObjectModel.ObservableCollection<global::System.String>>)Value;
        }

        private object get_5722_CloneOptions_DocumentMaxDegreeOfParallelism(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentMaxDegreeOfParallelism;
        }
        private void set_5722_CloneOptions_DocumentMaxDegreeOfParallelism(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentMaxDegreeOfParallelism = (global::System.Int32)Value;
        }

        private object get_5723_CloneOptions_DocumentsDeletedState(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentsDeletedState;
        }
        private void set_5723_CloneOptions_DocumentsDeletedState(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentsDeletedState = (global::System.Boolean)Value;
        }

        private object get_5724_CloneOptions_DocumentsDataSet(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentsDataSet;
        }
        private void set_5724_CloneOptions_DocumentsDataSet(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentsDataSet = (global::System.Boolean)Value;
        }

        private object get_5725_CloneOptions_DocumentsInbox(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentsInbox;
        }
        private void set_5725_CloneOptions_DocumentsInbox(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentsInbox = (global::System.Boolean)Value;
        }

        private object get_5726_CloneOptions_DocumentsOutBox(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentsOutBox;
        }
        private void set_5726_CloneOptions_DocumentsOutBox(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentsOutBox = (global::System.Boolean)Value;
        }

        private object get_5727_CloneOptions_DocumentsDefinitions(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentsDefinitions;
        }
        private void set_5727_CloneOptions_DocumentsDefinitions(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentsDefinitions = (global::System.Boolean)Value;
        }

        private object get_5728_CloneOptions_DocumentsTraining(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentsTraining;
        }
        private void set_5728_CloneOptions_DocumentsTraining(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentsTraining = (global::System.Boolean)Value;
        }

        private object get_5729_CloneOptions_DocumentsLabelling(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentsLabelling;
        }
        private void set_5729_CloneOptions_DocumentsLabelling(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentsLabelling = (global::System.Boolean)Value;
        }

        private object get_5730_CloneOptions_DocumentData(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.DocumentData;
        }
        private void set_5730_CloneOptions_DocumentData(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.DocumentData = (global::System.Boolean)Value;
        }

        private object get_5731_CloneOptions_Parameters(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Parameters;
        }
        private void set_5731_CloneOptions_Parameters(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Parameters = (global::System.Boolean)Value;
        }

        private object get_5732_CloneOptions_Verifications(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Verifications;
        }
        private void set_5732_CloneOptions_Verifications(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Verifications = (global::System.Boolean)Value;
        }

        private object get_5733_CloneOptions_RedoVerifications(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.RedoVerifications;
        }
        private void set_5733_CloneOptions_RedoVerifications(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.RedoVerifications = (global::System.Boolean)Value;
        }

        private object get_5734_CloneOptions_Work(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Work;
        }
        private void set_5734_CloneOptions_Work(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Work = (global::System.Boolean)Value;
        }

        private object get_5735_CloneOptions_Audit(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Audit;
        }
        private void set_5735_CloneOptions_Audit(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Audit = (global::System.Boolean)Value;
        }

        private object get_5736_CloneOptions_Logs(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Logs;
        }
        private void set_5736_CloneOptions_Logs(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Logs = (global::System.Boolean)Value;
        }

        private object get_5737_CloneOptions_Transactions(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Transactions;
        }
        private void set_5737_CloneOptions_Transactions(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Transactions = (global::System.Boolean)Value;
        }

        private object get_5738_CloneOptions_Payments(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Payments;
        }
        private void set_5738_CloneOptions_Payments(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Payments = (global::System.Boolean)Value;
        }

        private object get_5739_CloneOptions_ProviderProjects(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.ProviderProjects;
        }
        private void set_5739_CloneOptions_ProviderProjects(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.ProviderProjects = (global::System.Boolean)Value;
        }

        private object get_5740_CloneOptions_ProviderModels(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.ProviderModels;
        }
        private void set_5740_CloneOptions_ProviderModels(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.ProviderModels = (global::System.Boolean)Value;
        }

        private object get_5741_CloneOptions_Checks(object instance)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            return that.Checks;
        }
        private void set_5741_CloneOptions_Checks(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.API.CloneOptions)instance;
            that.Checks = (global::BrilaTro.API.CloneChecks)Value;
        }

        private object get_5742_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.ProcessSelectedItemsCollectionChanged;
        }
        private void set_5742_BaseSelectedViewModel_ProcessSelectedItemsCollectionChanged(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.ProcessSelectedItemsCollectionChanged = (global::System.Boolean)Value;
        }

        private object get_5743_BaseSelectedViewModel_FilterSelectedItemChanges(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.FilterSelectedItemChanges;
        }
        private void set_5743_BaseSelectedViewModel_FilterSelectedItemChanges(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.FilterSelectedItemChanges = (global::System.Boolean)Value;
        }

        private object get_5744_BaseSelectedViewModel_Completed(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.Completed;
        }
        private void set_5744_BaseSelectedViewModel_Completed(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.Completed = (global::System.Action<global::BrilaTro.API.CloneOptions>)Value;
        }

        private object get_5745_BaseSelectedViewModel_Cancelled(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.Cancelled;
        }
        private void set_5745_BaseSelectedViewModel_Cancelled(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseSelectedViewModel<global::BrilaTro.API.CloneOptions, global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.Cancelled = (global::System.Action<global::BrilaTro.API.CloneOptions>)Value;
        }

        private object get_5746_BaseViewModel_Project(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.Project;
        }

        private object get_5747_BaseViewModel_IsSimpleView(object instance)
        {
            var that = (global::BrilaTro.Common.ViewModels.BaseViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.IsSimpleView;
        }

        private object get_5748_CoreViewModel_IsDebugEnabled(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.IsDebugEnabled;
        }

        private object get_5749_CoreViewModel_Context(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.Context;
        }

        private object get_5750_CoreViewModel_Title(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.Title;
        }
        private void set_5750_CoreViewModel_Title(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.Title = (global::System.String)Value;
        }

        private object get_5751_CoreViewModel_InfoMessage(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.InfoMessage;
        }
        private void set_5751_CoreViewModel_InfoMessage(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.InfoMessage = (global::System.String)Value;
        }

        private object get_5752_CoreViewModel_CurrentUser(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.CurrentUser;
        }

        private object get_5753_CoreViewModel_CurrentUserId(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.CurrentUserId;
        }

        private object get_5754_CoreViewModel_IsLoggedIn(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.IsLoggedIn;
        }

        private object get_5755_CoreViewModel_UserId(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.UserId;
        }
        private void set_5755_CoreViewModel_UserId(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.UserId = (global::System.String)Value;
        }

        private object get_5756_CoreViewModel_DispatcherQueue(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.DispatcherQueue;
        }

        private object get_5757_CoreViewModel_NavigationParameter(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.NavigationParameter;
        }
        private void set_5757_CoreViewModel_NavigationParameter(object instance, global::System.Object Value)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            that.NavigationParameter = (global::BrilaTro.Common.ViewModels.BaseServiceNavigation)Value;
        }

        private object get_5758_CoreViewModel_DisableNavigationPropertyChanges(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.DisableNavigationPropertyChanges;
        }

        private object get_5759_CoreViewModel_DisablePropertyChangeTrigger(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.DisablePropertyChangeTrigger;
        }

        private object get_5760_CoreViewModel_UnsavedChanges(object instance)
        {
            var that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.Common.ViewModels.BaseServiceNavigation>)instance;
            return that.UnsavedChanges;
        }
    }
}
#pragma warning restore 1591
