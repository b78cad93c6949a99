/*
 * Builds a bindable tree that mirrors a FieldInfoHierarchy, flattening values reached through the
 * record, its parameter, parameter definition, latest verification and transform parent into
 * nullable properties on each node. Every setter goes through SetProperty from BindableBase. The
 * copying constructor recurses over child fields, so one call on a root builds the whole subtree.
 * GetCheckedFields walks that tree to pick out nodes whose UX.IsChecked is set. DisposeAsync tears
 * the tree down from the leaves up.
 */
using BrilaTro.API;
using BrilaTro.Common;
using DorsaFen;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.Models;

public partial class FieldInfoHierarchyBasicView : BindableBase, IAsyncDisposable
{
    /// <summary>
    /// Null until assigned when the parameterless constructor is used; GetCheckedFields and
    /// DisposeAsync dereference it without a check, so it must be set before either runs.
    /// </summary>
    private ObservableCollection<FieldInfoHierarchyBasicView> _children;
    private int? _paramId;
    private int? _paramSourceId;
    private string _fieldId;
    private int? _depth;
    private int? _index;
    private int? _pageIndex;
    private int? _paramIndex;
    private int? _transformParentIndex;
    private int? _transformParentParamIndex;
    private int? _paramDefIndex;
    private Layout? _layout;
    private string _name;
    private string _paramdefName;
    private string _value;
    private string _paramValue;
    private string _latestVerificationValue;
    private double? _confidence;
    private string _confidenceDisplay;
    private decimal? _charge;
    private Availability? _availability;
    private Availability? _paramDefAvailability;
    private VerificationType? _verificationType;
    private VerificationStatus? _verificationStatus;
    private int? _verificationCount;
    private string _blockInfoString;
    private bool? _isNew;
    private bool? _isTraining;
    private bool? _isTrained;
    private string _trainedStatus;

    /// <summary>
    /// Leaves every property null, including Children, so callers fill the node through the
    /// setters.
    /// </summary>
    public FieldInfoHierarchyBasicView() { }
    
    /// <summary>
    /// The argument and its Children list must be non-null. Only the chains after Rec,
    /// TransformParent and the deeper members use null-conditional access. When Rec is null, every
    /// record-derived property stays null while Depth and Index are still copied.
    /// </summary>
    public FieldInfoHierarchyBasicView(FieldInfoHierarchy field)
    {
        ParamId = field.Rec?.Parameter?.Id;
        FieldId = field.Rec?.FieldId;
        ParamSourceId = field.Rec?.Parameter?.SourceId;
        Depth = field.Depth;
        Index = field.Index;
        PageIndex = field.Rec?.PageIndex;
        ParamIndex = field.Rec?.Parameter?.Index;
        // Both transform-parent values are null when the field has no transform parent, not zero.
        TransformParentIndex = field.TransformParent?.Index;
        TransformParentParamIndex = field.TransformParent?.Rec?.Parameter?.Index;
        ParamDefIndex = field.Rec?.Parameter?.ParamDef?.Index;
        Layout = field.Rec?.Layout;
        Name = field.Rec?.Name;
        ParamDefName = field.Rec?.Parameter?.ParamDef?.Name;
        Value = field.Rec?.Value;
        ParamValue = field.Rec?.Parameter?.Value;
        LatestVerificationValue = field.Rec?.Parameter?.LatestVerification?.Value;
        Confidence = field.Rec?.Confidence;
        ConfidenceDisplay = field.Rec?.ConfidenceDisplay;
        Charge = field.Rec?.Charge;
        Availability = field.Rec?.Parameter?.Availability;
        ParamDefAvailability = field.Rec?.Parameter?.ParamDef?.Availability;
        VerificationType = field.Rec?.Parameter?.LatestVerification?.Type;
        VerificationStatus = field.Rec?.Parameter?.LatestVerification?.Status;
        // Null when the parameter has no Verifications collection; an empty collection gives 0, so
        // the two cases stay distinct.
        VerificationCount = field.Rec?.Parameter?.Verifications?.Count;
        BlockInfoString = field.Rec?.BlockInfoString;
        IsNew = field.Rec?.IsNew;
        IsTrained = field.Rec?.IsTrained;
        IsTraining = field.Rec?.IsTraining;
        TrainedStatus = field.Rec?.TrainedStatus;
        // ConvertAll calls this constructor on each child, recursing once per tree level. A root
        // with two children, each with one child, produces three nested constructor calls below
        // the root.
        Children = field.Children.ConvertAll(f => new FieldInfoHierarchyBasicView(f)).ToObservableCollection();
    }

    public ObservableCollection<FieldInfoHierarchyBasicView> Children
    {
        get => _children;
        set => SetProperty(ref _children, value);
    }

    public int? ParamId
    {
        get => _paramId;
        set => SetProperty(ref _paramId, value);
    }
    
    public int? ParamSourceId
    {
        get => _paramSourceId;
        set => SetProperty(ref _paramSourceId, value);
    }

    public string FieldId
    {
        get => _fieldId;
        set => SetProperty(ref _fieldId, value);
    }

    public int? Depth
    {
        get => _depth;
        set => SetProperty(ref _depth, value);
    }

    public int? Index
    {
        get => _index;
        set => SetProperty(ref _index, value);
    }

    public int? PageIndex
    {
        get => _pageIndex;
        set => SetProperty(ref _pageIndex, value);
    }

    public int? ParamIndex
    {
        get => _paramIndex;
        set => SetProperty(ref _paramIndex, value);
    }

    public int? TransformParentIndex
    {
        get => _transformParentIndex;
        set => SetProperty(ref _transformParentIndex, value);
    }

    public int? TransformParentParamIndex
    {
        get => _transformParentParamIndex;
        set => SetProperty(ref _transformParentParamIndex, value);
    }

    public int? ParamDefIndex
    {
        get => _paramDefIndex;
        set => SetProperty(ref _paramDefIndex, value);
    }

    public Layout? Layout
    {
        get => _layout;
        set => SetProperty(ref _layout, value);
    }
    
    public string Name
    {
        get => _name;
        set => SetProperty(ref _name, value);
    }
    
    public string ParamDefName
    {
        get => _paramdefName;
        set => SetProperty(ref _paramdefName, value);
    }

    public string Value
    {
        get => _value;
        set => SetProperty(ref _value, value);
    }

    public string ParamValue
    {
        get => _paramValue;
        set => SetProperty(ref _paramValue, value);
    }

    public string LatestVerificationValue
    {
        get => _latestVerificationValue;
        set => SetProperty(ref _latestVerificationValue, value);
    }

    public double? Confidence
    {
        get => _confidence;
        set => SetProperty(ref _confidence, value);
    }

    public string ConfidenceDisplay
    {
        get => _confidenceDisplay;
        set => SetProperty(ref _confidenceDisplay, value);
    }

    public decimal? Charge
    {
        get => _charge;
        set => SetProperty(ref _charge, value);
    }

    public Availability? Availability
    {
        get => _availability;
        set => SetProperty(ref _availability, value);
    }

    public Availability? ParamDefAvailability
    {
        get => _paramDefAvailability;
        set => SetProperty(ref _paramDefAvailability, value);
    }

    public VerificationType? VerificationType
    {
        get => _verificationType;
        set => SetProperty(ref _verificationType, value);
    }

    public VerificationStatus? VerificationStatus
    {
        get => _verificationStatus;
        set => SetProperty(ref _verificationStatus, value);
    }

    public int? VerificationCount
    {
        get => _verificationCount;
        set => SetProperty(ref _verificationCount, value);
    }

    public string BlockInfoString
    {
        get => _blockInfoString;
        set => SetProperty(ref _blockInfoString, value);
    }

    public bool? IsNew
    {
        get => _isNew;
        set => SetProperty(ref _isNew, value);
    }

    public bool? IsTraining
    {
        get => _isTraining;
        set => SetProperty(ref _isTraining, value);
    }

    public bool? IsTrained
    {
        get => _isTrained;
        set => SetProperty(ref _isTrained, value);
    }

    public string TrainedStatus
    {
        get => _trainedStatus;
        set => SetProperty(ref _trainedStatus, value);
    }
    
    /// <summary>
    /// Walks the tree depth-first and returns matches in pre-order, each node before its
    /// descendants. If the root is unchecked and child A and A's own child are checked, the result
    /// is [A, A's child]. An unchecked node's descendants are still visited.
    /// </summary>
    public static List<FieldInfoHierarchyBasicView> GetCheckedFields(FieldInfoHierarchyBasicView field)
    {
        // Each recursive call builds its own list, which the caller merges with AddRange.
        var checkedFields = new List<FieldInfoHierarchyBasicView>();
        if (field.UX.IsChecked)
            checkedFields.Add(field);
        
        foreach (var child in field.Children)
            checkedFields.AddRange(GetCheckedFields(child));
        
        return checkedFields;
    }

    /// <summary>
    /// Disposes children one at a time, each awaited before the next starts, so every subtree is
    /// fully torn down before its siblings.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        await foreach (var child in Children.ToAsyncEnumerable())
            await child.DisposeAsync();
        
        // Runs only after the loop ends, because changing the collection while it is being
        // enumerated would break the enumeration. Setting the property to null afterwards goes
        // through SetProperty, so bindings see the tree removed.
        Children.Clear();
        Children = null;
    }
}
