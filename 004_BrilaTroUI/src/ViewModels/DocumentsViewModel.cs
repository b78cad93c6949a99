/*
 * Backs a document list screen with commands, capability flags and preview, hierarchy and
 * recording state. The constructor builds one command per document action; most pass a permission
 * keyword to CanCommand, so the same document can enable some actions and not others. Capability
 * properties combine Tools.CanDoService permission checks with the inherited NavigationParameter,
 * mainly its Project, Doc and FilterUsage. CreateSubscriptions and DestroySubscriptions are a pair
 * on the message bus, so custom-training messages reach RefreshCustomTraining only between those
 * two calls. Fields marked ObservableProperty become generated public properties that raise change
 * notifications.
 */
using BrilaTro.Common.Converters;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.UI.Controls;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using DorsaFen;
using Microsoft.Win32;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Syncfusion.Data;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Storage;
using Windows.Media.Capture;
using Windows.UI.Popups;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;
using DocumentsSummary = BrilaTro.API.DocumentsSummary;
using MessageBus = BrilaTro.Common.MessageBus;
using ServiceOptions = BrilaTro.API.ServiceOptions;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class DocumentsViewModel : BasePersistenceDataViewModel<BrilaTro.Common.ViewModels.DocumentViewModel, DocumentsNavigation>
    {
        /// <summary>
        /// Backs BuilderVM. Like the other hand-written properties here, it goes through
        /// SetProperty, which raises PropertyChanged only when the value actually changes.
        /// </summary>
        private DocumentVerificationViewModel _builderVM;
        private List<KeyValueCheckPair<UsageType, string>> _usageTypes;
        /// <summary>
        /// The source generator turns this into a public FilteredCategories property. The
        /// initializer means bindings see an empty collection rather than null until something
        /// replaces it.
        /// </summary>
        [ObservableProperty]
        private ObservableCollection<ClassesViewModel> filteredCategories = new ObservableCollection<ClassesViewModel>();

        private bool _includeTraining;
        private string _Heading;

        private ObservableCollection<BrilaTro.Common.ViewModels.DocumentViewModel> _displayData;
        private ObservableCollection<DocumentPreviewViewModel> _docPreviews;
        private DocumentPreviewViewModel _prevSelectedPreview;
        private DocumentPreviewViewModel _selectedPreview;

        private Encoding _rawTextEncoding;
        private string _plainTextPreView;

        private List<DocumentTreeNode> _docHierarchy;
        private DocumentTreeNode _selectedNode;

        /// <summary>
        /// Generates HierarchyShowBlobs from this lower-case field name.
        /// </summary>
        [ObservableProperty]
        private bool hierarchyShowBlobs;

        private bool _postProcessingEnabled = false;
        private bool _preProcessingEnabled = false;
      
        private Stream _selectedPreviewDocStream;

        /// <summary>
        /// The generator strips the leading underscore, so the generated property is CanProcess.
        /// The same happens for CanStandaloneProcess and DataLoaded below.
        /// </summary>
        [ObservableProperty]
        private bool _canProcess;

        [ObservableProperty]
        private bool _canStandaloneProcess;

        /// <summary>
        /// Starts false, so DataLoaded reads false until code sets it.
        /// </summary>
        [ObservableProperty]
        private bool _dataLoaded = false;

        private bool _busyRecording = false;

        private SortIconState _sortState;

        /// <summary>
        /// Delegate for reading editor content. IsSimpleDocumentEditor is true only when both this
        /// and setRichEditData are assigned.
        /// </summary>
        private Func<string, Task<byte[]>> getRichEditData;

        private Func<byte[], string, Task> setRichEditData;

        [ObservableProperty]
        private bool previewsLoading;

        private CancellationTokenSource _cancelLoadTokenSource;

        private DocumentsSummary _selectedSummary;
        private bool _ignoreChange;
        private bool _isCustomLabelling;
        private bool? _customCodeOnPublish = true;
        private bool? _workflowCodeOnPublish = true;
        private bool? _utilitiesOnPublish = true;
        private bool? _webhooksOnPublish = true;

        /// <summary>
        /// Created empty here, so the field is never null unless code later assigns null to it.
        /// </summary>
        private ObservableCollection<DocumentsSummary> _summary = new ObservableCollection<DocumentsSummary>();
        private List<DocumentsSummary> _summaryClassActive = new List<DocumentsSummary>();
        /// <summary>
        /// Sets the title, then creates every command. Each permission-checked command sends its
        /// parameter and a keyword to CanCommand. Several keywords are shared: "View" gates View,
        /// Logs and NavToParent. AutoTriggerSelectedItemOnDataSet is set on the base class after
        /// all commands exist.
        /// </summary>
        public DocumentsViewModel() : base()
        {
            this.Title = "Documents";

            // The lambda awaits the handler so the command's task completes only when the handler
            // does. The second lambda receives the same document parameter to decide whether the
            // command can execute.
            DocOpenCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandOpenDocActionAsync(d),
                         (d) => CanCommand(d, "Open"));

            DocViewCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandViewDocActionAsync(d),
                             (d) => CanCommand(d, "View"));

            DocEditCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandEditDocActionAsync(d),
                              (d) => CanCommand(d, "Edit"));

            DocSaveToDiskCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandSaveToDiskDocActionAsync(d),
                                   (d) => CanCommand(d, "Download"));

            // Results and Verify both check the "Verify" keyword, so a document enables both of
            // them or neither.
            DocResultsCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandDocResultsActionAsync(d),
                                       (d) => CanCommand(d, "Verify"));

            DocVerifyCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandVerifyDocActionAsync(d),
                                (d) => CanCommand(d, "Verify"));

            DocTrainCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandTrainDocActionAsync(d),
                                (d) => CanCommand(d, "Train"));

            DocClassifyCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandClassifyDocActionAsync(d),
                (d) => CanCommand(d, "Classify"));

            DocAuditCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandAuditDocActionAsync(d),
                                (d) => CanCommand(d, "Audit"));

            DocProcessCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandProcessDocActionAsync(d),
               (d) => CanCommand(d, "Process"));

            DocLogsCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandLogsDocActionAsync(d),
                                   (d) => CanCommand(d, "View"));

            // DocViewHierarchyCommand and ShowHierarchyCommand run the same handler under the same
            // "ViewHierarchy" check, so either one can be bound with identical behaviour.
            DocViewHierarchyCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandShowDocumentHierarchyActionAsync(d),
               (d) => CanCommand(d, "ViewHierarchy"));

            ShowHierarchyCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandShowDocumentHierarchyActionAsync(d),
               (d) => CanCommand(d, "ViewHierarchy"));

            NavToParentCommand = new AsyncRelayCommand<DocumentViewModel>(async (d) => await CommandNavToParent(d),
                                (d) => CanCommand(d, "View"));

            // Takes a byte array instead of a document and has no canExecute predicate, so
            // CanCommand never gates it. The same holds for DocDeletePageCommand with its PageInfo
            // parameter.
            DocSaveCommand = new AsyncRelayCommand<byte[]>(async (d) => await CommandSaveDocActionAsync(d));

            DocDeletePageCommand = new AsyncRelayCommand<PageInfo>(async (p) => await CommandDeleteDocPageActionAsync(p));

            // The node commands are synchronous RelayCommands with no predicate, so selecting,
            // deselecting or viewing a tree node runs its action immediately.
            NodeSelectedCommand = new RelayCommand<DocumentTreeNode>(NodeSelectedCommandAction);

            NodeDeselectedCommand = new RelayCommand(NodeDeselectedCommandAction);

            NodeViewCommand = new RelayCommand<DocumentTreeNode>(ViewNodeCommandAction);

            AutoTriggerSelectedItemOnDataSet = false;
        }
       
        /// <summary>
        /// Calls the base first so its subscriptions are registered, then adds the custom-training
        /// handler. The handler ignores its vm argument and forwards the message Value to
        /// RefreshCustomTraining on this instance.
        /// </summary>
        protected override void CreateSubscriptions()
        {
            base.CreateSubscriptions();
            MessageBus.Subscribe<DocumentsViewModel, MessageBus.CustomTrainingMessage>(this, (vm, t) =>
            {
                RefreshCustomTraining(t.Value);
            });

        }
        /// <summary>
        /// Mirrors CreateSubscriptions: the base teardown runs first, then Unsubscribe is called
        /// with only this recipient rather than a particular message type.
        /// </summary>
        protected override void DestroySubscriptions()
        {
            base.DestroySubscriptions();
            MessageBus.Unsubscribe<DocumentsViewModel>(this);
        }

        public AsyncRelayCommand<DocumentViewModel> DocOpenCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> DocViewCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> DocEditCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> DocSaveToDiskCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> DocResultsCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> DocViewHierarchyCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> DocVerifyCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> DocTrainCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> DocClassifyCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> DocAuditCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> DocProcessCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> DocLogsCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> NavToParentCommand { get; private set; }

        public AsyncRelayCommand<byte[]> DocSaveCommand { get; private set; }

        public AsyncRelayCommand<PageInfo> DocDeletePageCommand { get; private set; }

        public AsyncRelayCommand<DocumentViewModel> ShowHierarchyCommand { get; private set; }

        public RelayCommand<DocumentTreeNode> NodeSelectedCommand { get; private set; }

        public RelayCommand NodeDeselectedCommand { get; private set; }
        public RelayCommand<DocumentTreeNode> NodeViewCommand { get; private set; }

        public DocumentVerificationViewModel BuilderVM { get => _builderVM; set => SetProperty(ref _builderVM, value); }

        public List<KeyValueCheckPair<UsageType, string>> UsageTypes { get => _usageTypes; set => SetProperty(ref _usageTypes, value); }

        public bool IncludeTraining { get => _includeTraining; set => SetProperty(ref _includeTraining, value); }

        public string Heading { get => _Heading; set => SetProperty(ref _Heading, value); }

        /// <summary>
        /// Lazily creates the collection on first read. If null is assigned, the next read silently
        /// creates a new empty collection, and no change notification is raised for that
        /// replacement. DocPreviews below follows the same rule.
        /// </summary>
        public virtual ObservableCollection<BrilaTro.Common.ViewModels.DocumentViewModel> DisplayData { get => _displayData ?? (_displayData = new ObservableCollection<BrilaTro.Common.ViewModels.DocumentViewModel>()); set => SetProperty(ref _displayData, value); }

        public virtual ObservableCollection<DocumentPreviewViewModel> DocPreviews { get => _docPreviews ?? (_docPreviews = new ObservableCollection<DocumentPreviewViewModel>()); set => SetProperty(ref _docPreviews, value); }

        public virtual DocumentPreviewViewModel SelectedPreview { get => _selectedPreview; set { SetProperty(ref _selectedPreview, value); } }

        public string RawTextPreview { get => _plainTextPreView; set => SetProperty(ref _plainTextPreView, value); }

        public List<DocumentTreeNode> DocHierarchy { get => _docHierarchy; set => SetProperty(ref _docHierarchy, value); }

        public DocumentTreeNode SelectedNode { get => _selectedNode; set => SetProperty(ref _selectedNode, value); }

        public bool PostProcessingEnabled { get => _postProcessingEnabled; set => SetProperty(ref _postProcessingEnabled, value); }

        public bool PreProcessingEnabled { get => _preProcessingEnabled; set => SetProperty(ref _preProcessingEnabled, value); }

        public Stream SelectedPreviewDocStream { get => _selectedPreviewDocStream; set => SetProperty(ref _selectedPreviewDocStream, value); }

        /// <summary>
        /// Returns false when there is no project, and the &amp;&amp; short-circuit then skips all
        /// three permission calls. Otherwise any one upload permission is enough. For example, a
        /// user with only "UploadTrainingDocs" still gets true.
        /// </summary>
        public bool CanUpload
        {
            get
            {
                return NavigationParameter?.Project != null && (Tools.CanDoService(Context, NavigationParameter?.Project, Service, null, "UploadProcessDocs", null)
                    || Tools.CanDoService(Context, NavigationParameter?.Project, Service, null, "UploadTrainingDocs", null)
                    || Tools.CanDoService(Context, NavigationParameter?.Project, Service, null, "UploadLayoutAnalysisDocs", null));
            }
        }

        /// <summary>
        /// Requires management mode and a project. It is also true with no document, or with a
        /// document linked to more than one other. LinkedDocsCount 1 gives false, and a null count
        /// also gives false because the lifted comparison null &gt; 1 is false.
        /// </summary>
        public virtual bool CanShowChart
        {
            get
            {
                return (NavigationParameter?.IsManagement ?? false) &&
                       NavigationParameter?.Project != null && (NavigationParameter?.Doc == null || NavigationParameter?.Doc?.LinkedDocsCount > 1);
            }
        }

        public virtual bool CanShowDoc
        {
            get
            {
                return (NavigationParameter?.IsManagement ?? false) &&
                       NavigationParameter?.Doc != null;
            }
        }

        public virtual bool IsVerification => Tools.GetIsVerification(Context, NavigationParameter?.Project, NavigationParameter?.Doc, SelectedItem);

        /// <summary>
        /// The "Train" permission is required. It must also come with either a Training usage
        /// filter or the IsTraining flag, so the permission alone is not enough in other views.
        /// </summary>
        public virtual bool CanTrain
        {
            get
            {
                return Tools.CanDoService(Context, NavigationParameter?.Project, Service, null, "Train", null) &&
                       (NavigationParameter.FilterUsage == UsageType.Training || NavigationParameter.IsTraining);
            }
        }

        public virtual bool CanAnalyzeLayout => Tools.CanDoService(Context, NavigationParameter?.Project, Service, null, "AnalyzeLayoutDocs", null) && NavigationParameter.FilterUsage == UsageType.Training;

        /// <summary>
        /// If ServiceType is null, the null-conditional chain yields null, and null == true is
        /// false. It also requires the usage filter to be exactly None.
        /// </summary>
        public virtual bool CanDefine => ServiceType?.Options.HasFlag(ServiceOptions.CanLabelLines) == true && NavigationParameter.FilterUsage == UsageType.None;

        /// <summary>
        /// The navigated document and the selected item are checked separately, so either one
        /// having a MasterId enables the parent action.
        /// </summary>
        public virtual bool CanOpenParent => NavigationParameter?.Doc?.MasterId != null || SelectedItem?.MasterId != null;

        /// <summary>
        /// Reads the inherited Project rather than NavigationParameter.Project. Either manage or
        /// download permission allows export.
        /// </summary>
        public virtual bool CanExport
        {
            get
            {
                return Tools.CanDoService(Context, Project, Service, null, "ManageDocs", null) ||
                       Tools.CanDoService(Context, Project, Service, null, "DownloadDocs", null);
            }
        }

        public virtual bool CanManage => Tools.CanDoService(Context, Project, Service, null, "ManageDocs", null);

        /// <summary>
        /// Bulk management needs the manage permission and a view that is not the simple view.
        /// </summary>
        public virtual bool CanManageBulk => CanManage && !IsSimpleView;


        /// <summary>
        /// CanStartRecord and CanStopRecord are derived from this flag, so both are re-announced
        /// after every assignment. This happens even when SetProperty found no change.
        /// </summary>
        public bool BusyRecording
        {
            get => _busyRecording;
            set
            {
                SetProperty(ref _busyRecording, value);
                RaisePropertyChanged(nameof(CanStartRecord));
                RaisePropertyChanged(nameof(CanStopRecord));
            }
        }

        /// <summary>
        /// False while recording or when the service type lacks the MicrophoneInput flag. With no
        /// usage filter it is true; with a filter it must be Recording. For example, a Training
        /// filter gives false.
        /// </summary>
        public bool CanStartRecord
        {
            get
            {
                if (!BusyRecording && ServiceType?.Options.HasFlag(ServiceOptions.MicrophoneInput) == true)
                {
                    return NavigationParameter.FilterUsage != null ? NavigationParameter.FilterUsage == UsageType.Recording : true;
                }
                return false;
            }
        }
        /// <summary>
        /// The mirror of CanStartRecord: the same flag and filter rules apply, but it requires
        /// BusyRecording to be true. So at most one of the two can be true at a time.
        /// </summary>
        public bool CanStopRecord
        {
            get
            {
                if (BusyRecording && ServiceType?.Options.HasFlag(ServiceOptions.MicrophoneInput) == true)
                {
                    return NavigationParameter.FilterUsage != null ? NavigationParameter.FilterUsage == UsageType.Recording : true;
                }
                return false;
            }
        }

        public SortIconState SortState
        {
            get => _sortState;
            set => SetProperty(ref _sortState, value);
        }

        /// <summary>
        /// SetSelectedItemsIsChecked, BindChildren and AreElementChangesEnabled all return true
        /// unconditionally, while AreEditorChangesEnabled defers to the base class result.
        /// </summary>
        public override bool SetSelectedItemsIsChecked()
        {
            return true;
        }

        public override bool BindChildren()
        {
            return true;
        }

        public override bool AreEditorChangesEnabled()
        {
            return base.AreEditorChangesEnabled();
        }

        public override bool AreElementChangesEnabled()
        {
            return true;
        }

        /// <summary>
        /// True only when both rich-edit delegates are set. With neither or just one of them
        /// assigned it returns false.
        /// </summary>
        private bool IsSimpleDocumentEditor()
        {
            return getRichEditData != null && setRichEditData != null;
        }
    }
}
