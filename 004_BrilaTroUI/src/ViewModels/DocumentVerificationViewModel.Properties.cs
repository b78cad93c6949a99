/*
 * Holds the state half of the verification view model. Most members are backing fields wrapped in
 * properties that raise change notifications through SetProperty. These cover result data,
 * parameters, custom-training definitions, the field hierarchy and its selections, per-page
 * scales, zoom, pointer and touch positions, and publish-option flags. The constructor wires three
 * async commands to document handlers. Derived values such as TotalScales,
 * UseableCustomTrainingDefinitions and FilterGroupings are recomputed on every read from that
 * state and from NavigationParameter and UserPreferences. SetFilters builds filter groupings from
 * the studio/test mode or the service type id, and stores them in user preferences only when no
 * complete set is there yet.
 */
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.API;
using BrilaTro.Common.Controls;
using BrilaTro.UI.Converters;
using BrilaTro.UI.Models;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Media.Ocr;
using Microsoft.UI.Xaml.Data;
using Tesseract;
using Exception = System.Exception;
using Field = BrilaTro.UI.Models.FieldInfoHierarchy;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
{
    private string _verificationStatus;
    private ObservableCollection<DocumentDataViewModel> _resultData;

    private ObservableCollection<DocumentParameterViewModel> _parameters;
    private ObservableCollection<DocumentParameterViewModel> _allparameters;

    private ObservableCollection<ParameterDefViewModel> _customTrainingDefinitions;
    
    private ObservableCollection<ParameterDefViewModel> _unusedCustomTrainingDefinitions;
    private ObservableCollection<DocumentParameterViewModel> _customTrainedParameters;

    /// <summary>
    /// Starts as an empty list, so SelectedFields can be enumerated before anything has been
    /// selected.
    /// </summary>
    private List<Field> _selectedFields = new();
    private FieldInfoHierarchy _fields;
    private ObservableCollection<FieldInfoHierarchyBasicView> _basicFields;
    private FieldInfoHierarchy _selectedfield;
    private FieldInfoHierarchyBasicView _selectedBasicField;
    private FieldInfoHierarchy _selectedVerField;
    private int _suspiciousSymbolCount;
    public Func<FieldInfoHierarchy, Task<bool>> BeforeVerification;
    public Func<FieldInfoHierarchy, Task<bool>> AfterVerification;

    /// <summary>
    /// Per-page scale factors indexed by page, combined pairwise in TotalScales; a null entry
    /// counts as 1 there.
    /// </summary>
    private List<double?> _bitmapScales = new();
    private List<double?> _providerScales = new();
    private bool _allowDeletePage = false;
    private bool _canDeletePage = false;
    private double _pointX = 0;
    private double _pointY = 0;
    private double _uiPointX = 0;
    private double _uiPointY = 0;
    private double _zoom = 1; //default 1:1
    private Point _scrollPoint = new(0, 0);
    private List<TouchEventArgs> _touchEvents = new();
    private TouchEventArgs _lasttouch = default;
    private int _selectedPageIndex;
    private int _pageIndexBase = 0;
    private LineIndicatorPosition _indicatorPosition;
    /// <summary>
    /// Defaults for the verification status and the publish options; the nullable bools start with
    /// a concrete value rather than null.
    /// </summary>
    private DocumentStatus? _verifiedStatus = DocumentStatus.notprocessed;
    private bool? _verifyOnPublish = false;
    private bool? _customCodeOnPublish = true;
    private bool? _workflowCodeOnPublish = true;
    private bool? _utilitiesOnPublish = true;
    private bool? _webhooksOnPublish = true;

    /// <summary>
    /// Null means the value has not been read yet; the VerificationControls getter fills it from
    /// user preferences on first access and caches it.
    /// </summary>
    private bool? _verificationControls = default;
    private VerificationVisibleConverter _verificationConverter = new();

    /// <summary>
    /// The CommunityToolkit source generator turns this field into a public IsViewer property with
    /// change notification; the same applies to _isVerification below.
    /// </summary>
    [ObservableProperty]
    private bool _isViewer;

    [ObservableProperty]
    private bool _isVerification;
    private int? _labelledDocCount;
    private OcrEngine _ocrEngine;
    private TesseractEngine _tesseractOcrEngine;
    private Pix _pagePix;
    private int _tesPageIndex;
    /// <summary>
    /// Sets the title and turns off automatic triggering of the selected item when data is set. It
    /// then binds the commands to their handlers. ReprocessCommand can execute only while
    /// CanVerify("Process") returns true; its document argument is ignored by that check.
    /// </summary>
    public DocumentVerificationViewModel()
    {
        Title = "Verification";
        AutoTriggerSelectedItemOnDataSet = false;
        ShowHierarchyCommand = new AsyncRelayCommand<DocumentViewModel>(ProcessDocumentsAsync);
        ShowProcessingLogCommand = new AsyncRelayCommand<DocumentViewModel>(CommandLogsDocActionAsync);
        ReprocessCommand = new AsyncRelayCommand<DocumentViewModel>(ProcessDocumentAsync, c => CanVerify("Process"));
    }

    #region Controller

    /// <summary>
    /// Raises a change notification for Fields without replacing the value, so bindings re-read the
    /// same hierarchy and redraw.
    /// </summary>
    public void RaizeRedraw()
    {
        RaisePropertyChanged("Fields");
    }

    public AsyncRelayCommand<DocumentViewModel> ShowHierarchyCommand { get; }
    public AsyncRelayCommand<DocumentViewModel> ShowProcessingLogCommand { get; }
    public AsyncRelayCommand<DocumentViewModel> ReprocessCommand { get; }

    public event EventHandler<float> OnZoom;
    #endregion Controller
    #region Content

    /// <summary>
    /// Reads NavigationParameter without a null check, so it must be set before this property is
    /// bound.
    /// </summary>
    public bool CanUpload => NavigationParameter.Project != null;

    public string VerificationStatus
    {
        get => _verificationStatus;
        set => SetProperty(ref _verificationStatus, value);
    }

    public ObservableCollection<DocumentDataViewModel> ResultData
    {
        get => _resultData;
        set => SetProperty(ref _resultData, value);
    }

    public ObservableCollection<DocumentParameterViewModel> Parameters
    {
        get => _parameters;
        set => SetProperty(ref _parameters, value);
    }

    public ObservableCollection<DocumentParameterViewModel> AllParameters
    {
        get => _allparameters;
        set => SetProperty(ref _allparameters, value);
    }

    public ObservableCollection<ParameterDefViewModel> CustomTrainingDefinitions
    {
        get => _customTrainingDefinitions;
        set => SetProperty(ref _customTrainingDefinitions, value);
    }

    /// <summary>
    /// Computed on every read, returning a new collection each time. Layout and Cluster groups are
    /// dropped from the navigation's selectable training groups, and only definitions whose
    /// Grouping is in the remaining list are kept. If the navigation or its group list is null, the
    /// result is null. Each definition is expected to have a Grouping, since .Value is taken on it.
    /// </summary>
    public ObservableCollection<ParameterDefViewModel> UseableCustomTrainingDefinitions
    {
        get
        {
            List<GroupingType?> groupingList = NavigationParameter
                ?.SelectabelForTrainingGroups
                ?.Where(grouping => grouping != GroupingType.Layout && grouping != GroupingType.Cluster)
                .ToList();
	        
            return groupingList == null ? null 
                : CustomTrainingDefinitions?.Where(c => groupingList.Contains(c.Grouping!.Value)).ToObservableCollection()!;
        }
    }

    public ObservableCollection<ParameterDefViewModel> UnusedCustomTrainingDefinitions
    {
        get => _unusedCustomTrainingDefinitions;
        set => SetProperty(ref _unusedCustomTrainingDefinitions, value);
    }

    public ObservableCollection<DocumentParameterViewModel> CustomTrainedParameters
    {
        get => _customTrainedParameters;
        set => SetProperty(ref _customTrainedParameters, value);
    }

    public FieldInfoHierarchy Fields
    {
        get => _fields;
        set => SetProperty(ref _fields, value);
    }

    public ObservableCollection<FieldInfoHierarchyBasicView> BasicFields
    {
        get => _basicFields;
        set => SetProperty(ref _basicFields, value);
    }

    public FieldInfoHierarchy SelectedField
    {
        get => _selectedfield;
        set => SetProperty(ref _selectedfield, value);
    }

    public FieldInfoHierarchyBasicView SelectedBasicField
    {
        get => _selectedBasicField;
        set => SetProperty(ref _selectedBasicField, value);
    }

    public List<Field> SelectedFields
    {
        get => _selectedFields;
        set => SetProperty(ref _selectedFields, value);
    }

    public FieldInfoHierarchy SelectedVerField
    {
        get => _selectedVerField;
        set => SetProperty(ref _selectedVerField, value);
    }

    public int SuspiciousSymbolCount
    {
        get => _suspiciousSymbolCount;
        set => SetProperty(ref _suspiciousSymbolCount, value);
    }

    public List<double?> BitmapScales
    {
        get => _bitmapScales;
        set => SetProperty(ref _bitmapScales, value);
    }

    public List<double?> ProviderScales
    {
        get => _providerScales;
        set => SetProperty(ref _providerScales, value);
    }

    public bool AllowDeletePage
    {
        get => _allowDeletePage;
        set => SetProperty(ref _allowDeletePage, value);
    }

    public bool CanDeletePage
    {
        get => _canDeletePage;
        set => SetProperty(ref _canDeletePage, value);
    }

    public double Zoom
    {
        get => _zoom;
        set => SetProperty(ref _zoom, value);
    }

    /// <summary>
    /// Method form of the Zoom property; it returns the same value.
    /// </summary>
    public double GetZoom()
    {
        return Zoom;
    }
    public Point ScrollPoint
    {
        get => _scrollPoint;
        set => SetProperty(ref _scrollPoint, value);
    }

    /// <summary>
    /// Builds one effective scale per page from the provider scale and the bitmap scale at that
    /// index, both defaulting to 1 when null. A bitmap scale of infinity is ignored. For example,
    /// provider [2, null] and bitmap [0.5] give 2×0.5 = 1 for page 0. Page 1 has no bitmap entry,
    /// so it gets its provider scale, 1, and the result is [1, 1]. ProviderScales must not be null.
    /// </summary>
    public List<double> TotalScales
    {
        get
        {
            var list = new List<double>();

            // An empty provider list yields the single scale 1, so callers always get at least one
            // entry.
            if (_providerScales?.Count == 0)
                return new List<double>(1) { 1 };

            for (var i = 0; i < _providerScales.Count; i++)
            {
                double? pScale = _providerScales[i] ?? 1;
                if (_bitmapScales?.Count > i)
                {
                    double? bScale = _bitmapScales[i] ?? 1;

                    // Infinity is skipped so a bad bitmap scale cannot turn the product into
                    // infinity; the provider scale is used alone.
                    if (bScale.HasValue && double.IsInfinity(bScale.Value))
                        list.Add(pScale.Value);
                    else if (bScale.HasValue && pScale.HasValue)
                        list.Add(pScale.Value * bScale.Value);
                    else if (!pScale.HasValue)
                        list.Add(bScale.Value);
                    else
                        list.Add(pScale.Value);
                }
                else
                    list.Add(pScale.Value);
            }

            return list.Count > 0 ? list : new List<double>(1) { 1 };
        }
    }

    public double PointX
    {
        get => _pointX;
        set => SetProperty(ref _pointX, value);
    }

    public double PointY
    {
        get => _pointY;
        set => SetProperty(ref _pointY, value);
    }

    public double UIPointX
    {
        get => _uiPointX;
        set => SetProperty(ref _uiPointX, value);
    }

    public double UIPointY
    {
        get => _uiPointY;
        set => SetProperty(ref _uiPointY, value);
    }

    /// <summary>
    /// Packs the stored PointX/PointY pair into a Point; GetUIPointerPosition does the same for the
    /// separate UIPointX/UIPointY pair.
    /// </summary>
    public Point GetPointerPosition()
    {
        return new Point(PointX, PointY);
    }

    public Point GetUIPointerPosition()
    {
        return new Point(UIPointX, UIPointY);
    }

    public List<TouchEventArgs> TouchEvents
    {
        get => _touchEvents;
        set => SetProperty(ref _touchEvents, value);
    }

    public TouchEventArgs LastTouch
    {
        get => _lasttouch;
        set => SetProperty(ref _lasttouch, value);
    }

    public int SelectedPageIndex
    {
        get => _selectedPageIndex;
        set => SetProperty(ref _selectedPageIndex, value);
    }

    public int PageIndexBase
    {
        get => _pageIndexBase;
        set => SetProperty(ref _pageIndexBase, value);
    }

    public LineIndicatorPosition IndicatorPosition
    {
        get => _indicatorPosition;
        set => SetProperty(ref _indicatorPosition, value);
    }

    /// <summary>
    /// The getter takes the user preference the first time, falling back to true when preferences
    /// are unavailable, then reuses the cached value.
    /// </summary>
    public bool VerificationControls
    {
        get
        {
            _verificationControls ??=
                UserPreferences?.DocumentDesignerPreferences.VerificationControls ?? true;

            return _verificationControls.Value;
        }
        set
        {
            // The preference is written only when PropertyChangeTriggerEditorChange is set; other
            // assignments change just the in-memory value.
            if (PropertyChangeTriggerEditorChange)
            {
                UserPreferences.DocumentDesignerPreferences.VerificationControls = value;
            }

            SetProperty(ref _verificationControls, value);
        }
    }

    /// <summary>
    /// Looks up stored groupings by service type id, taken from Service, else from the navigation's
    /// ServiceType, else 0. An empty FilterGroupings is returned when preferences hold none.
    /// </summary>
    public FilterGroupings FilterGroupings =>
        UserPreferences?.DocumentDesignerPreferences?.GetFilterGroupings(Service?.ServiceTypeId ?? NavigationParameter.ServiceType?.Id ?? 0)
        ?? new();

    public List<ParameterDefViewModel> FieldDefinitions { get; set; }

    public bool Loading { get; set; }

    public bool IgnoreTableEvents { get; set; }

    public bool IsEditingField { get; set; }

    public bool IsCanvasPointerPressed { get; set; }

    #endregion Content

    #region Events

    public event EventHandler<bool> Published;
    public event EventHandler<bool> Resetting;
    public event EventHandler<Field> FieldValueChanged;

    /// <summary>
    /// Raise the public events with this view model as sender; nothing happens when no handler is
    /// attached.
    /// </summary>
    private void OnPublish(bool published)
    {
        Published?.Invoke(this, published);
    }

    private void OnResetting(bool dispose = false)
    {
        Resetting?.Invoke(this, dispose);
    }

    private void OnFieldValueChanged(in Field field)
    {
        FieldValueChanged?.Invoke(this, field);
    }

    /// <summary>
    /// Event handler that forwards a field's value change to FieldValueChanged subscribers.
    /// </summary>
    private void Field_ValueChanged(object sender, Field e)
    {
        OnFieldValueChanged(e);
    }

    #endregion


    /// <summary>
    /// Flips studio mode and re-runs SetFilters, which reads IsStudio. The flip must come first, or
    /// the filters would be built for the old mode. LoadCustomTrainingAsync is called without
    /// await, and the final await is on a completed task, so the method returns without waiting for
    /// the training load.
    /// </summary>
    public async Task EnableStudioAsync()
    {
        NavigationParameter.IsStudio = !NavigationParameter.IsStudio;
        SetFilters(NavigationParameter, Service?.ServiceTypeId ?? NavigationParameter.ServiceType.Id);

        LoadCustomTrainingAsync();

        RaiseNavigationPropertyChanged(nameof(IsCustomLabelleing));
        RaiseNavigationPropertyChanged(nameof(IsStudio));
        RaisePropertyChanged("Fields");
        await Task.FromResult(true);
    }

    /// <summary>
    /// Returns every GroupingType value except those passed in; for example, excluding Column and
    /// table leaves all the other groupings.
    /// </summary>
    public static ObservableCollection<GroupingType> GetDefaultGroupings(params GroupingType[] exclude) =>
        Utilities.GetEnumValues<GroupingType>().Except(exclude).ToObservableCollection();

    /// <summary>
    /// Studio mode or a test-usage document takes priority over the service type. It hides Column
    /// and table from controls, Column from the canvas, and sets both the training and intersecting
    /// layout lists on n. Otherwise the service type id picks the groupings. For example, 48 or 49
    /// hide only Column on both controls and canvas. Ids 8, 10 and 80–82 also set the training
    /// layouts. Any other id hides Column and table on both.
    /// </summary>
    public void SetFilters(in VerificationNavigation n, int? serviceTypeId)
    {
        // The id is resolved in this order: the argument, then Service, then the navigation's
        // ServiceType, then 0.
        var controlFilterGroupings = new FilterGroupings(serviceTypeId ?? Service?.ServiceTypeId ?? NavigationParameter.ServiceType?.Id ?? 0);

        if (n.IsStudio || n.VerificationDoc?.Usage == UsageType.test)
        {
            controlFilterGroupings.FilterGroupingsControls =
                GetDefaultGroupings(GroupingType.Column, GroupingType.table);

            controlFilterGroupings.FilterGroupingsCanvas = GetDefaultGroupings(GroupingType.Column);

	        n.SelectableForTrainingLayouts =
            [
                Layout.Custom, Layout.Table, Layout.Column, Layout.Form, Layout.Layout, Layout.Text
	        ];

	        n.SelectableForIntersectingLayouts =
            [
                Layout.Verify, Layout.VerificationColumn
	        ];
        }
        else
        {
            switch (serviceTypeId)
            {
                case 8:
                case 10:
                case 80:
                case 81:
                case 82:
                    controlFilterGroupings.FilterGroupingsControls =
                        GetDefaultGroupings(GroupingType.Column, GroupingType.table);
                    controlFilterGroupings.FilterGroupingsCanvas = GetDefaultGroupings(GroupingType.Column);

	                n.SelectableForTrainingLayouts =
                    [
                        Layout.Custom, Layout.Table, Layout.Column, Layout.Form, Layout.Layout, Layout.Text
	                ];

	                break;
                case 48:
                case 49:
                    controlFilterGroupings.FilterGroupingsControls = GetDefaultGroupings(GroupingType.Column);
                    controlFilterGroupings.FilterGroupingsCanvas = GetDefaultGroupings(GroupingType.Column);

	                break;
                case 30:
                case 31:
                case 32:
                case 50:
                    controlFilterGroupings.FilterGroupingsControls =
                        GetDefaultGroupings(GroupingType.Column, GroupingType.table);
                    controlFilterGroupings.FilterGroupingsCanvas =
                        GetDefaultGroupings(GroupingType.Column, GroupingType.table);

	                break;
                default:
                    controlFilterGroupings.FilterGroupingsControls =
                        GetDefaultGroupings(GroupingType.Column, GroupingType.table);
                    controlFilterGroupings.FilterGroupingsCanvas =
                        GetDefaultGroupings(GroupingType.Column, GroupingType.table);

	                break;
            }
        }

        // When stored preferences already hold both lists, the computed groupings are discarded,
        // so the first complete set stays in place. The layout lists were already assigned on n by
        // this point.
        if (FilterGroupings?.FilterGroupingsCanvas != null && FilterGroupings.FilterGroupingsControls != null)
            return;

        UserPreferences.DocumentDesignerPreferences.AddFilterGroupings(controlFilterGroupings);
    }

    /// <summary>
    /// Prefers the id of a category named "default", matched case-insensitively, first in the
    /// navigation's AllCategories and then in Categories. Only if neither has one does it fall back
    /// to the class id of the verification document, then of the plain document. Null is returned
    /// when all are missing.
    /// </summary>
    public int? GetClassId()
    {
        var classId = NavigationParameter.AllCategories?.FirstOrDefault(c =>
                          string.Equals(c.Name, "default", StringComparison.InvariantCultureIgnoreCase))?.Id
                      ?? Categories?.FirstOrDefault(c =>
                          string.Equals(c.Name, "default", StringComparison.InvariantCultureIgnoreCase))?.Id;

        classId ??= NavigationParameter.VerificationDoc?.ClassId ?? NavigationParameter.Doc?.ClassId;

        return classId;
    }

    /// <summary>
    /// Returns the Parameters collection itself rather than a copy, so changes by the caller show
    /// up in bound views.
    /// </summary>
    public ObservableCollection<DocumentParameterViewModel> GetDocEditableParameters()
    {
        return Parameters;

    }

    public void UpdateEditableParameters(ObservableCollection<DocumentParameterViewModel> data)
    {
        if (data == null)
            return;
    }

    public override async Task RefreshAsync(bool checkUnsaved = true)
    {
        await base.RefreshAsync(checkUnsaved);
    }
}
