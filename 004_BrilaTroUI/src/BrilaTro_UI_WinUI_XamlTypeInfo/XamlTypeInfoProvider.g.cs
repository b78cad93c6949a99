#pragma warning disable 1591

namespace BrilaTro.UI.BrilaTro_UI_WinUI_XamlTypeInfo
{
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.UI.Xaml.Markup.Compiler"," 3.0.0.2506")]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal partial class XamlTypeInfoProvider
    {
        private void set_6105_CoreViewModel_RefreshCommand(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.RefreshCommand = (global::CommunityToolkit.Mvvm.Input.AsyncRelayCommand)Value;
        }
        private object get_6106_CoreViewModel_ServiceTypes(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.ServiceTypes;
        }
        private void set_6106_CoreViewModel_ServiceTypes(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.ServiceTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ServiceTypeViewModel>)Value;
        }
        private object get_6107_CoreViewModel_DataTypes(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.DataTypes;
        }
        private void set_6107_CoreViewModel_DataTypes(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.DataTypes = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DataTypeViewModel>)Value;
        }
        private object get_6108_CoreViewModel_Persistence(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.Persistence;
        }
        private object get_6109_CoreViewModel_UserPreferences(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.UserPreferences;
        }
        private void set_6109_CoreViewModel_UserPreferences(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.UserPreferences = (global::BrilaTro.Core.ViewModels.UserPreferences)Value;
        }
        private object get_6110_CoreViewModel_BusyText(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.BusyText;
        }
        private void set_6110_CoreViewModel_BusyText(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.BusyText = (string)Value;
        }
        private object get_6111_CoreViewModel_IsBusy(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsBusy;
        }
        private void set_6111_CoreViewModel_IsBusy(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.IsBusy = (bool)Value;
        }
        private object get_6112_CoreViewModel_IsBlocking(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.IsBlocking;
        }
        private void set_6112_CoreViewModel_IsBlocking(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.IsBlocking = (bool)Value;
        }
        private object get_6113_CoreViewModel_BusyProgress(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.BusyProgress;
        }
        private void set_6113_CoreViewModel_BusyProgress(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.BusyProgress = (double)Value;
        }
        private object get_6114_CoreViewModel_Disposed(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.Disposed;
        }
        private void set_6114_CoreViewModel_Disposed(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.Disposed = (bool)Value;
        }
        private object get_6115_CoreViewModel_CancelAll(object instance) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            return that.CancelAll;
        }
        private void set_6115_CoreViewModel_CancelAll(object instance, object Value) {
            global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation> that = (global::BrilaTro.Core.ViewModels.CoreViewModel<global::BrilaTro.UI.ViewModels.DocumentsParamsNavigation>)instance;
            that.CancelAll = (global::System.Threading.CancellationTokenSource)Value;
        }
        private object get_6116_DocumentsViewModel_DocOpenCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocOpenCommand;
        }
        private object get_6117_DocumentsViewModel_DocViewCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocViewCommand;
        }
        private object get_6118_DocumentsViewModel_DocEditCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocEditCommand;
        }
        private object get_6119_DocumentsViewModel_DocSaveToDiskCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocSaveToDiskCommand;
        }
        private object get_6120_DocumentsViewModel_DocResultsCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocResultsCommand;
        }
        private object get_6121_DocumentsViewModel_DocViewHierarchyCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocViewHierarchyCommand;
        }
        private object get_6122_DocumentsViewModel_DocVerifyCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocVerifyCommand;
        }
        private object get_6123_DocumentsViewModel_DocTrainCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocTrainCommand;
        }
        private object get_6124_DocumentsViewModel_DocClassifyCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocClassifyCommand;
        }
        private object get_6125_DocumentsViewModel_DocAuditCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocAuditCommand;
        }
        private object get_6126_DocumentsViewModel_DocProcessCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocProcessCommand;
        }
        private object get_6127_DocumentsViewModel_DocLogsCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocLogsCommand;
        }
        private object get_6128_DocumentsViewModel_NavToParentCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.NavToParentCommand;
        }
        private object get_6129_DocumentsViewModel_DocSaveCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocSaveCommand;
        }
        private object get_6130_DocumentsViewModel_DocDeletePageCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocDeletePageCommand;
        }
        private object get_6131_DocumentsViewModel_ShowHierarchyCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.ShowHierarchyCommand;
        }
        private object get_6132_DocumentsViewModel_NodeSelectedCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.NodeSelectedCommand;
        }
        private object get_6133_DocumentsViewModel_NodeDeselectedCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.NodeDeselectedCommand;
        }
        private object get_6134_DocumentsViewModel_NodeViewCommand(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.NodeViewCommand;
        }
        private object get_6135_DocumentsViewModel_BuilderVM(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.BuilderVM;
        }
        private void set_6135_DocumentsViewModel_BuilderVM(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.BuilderVM = (global::BrilaTro.UI.ViewModels.DocumentVerificationViewModel)Value;
        }
        private object get_6136_DocumentsViewModel_UsageTypes(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.UsageTypes;
        }
        private void set_6136_DocumentsViewModel_UsageTypes(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.UsageTypes = (global::System.Collections.Generic.List<global::DorsaFen.KeyValueCheckPair<global::BrilaTro.API.UsageType, string>>)Value;
        }
        private object get_6137_DocumentsViewModel_IncludeTraining(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.IncludeTraining;
        }
        private void set_6137_DocumentsViewModel_IncludeTraining(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.IncludeTraining = (bool)Value;
        }
        private object get_6138_DocumentsViewModel_Heading(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.Heading;
        }
        private void set_6138_DocumentsViewModel_Heading(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.Heading = (string)Value;
        }
        private object get_6139_DocumentsViewModel_DisplayData(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DisplayData;
        }
        private void set_6139_DocumentsViewModel_DisplayData(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.DisplayData = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.DocumentViewModel>)Value;
        }
        private object get_6140_DocumentViewModel_ClassName(object instance) {
            global::BrilaTro.Common.ViewModels.DocumentViewModel that = (global::BrilaTro.Common.ViewModels.DocumentViewModel)instance;
            return that.ClassName;
        }
        private void set_6140_DocumentViewModel_ClassName(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.DocumentViewModel that = (global::BrilaTro.Common.ViewModels.DocumentViewModel)instance;
            that.ClassName = (string)Value;
        }
        private object get_6141_DocumentViewModel_IsTesting(object instance) {
            global::BrilaTro.Common.ViewModels.DocumentViewModel that = (global::BrilaTro.Common.ViewModels.DocumentViewModel)instance;
            return that.IsTesting;
        }
        private void set_6141_DocumentViewModel_IsTesting(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.DocumentViewModel that = (global::BrilaTro.Common.ViewModels.DocumentViewModel)instance;
            that.IsTesting = (bool)Value;
        }
        private object get_6142_DocumentsViewModel_DocPreviews(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocPreviews;
        }
        private void set_6142_DocumentsViewModel_DocPreviews(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.DocPreviews = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel>)Value;
        }
        private object get_6143_DocumentPreviewViewModel_LayoutDoc(object instance) {
            global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel that = (global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel)instance;
            return that.LayoutDoc;
        }
        private void set_6143_DocumentPreviewViewModel_LayoutDoc(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel that = (global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel)instance;
            that.LayoutDoc = (global::BrilaTro.API.DocumentViewModel)Value;
        }
        private object get_6144_DocumentPreviewViewModel_Doc(object instance) {
            global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel that = (global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel)instance;
            return that.Doc;
        }
        private void set_6144_DocumentPreviewViewModel_Doc(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel that = (global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel)instance;
            that.Doc = (global::BrilaTro.API.DocumentViewModel)Value;
        }
        private object get_6145_DocumentPreviewViewModel_Preview(object instance) {
            global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel that = (global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel)instance;
            return that.Preview;
        }
        private void set_6145_DocumentPreviewViewModel_Preview(object instance, object Value) {
            global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel that = (global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel)instance;
            that.Preview = (global::BrilaTro.Common.ViewModels.DocumentDataViewModel)Value;
        }
        private object get_6146_DocumentsViewModel_SelectedPreview(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.SelectedPreview;
        }
        private void set_6146_DocumentsViewModel_SelectedPreview(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.SelectedPreview = (global::BrilaTro.Common.ViewModels.DocumentPreviewViewModel)Value;
        }
        private object get_6147_DocumentsViewModel_RawTextPreview(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.RawTextPreview;
        }
        private void set_6147_DocumentsViewModel_RawTextPreview(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.RawTextPreview = (string)Value;
        }
        private object get_6148_DocumentsViewModel_DocHierarchy(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DocHierarchy;
        }
        private void set_6148_DocumentsViewModel_DocHierarchy(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.DocHierarchy = (global::System.Collections.Generic.List<global::BrilaTro.API.DocumentTreeNode>)Value;
        }
        private object get_6149_DocumentsViewModel_SelectedNode(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.SelectedNode;
        }
        private void set_6149_DocumentsViewModel_SelectedNode(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.SelectedNode = (global::BrilaTro.API.DocumentTreeNode)Value;
        }
        private object get_6150_DocumentsViewModel_PostProcessingEnabled(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.PostProcessingEnabled;
        }
        private void set_6150_DocumentsViewModel_PostProcessingEnabled(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.PostProcessingEnabled = (bool)Value;
        }
        private object get_6151_DocumentsViewModel_PreProcessingEnabled(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.PreProcessingEnabled;
        }
        private void set_6151_DocumentsViewModel_PreProcessingEnabled(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.PreProcessingEnabled = (bool)Value;
        }
        private object get_6152_DocumentsViewModel_SelectedPreviewDocStream(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.SelectedPreviewDocStream;
        }
        private void set_6152_DocumentsViewModel_SelectedPreviewDocStream(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.SelectedPreviewDocStream = (global::System.IO.Stream)Value;
        }
        private object get_6153_DocumentsViewModel_CanUpload(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanUpload;
        }
        private object get_6154_DocumentsViewModel_CanShowChart(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanShowChart;
        }
        private object get_6155_DocumentsViewModel_CanShowDoc(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanShowDoc;
        }
        private object get_6156_DocumentsViewModel_IsVerification(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.IsVerification;
        }
        private object get_6157_DocumentsViewModel_CanTrain(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanTrain;
        }
        private object get_6158_DocumentsViewModel_CanAnalyzeLayout(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanAnalyzeLayout;
        }
        private object get_6159_DocumentsViewModel_CanDefine(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanDefine;
        }
        private object get_6160_DocumentsViewModel_CanOpenParent(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanOpenParent;
        }
        private object get_6161_DocumentsViewModel_CanExport(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanExport;
        }
        private object get_6162_DocumentsViewModel_CanManage(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanManage;
        }
        private object get_6163_DocumentsViewModel_CanManageBulk(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanManageBulk;
        }
        private object get_6164_DocumentsViewModel_BusyRecording(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.BusyRecording;
        }
        private void set_6164_DocumentsViewModel_BusyRecording(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.BusyRecording = (bool)Value;
        }
        private object get_6165_DocumentsViewModel_CanStartRecord(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanStartRecord;
        }
        private object get_6166_DocumentsViewModel_CanStopRecord(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanStopRecord;
        }
        private object get_6167_DocumentsViewModel_SortState(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.SortState;
        }
        private void set_6167_DocumentsViewModel_SortState(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.SortState = (global::SortIconState)Value;
        }
        private object get_6168_DocumentsViewModel_Summary(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.Summary;
        }
        private void set_6168_DocumentsViewModel_Summary(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.Summary = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.DocumentsSummary>)Value;
        }
        private object get_6169_DocumentsViewModel_SummaryClassActive(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.SummaryClassActive;
        }
        private void set_6169_DocumentsViewModel_SummaryClassActive(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.SummaryClassActive = (global::System.Collections.Generic.List<global::BrilaTro.API.DocumentsSummary>)Value;
        }
        private object get_6170_DocumentsViewModel_SelectedSummary(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.SelectedSummary;
        }
        private void set_6170_DocumentsViewModel_SelectedSummary(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.SelectedSummary = (global::BrilaTro.API.DocumentsSummary)Value;
        }
        private object get_6171_DocumentsViewModel_HierarchyShowBlobs(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.HierarchyShowBlobs;
        }
        private void set_6171_DocumentsViewModel_HierarchyShowBlobs(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.HierarchyShowBlobs = (bool)Value;
        }
        private object get_6172_DocumentsViewModel_FilteredCategories(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.FilteredCategories;
        }
        private void set_6172_DocumentsViewModel_FilteredCategories(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.FilteredCategories = (global::System.Collections.ObjectModel.ObservableCollection<global::BrilaTro.API.ClassesViewModel>)Value;
        }
        private object get_6173_DocumentsViewModel_CanProcess(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanProcess;
        }
        private void set_6173_DocumentsViewModel_CanProcess(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.CanProcess = (bool)Value;
        }
        private object get_6174_DocumentsViewModel_CanStandaloneProcess(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.CanStandaloneProcess;
        }
        private void set_6174_DocumentsViewModel_CanStandaloneProcess(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.CanStandaloneProcess = (bool)Value;
        }
        private object get_6175_DocumentsViewModel_DataLoaded(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.DataLoaded;
        }
        private void set_6175_DocumentsViewModel_DataLoaded(object instance, object Value) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            that.DataLoaded = (bool)Value;
        }
        private object get_6176_DocumentsViewModel_PreviewsLoading(object instance) {
            global::BrilaTro.UI.ViewModels.DocumentsViewModel that = (global::BrilaTro.UI.ViewModels.DocumentsViewModel)instance;
            return that.PreviewsLoading;
        }
    }
}
