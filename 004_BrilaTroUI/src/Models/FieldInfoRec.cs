/*
 * Wraps one document parameter as an editable, bindable record for a field. The constructor fills
 * the record from the parameter's definition and its latest verification: name, layout, value,
 * overall and per-character confidence, error text and page position. Edits run through BeginEdit,
 * EndEdit and CancelEdit. These use the _original* snapshots, and the Value setter re-derives
 * per-character confidence against them. The status has no field of its own and is read from and
 * written to the parameter's latest verification. Static helpers deep-clone parameters,
 * definitions and verifications, and create or reuse training verifications. The instance methods
 * call them to record manual training, deletion and undo.
 */
using BrilaTro.API;
using BrilaTro.Common;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro.UI.Models;

/// <summary>
/// Implements IAsyncDisposable so that DisposeAsync can release the wrapped parameter, its
/// definition and their children together with the record.
/// </summary>
public class FieldInfoRec : API.BindableBase, IAsyncDisposable
{
    /// <summary>
    /// Taken from the definition's grouping by the constructor, and left at the default when no
    /// definition is found.
    /// </summary>
    private Layout _layout;
    private string? _name;
    private string? _description;
    private string? _info;
    private string? _fieldId;
    private string? _errorRef;
    /// <summary>
    /// The parameter's own value at construction. It is kept even when _value is replaced by the
    /// latest verification's value.
    /// </summary>
    private string? _recognizedValue;
    private int? _pageIndex;
    private int? _pdIndex;
    private bool _isMap;
    private RequiredOption _required;
    private GroupingType? _grouping;
    private Availability? _paramDefAvailability;
    private ValueType? _valueType;
    /// <summary>
    /// Status snapshot used by EndEdit and CancelEdit. Null means there is no snapshot, and the
    /// VerificationStatus setter fills it only while it is null.
    /// </summary>
    private VerificationStatus? _originalVerificationStatus;
    private decimal? _charge;
    private DocumentParameterViewModel? _parameter;
    private string? _trainedStatus;
    /// <summary>
    /// Baseline that SetValue compares new values against, character by character. EndEdit sets it
    /// back to null at its end, so the next Value assignment starts a fresh baseline.
    /// </summary>
    private string? _originalValue;
    /// <summary>
    /// The value captured by BeginEdit, which EndEdit compares with the committed value while an
    /// edit is open.
    /// </summary>
    private string? _editValue;
    private string? _value;
    /// <summary>
    /// Set by the first Confidence assignment and by Override and EndEdit. It is never read back
    /// here.
    /// </summary>
    private float? _originalConfidence;
    private float _confidence;
    /// <summary>
    /// Availability and status saved by ToggleDeleteVerificationTraining before a delete, so that
    /// the next toggle can restore them.
    /// </summary>
    private Availability? _undoParamAvail;
    private VerificationStatus? _undoVerificationStatus;
    /// <summary>
    /// Per-character confidences of the baseline value. SetValue copies an entry for each character
    /// that did not change.
    /// </summary>
    private List<float> _originalSymbolsConfidence = [];
    /// <summary>
    /// Nullable because DisposeAsync and a null SymbolsConfidence assignment leave it null.
    /// </summary>
    private List<float>? _symbolsConfidence = [];

    /// <summary>
    /// Used by Clone and CloneAsync, which then copy members onto the empty record.
    /// </summary>
    public FieldInfoRec()
    {
    }

    /// <summary>
    /// Any exception while reading the parameter stops the fill and stores its message in ErrorRef,
    /// so fields later in the sequence keep their defaults.
    /// </summary>
    public FieldInfoRec(DocumentParameterViewModel p, IList<ParameterDefViewModel>? paramDefs)
    {
        _originalSymbolsConfidence = [];
        _symbolsConfidence = [];
        try
        {
            // The parameter's own definition wins. Otherwise the list is searched by ParamDefId,
            // and both may give null.
            var pd = p.ParamDef ?? paramDefs?.FirstOrDefault(f => f.Id == p.ParamDefId);

            _description = pd?.Description;
            // The definition id as text, or the parameter's ParamDefId when no definition was
            // found.
            _fieldId = $"{pd?.Id??p.ParamDefId}";
            _grouping = pd?.Grouping;
            _info = pd?.Info;
            _layout = pd != null ? Common.Tools.GetLayout(pd?.Grouping) : default;
            // Falls back from label to name to the parameter's value. For example, a blank label
            // and the name "Total" give "Total".
            _name = !string.IsNullOrWhiteSpace(pd?.Label) ? pd?.Label :
                !string.IsNullOrWhiteSpace(pd?.Name) ? pd?.Name : p.Value;
            _paramDefAvailability = pd?.Availability;
            _parameter = p; _pdIndex = pd?.Index;
            _recognizedValue = p.Value;
            _required = pd?.Required ?? RequiredOption.Optional;
            _value = p.Value;
            _valueType = pd?.ValueType;

            // A manual parameter whose definition is also manual, whose latest status has the
            // Manual flag, and which has no SourceId but has Data bytes gets its source id read
            // back from those bytes as a serialized int.
            if (Parameter is { SourceId: null, Data.Length: > 0 } 
                && Parameter.Availability == Availability.Manual && pd is not null 
                && pd.Availability == Availability.Manual 
                && Parameter.LatestVerification?.Status.HasFlag(API.VerificationStatus.Manual) == true)
            {
                // A failed read is ignored, and SourceId stays null.
                try
                {
                    Parameter.SourceId = DorsaFen.Utilities.JSonDeserializeBinary<int>(Parameter.Data);
                }
                catch
                {
                }
            }
            _isMap = pd?.ValueType == API.ValueType.Map;
            // Without a verification, the value stays the parameter's own value, the confidence
            // stays 0 and the per-character list stays empty.
            var v = p.GetLatestVerification();
            if (v != null)
            {
                _charge = CalculateCharge(p);
                _confidence = v.Confidence ?? 0;
                _value = v.Value;
                // Going through the property writes the status back to the parameter's latest
                // verification, and it also takes the first status snapshot.
                VerificationStatus = v.Status;
                if (!string.IsNullOrEmpty(v.SymbolsConfidence))
                {
                    var symbconfs = v.SymbolsConfidence;
                    // The verification stores per-character confidences as a serialized list.
                    _symbolsConfidence = Helpers.Tools.DeserializeObject<List<float>>(ref symbconfs);
                }
                else if (!string.IsNullOrEmpty(Value))
                    _symbolsConfidence = Enumerable.Repeat(Confidence, Value.Length).ToList();

                // Only Learning verifications are read for AdditionalInfo errors. Those errors are
                // joined with the two characters backslash and n.
                if (v.Type == VerificationType.Learning)
                {
                    if (v.Data is { Length: > 0 })
                    {
                        try
                        {
                            var ai = DorsaFen.Utilities.JSonDeserializeBinary<AdditionalInfo>(v.Data);
                            if (ai?.Errors is not null)
                                _errorRef = string.Join("\\n", ai?.Errors);
                        }
                        catch { }
                    }
                }

                // Only the first block of the verification's box is used. It is kept only when it
                // has a page index and either a rect or box values.
                if (!string.IsNullOrEmpty(v.Box))
                {
                    var blockinfos = v.GetBlockInfo();
                    var blockinfo = blockinfos?.FirstOrDefault();
                    if (blockinfo is { PageIndex: not null } && blockinfo is { Rect: not null } or { Box.Values.Count: > 0 })
                    {
                        // The record holds its own BlockInfo built from the block, and PageIndex
                        // follows it.
                        BlockInfo = new BlockInfo(blockinfo);
                        PageIndex = BlockInfo?.PageIndex;
                    }
                }
            }
        }
        catch (Exception ex)
        {
            _errorRef = ex.Message;
        }
    }

    public Layout Layout
    {
        get => _layout;
        set => SetProperty(ref _layout, value);
    }
    public string? Name
    {
        get => _name;
        set => SetProperty(ref _name, value);
    }
    public string? Description
    {
        get => _description;
        set => SetProperty(ref _description, value);
    }

    public string? Info
    {
        get => _info;
        set => SetProperty(ref _info, value);
    }

    public string? FieldId
    {
        get => _fieldId;
        set => SetProperty(ref _fieldId, value);
    }
    public string? ErrorRef
    {
        get => _errorRef;
        set => SetProperty(ref _errorRef, value);
    }
    public string? RecognizedValue
    {
        get => _recognizedValue;
        set => SetProperty(ref _recognizedValue, value);
    }
    public int? PageIndex
    {
        get => _pageIndex;
        set => SetProperty(ref _pageIndex, value);
    }

    public int? PDIndex
    {
        get => _pdIndex;
        set => base.SetProperty(ref _pdIndex, value, "PDIndex");
    }
    public bool IsMap
    {
        get => _isMap;
        set => SetProperty(ref _isMap, value);
    }
    public RequiredOption Required
    {
        get => _required;
        set => SetProperty(ref _required, value);
    }
    public GroupingType? Grouping
    {
        get => _grouping;
        set => SetProperty(ref _grouping, value);
    }

    public Availability? ParamDefAvailability
    {
        get => _paramDefAvailability;
        set => SetProperty(ref _paramDefAvailability, value);
    }
    public ValueType? ValueType
    {
        get => _valueType;
        set => SetProperty(ref _valueType, value);
    }

    /// <summary>
    /// The status lives on the parameter's latest verification. Without one, the getter gives null,
    /// and the setter only records the snapshot and raises the change.
    /// </summary>
    public VerificationStatus? VerificationStatus
    {
        get => Parameter?.LatestVerification?.Status;
        set
        {
            // Only the first value assigned since the snapshot was last cleared becomes the
            // snapshot.
            if (_originalVerificationStatus == null)
                _originalVerificationStatus = value;
            if (Parameter?.LatestVerification != null && value.HasValue)
                Parameter.LatestVerification.Status = value.Value;
            RaisePropertyChanged(nameof(VerificationStatus));
        }
    }
    

    /// <summary>
    /// Read from the definition's grouping captured at construction.
    /// </summary>
    public bool IsAnchor => _grouping == GroupingType.Anchor;

    /// <summary>
    /// False when there is no status.
    /// </summary>
    public bool HasFlag(VerificationStatus status) =>
        VerificationStatus?.HasFlag(status) == true;


    public decimal? Charge
    {
        get => _charge;
        set => SetProperty(ref _charge, value);
    }

    public DocumentParameterViewModel? Parameter
    {
        get => _parameter;
        set => SetProperty(ref _parameter, value);
    }

    // The parameter's keys, read through the record.
    public int? Id => Parameter?.Id;

    public int? ParameterId => Parameter?.Id;

    public ParameterDefViewModel? ParamDef => Parameter?.ParamDef;

    public int? ParamDefId => Parameter?.ParamDefId;

    public int? ParamIndex => Parameter?.Index;

    public int? Index => Parameter?.Index;

    /// <summary>
    /// Where the field stands in its layout: the parameter's index, compared with the definition's
    /// LayoutIndex when a parent is looked up.
    /// </summary>
    public int? LayoutIndex => Parameter?.Index;

    /// <summary>
    /// A plain auto-property that raises no notification, so callers use RaiseBlockInfoChanges
    /// after replacing it.
    /// </summary>
    public BlockInfo? BlockInfo { get; set; }

    public string? BlockInfoString => BlockInfo?.ToString();
    
    /// <summary>
    /// True only when both the parameter id and its definition id are negative. A missing parameter
    /// or definition gives false.
    /// </summary>
    public bool IsNew => Parameter?.Id < 0 && Parameter?.ParamDef?.Id < 0;

    public bool IsTraining => IsTrainingParameter(Parameter, ParamDefAvailability);

    /// <summary>
    /// A field counts as trained only when it has a block on the page as well.
    /// </summary>
    public bool IsTrained => BlockInfo is not null && IsTrainedParameter(Parameter, ParamDefAvailability);

    /// <summary>
    /// True when any of these holds: the parameter is Manual or Deleted, the definition is Manual,
    /// the latest verification is of Training type, or the latest status carries the Manual or
    /// Deleted flag. With no parameter, only the definition's availability can make it true.
    /// </summary>
    public static bool IsTrainingParameter(DocumentParameterViewModel? p, Availability? paramDefAvailability)
    {
        if (p?.Availability == Availability.Manual || p?.Availability == Availability.Deleted || paramDefAvailability == Availability.Manual
            || p?.LatestVerification?.Type == VerificationType.Training || p?.LatestVerification?.Status.HasFlag(API.VerificationStatus.Manual) == true || p?.LatestVerification?.Status.HasFlag(API.VerificationStatus.Deleted) == true)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// A training parameter counts as trained only when the latest status carries Manual or
    /// Deleted. Without an explicit availability, the parameter's own definition availability is
    /// used.
    /// </summary>
    public static bool IsTrainedParameter(DocumentParameterViewModel? p, Availability? paramDefAvailability = null)
    {
        if (IsTrainingParameter(p, paramDefAvailability ?? p.ParamDef?.Availability))
        {
            if (p?.LatestVerification?.Status.HasFlag(API.VerificationStatus.Manual) == true || p?.LatestVerification?.Status.HasFlag(API.VerificationStatus.Deleted) == true)
                return true;
        }
        return false;
    }

    public string? TrainedStatus
    {
        get => this._trainedStatus;
        set => SetProperty(ref _trainedStatus, value);
    }

    /// <summary>
    /// For example, a confidence of 0.1234 shows as "12.34%".
    /// </summary>
    public string ConfidenceDisplay => $"{Math.Round(100 * Confidence, 2)}%";

    /// <summary>
    /// Expects a Parameter to be set.
    /// </summary>
    public void UnTrain(bool alsoDelete = true)
    {
        // Drops the Trained, Manual, Verified and SemiPointed flags but keeps any others on the
        // latest verification.
        if (Parameter.LatestVerification != null)
        {
            Parameter.LatestVerification.Status &= ~API.VerificationStatus.Trained;
            Parameter.LatestVerification.Status &= ~API.VerificationStatus.Manual;
            Parameter.LatestVerification.Status &= ~API.VerificationStatus.Verified;
            Parameter.LatestVerification.Status &= ~API.VerificationStatus.SemiPointed;
        }
        Parameter.SourceId = null;
        // With alsoDelete false, the field only loses its training flags and source link.
        if (!alsoDelete)
            return;

        Parameter.Availability = Availability.Deleted;
        // A stored parameter (Id above 0) that has a last verification keeps its history and has
        // it flagged Deleted. Otherwise the verification list is emptied.
        if (Parameter.Id > 0 && Parameter.LastVerification != null)
        {
            Parameter.LastVerification.Status |= API.VerificationStatus.Deleted;
            return;
        }
        Parameter.Verifications?.Clear();
    }

    /// <summary>
    /// Setting the value re-derives the per-character confidences, so the dependent counters and
    /// status are notified together.
    /// </summary>
    public string? Value
    {
        get => _value;
        set
        {
            // An empty snapshot counts as none, so the first value assigned after a commit becomes
            // the baseline.
            if (string.IsNullOrEmpty(_originalValue))
            {
                _originalValue = value;
            }

            SetValue(value);
            RaisePropertyChanged(nameof(Value));
            RaisePropertyChanged(nameof(SymbolsConfidence));
            RaisePropertyChanged(nameof(SuspiciousSymbolCount));
            RaisePropertyChanged(nameof(VerificationStatus));
        }
    }
    
    /// <summary>
    /// A null assignment is stored without notifications. The first non-empty list also becomes the
    /// baseline, as a copy.
    /// </summary>
    public List<float> SymbolsConfidence
    {
        get => _symbolsConfidence!;
        set
        {
            _symbolsConfidence = value;
            if (value != null)
            {
                if (_originalSymbolsConfidence == null || _originalSymbolsConfidence.Count == 0)
                {
                    _originalSymbolsConfidence = new List<float>(value);
                }
                RaisePropertyChanged(nameof(SymbolsConfidence));
                RaisePropertyChanged(nameof(SuspiciousSymbolCount));
                RaisePropertyChanged(nameof(VerificationStatus));
            }
        }
    }

    public float Confidence
    {
        get => _confidence;
        set
        {
            // Only the first assignment, before Override or EndEdit reset it, is kept as the
            // original confidence.
            if (_originalConfidence == null)
                _originalConfidence = value;
            _confidence = value;
            RaisePropertyChanged(nameof(Confidence));
            RaisePropertyChanged(nameof(ConfidenceDisplay));
            RaisePropertyChanged(nameof(VerificationStatus));
        }
    }

    /// <summary>
    /// Counts characters at or below 0.01. For example, [0.9, 0.01, 0.005] gives 2.
    /// </summary>
    public int SuspiciousSymbolCount => SymbolsConfidence?.Count(c => c <= .01) ?? 0;


    /// <summary>
    /// Makes the current value, confidences and status the new baseline, so a later CancelEdit
    /// returns here and SetValue compares against them.
    /// </summary>
    public void Override()
    {
        _originalValue = _value;
        _originalConfidence = _confidence;
        _originalSymbolsConfidence = new List<float>(_symbolsConfidence);
        _originalVerificationStatus = VerificationStatus;
    }


    /// <summary>
    /// This helper and the Raise helpers below swallow any exception thrown while notifying
    /// listeners.
    /// </summary>
    public void RaisePageIndexChanged()
    {
        try
        {
            RaisePropertyChanged(nameof(PageIndex));
        }
        catch { }
    }

    public void RaiseLayoutChanges()
    {
        try
        {
            RaisePropertyChanged(nameof(Layout));
        }
        catch { }
    }

    public void RaiseBlockInfoChanges()
    {
        try
        {
            RaisePropertyChanged(nameof(BlockInfo));
        }
        catch { }
    }
    public void RaiseTrainingChanges()
    {
        try
        {
            RaisePropertyChanged(nameof(IsTraining));
        }
        catch { }
    }

    public void RaiseTrainedChanges()
    {
        try
        {
            RaisePropertyChanged(nameof(IsTrained));
        }
        catch { }
    }

    public void RaiseUXChanges()
    {
        try
        {
            RaisePropertyChanged(nameof(UX));
        }
        catch { }
    }
    /// <summary>
    /// Notifies every training- and display-related property at once. With alsoUX, UX is notified
    /// as well.
    /// </summary>
    public void RaiseChanges(bool alsoUX = true)
    {
        try
        {
            RaisePropertyChanged(nameof(IsTraining));
            RaisePropertyChanged(nameof(IsTrained));
            RaisePropertyChanged(nameof(IsNew));
            RaisePropertyChanged(nameof(TrainedStatus));
            RaisePropertyChanged(nameof(Parameter));
            RaisePropertyChanged(nameof(Confidence));
            RaisePropertyChanged(nameof(Layout));
            RaisePropertyChanged(nameof(VerificationStatus));
            RaisePropertyChanged(nameof(BlockInfo));
            if(alsoUX)
                RaiseUXChanges();
        }
        catch { }
    }

    /// <summary>
    /// Sums the charges of the verifications that IsChargeable accepts and that have a positive
    /// charge. For example, chargeable charges 1, 0 and 2 give 3. A total of zero gives null.
    /// </summary>
    public decimal? CalculateCharge(DocumentParameterViewModel p)
    {
        var charge = p.Verifications.Where(v => BrilaTro.Tools.IsChargeable(v) && v.Charge > 0).Sum(v => v.Charge);
        if (charge > 0)
        {
            return charge;
        }
        return null;
    }

    /// <summary>
    /// Refers to the per-character list, not to Value.
    /// </summary>
    public bool IsEmpty => SymbolsConfidence == null || SymbolsConfidence.Count == 0;

    /// <summary>
    /// Deleted either through the parameter's availability or through the status flag.
    /// </summary>
    public bool IsDeleted => Parameter?.Availability?.HasFlag(Availability.Deleted) == true || 
                             VerificationStatus?.HasFlag(API.VerificationStatus.Deleted) == true;
    
    public bool IsBlockInfoEmpty => BlockInfo == null || BlockInfo.IsEmpty();

    /// <summary>
    /// A record can be verified when it holds a parameter that is not deleted.
    /// </summary>
    public bool IsVerifiable() => Parameter != null && !IsDeleted;

    /// <summary>
    /// With no previous value, the new one is taken as is and the confidences stay untouched. A
    /// null value clears them.
    /// </summary>
    private void SetValue(string? v)
    {
        if (_value is null)
        {
            _value = v;
            return;
        }

        if (v is null)
        {
            _value = v;
            _symbolsConfidence = [];
            return;
        }

        // Walks the positions shared by the new value, the baseline value and the baseline
        // confidences. For example, baseline "ABC" at [0.9, 0.5, 0.8] and new "AXC" give [0.9, 1,
        // 0.8]. New "AXCD" gives [0.9, 0.1, 0.8, 1].
        var valueChars = new StringBuilder();
        var confidenceChars = new List<float>();

        // Requires a baseline value. The Value setter provides one whenever the snapshot was
        // empty.
        for (int i = 0; i < v.Length && i < _originalValue!.Length && i < _originalSymbolsConfidence.Count; i++)
        {
            if (_originalValue[i] == v[i])
            {
                valueChars.Append(v[i]);
                confidenceChars.Add(_originalSymbolsConfidence[i]);
            }
            else
            {
                valueChars.Append(v[i]);
                // A changed character gets full confidence when the length is unchanged (a
                // substitution), and 0.1 when the length differs.
                confidenceChars.Add(v.Length == _originalValue!.Length ? 1f : 0.1f);
            }
        }

        // Characters beyond the compared range are copied, so the stored value always equals v.
        while (valueChars.Length < v.Length)
            valueChars.Append(v[valueChars.Length]);

        // Characters past the baseline get full confidence.
        while (confidenceChars.Count < v.Length)
            confidenceChars.Add(1f);

        _value = valueChars.ToString();
        _symbolsConfidence = confidenceChars;
    }

    /// <summary>
    /// Snapshots the value twice: as the SetValue baseline, and as the reference EndEdit compares
    /// with. The status snapshot leaves out Updated.
    /// </summary>
    public override void BeginEdit()
    {
        _originalValue = Value!;
        _editValue = Value;
        _originalVerificationStatus = VerificationStatus;
        _originalVerificationStatus &= ~API.VerificationStatus.Updated;
        base.BeginEdit();
        this.EditableValueState &= ~EditableState.OnRestore;
    }

    public override void EndEdit()
    {
        // Whether BeginEdit put the record into editing decides which snapshot valueChanged
        // compares with.
        var editing = EditableValueState.HasFlag(EditableState.Editing);
        base.EndEdit();
        // The value the edit began from (BeginEdit's, or without one the first value set since
        // the last commit) that differs from the committed value marks the field changed below.
        var valueChanged = editing ? _editValue != _value : _originalValue != null && _originalValue != _value;
        // An edited field without a verification gets one, so the committed value and status
        // have somewhere to live for ToVerification.
        if (valueChanged && Parameter is { LatestVerification: null })
            AddVerificationTraining(null, false);
        // After the commit, the committed value is the new baseline, and each of its characters
        // counts as confirmed with confidence 1.
        _originalValue = _value;
        if (_value != null)
        {
            _originalSymbolsConfidence = Enumerable.Repeat(1f, _value.Length).ToList();
            _symbolsConfidence = Enumerable.Repeat(1f, _value.Length).ToList();
        }
        else
        {
            _originalSymbolsConfidence = [];
            _symbolsConfidence = [];
        }

        _originalConfidence = 1;
        // Without a status snapshot, the current status minus Updated serves as the baseline for
        // the comparison below.
        if (_originalVerificationStatus == null)
        {
            _originalVerificationStatus = VerificationStatus;
            _originalVerificationStatus = _originalVerificationStatus & ~API.VerificationStatus.Updated;
        }
        // Clears the failure, Suspect and Updated flags, and marks the field Verified unless it is
        // deleted. For example, Suspect|Manual becomes Manual|Verified.
        var status = VerificationStatus.GetValueOrDefault();
        status &= ~API.VerificationStatus.ExtractionFailure;
        status &= ~API.VerificationStatus.ValidationFailure;
        status &= ~API.VerificationStatus.Suspect;
        status &= ~API.VerificationStatus.Updated;
        if(!status.HasFlag(API.VerificationStatus.Deleted))
            status |= API.VerificationStatus.Verified;
        
        // Writes the cleaned status to the latest verification.
        VerificationStatus = status;
        // The field is marked changed when the status or the value differs from the pre-edit snapshot.
        if (!Equals(_originalVerificationStatus, status) || valueChanged)
        {
            EditableValueState |= EditableState.OnChanged;
            EditableValueState &= ~EditableState.OnRestore;
        }           

        Confidence = 1;
        // The committed value and the confidence of 1 are copied into the latest verification,
        // where ToVerification and Convert read them.
        if (Parameter?.LatestVerification is { })
        {
            Parameter.LatestVerification.Value = Value;
            Parameter.LatestVerification.Confidence = Confidence;
        }

        _originalValue = null;
        _originalVerificationStatus = null;
        RaisePropertyChanged(nameof(Value));
        RaisePropertyChanged(nameof(SymbolsConfidence));
        RaisePropertyChanged(nameof(SuspiciousSymbolCount));
        RaisePropertyChanged(nameof(VerificationStatus));
        RaisePropertyChanged(nameof(Parameter));
    }

    /// <summary>
    /// Restoring through Value runs SetValue against the snapshot, and the baseline confidences
    /// then replace whatever it derived. A deleted field keeps its current status.
    /// </summary>
    public override void CancelEdit()
    {
        Value = _originalValue!;
        SymbolsConfidence = new List<float>(_originalSymbolsConfidence);
        if (_originalVerificationStatus != null && !IsDeleted)
            VerificationStatus = _originalVerificationStatus.Value;
        base.CancelEdit();
    }

    public override string ToString() =>
        $"{Parameter?.ParamDef?.Id}:{Parameter?.Id} {Parameter?.ParamDef?.DisplayName} ({Confidence}) PII:({PageIndex},{Parameter?.Index}) B:{BlockInfoString} {Value}";

    /// <summary>
    /// Builds "prefix\Name[index]". For example, prefix "Invoice", name "Line" and index 2 give
    /// "Invoice\Line[2]". A null or negative index adds no brackets.
    /// </summary>
    public string GetFieldName(string? prefix)
    {
        StringBuilder sb = new StringBuilder();
        if (!string.IsNullOrEmpty(prefix))
        {
            sb.Append(prefix);
            sb.Append('\\');
        }

        sb.Append(Name);
        if (Parameter is { Index: >= 0 })
            sb.Append($"[{Parameter?.Index}]");
        return sb.ToString();
    }

    /// <summary>
    /// Copies the parameter's keys, data and source into a new parameter without verifications or
    /// children. Diff always holds the record's value. Value holds the latest verification's value
    /// for diffs and the record's value otherwise.
    /// </summary>
    public DocumentParameterViewModel Convert(bool forDiff = false)
    {
        var v = this.Parameter.GetLatestVerification();
        return new DocumentParameterViewModel()
        {
            Id = this.Parameter.Id,
            DocumentId = this.Parameter.DocumentId,
            ParentId = this.Parameter.ParentId,
            ParamDef = this.Parameter.ParamDef,
            Index = this.Parameter.Index,
            ParamDefId = Parameter.ParamDefId,
            Data = Parameter.Data,
            SourceId = this.Parameter.SourceId,
            Value = forDiff ? v?.Value ?? this.Parameter.Value : Value,
            Diff = Value
        };
    }

    public VerificationViewModel? GetVerification()
    {
        return this.Parameter.GetLatestVerification();
    }

    /// <summary>
    /// Builds a Human verification from the latest one, with the record's current status, value,
    /// confidence and serialized per-character confidences. It returns null when the parameter has
    /// no latest verification.
    /// </summary>
    public VerificationViewModel? ToVerification()
    {
        var v = this.Parameter.GetLatestVerification();
        if (v == null) return null;

        object symbolsConfidence = SymbolsConfidence;
        return new VerificationViewModel()
        {
            ParameterId = v?.ParameterId ?? Parameter.Id,
            Type = VerificationType.Human,
            Provider = "Human",
            Result = v?.Result,
            Info = v?.Info,
            Box = v!.Box,
            Status = VerificationStatus.GetValueOrDefault(),
            Value = Value,
            Confidence = Confidence,
            SymbolsConfidence = Helpers.Tools.SerializeObject(ref symbolsConfidence),
            ReferenceDefId = (v?.ParameterId ?? Parameter.Id) == 0 ? Parameter.ParamDefId : null
        };
    }

    /// <summary>
    /// Same as ToVerification, but based on the verification that GetLastVerification returns.
    /// </summary>
    public VerificationViewModel? ToLastVerification()
    {
        var v = this.Parameter.GetLastVerification();
        if (v == null) return null;

        object symbolsConfidence = SymbolsConfidence;
        return new VerificationViewModel()
        {
            ParameterId = v?.ParameterId ?? Parameter.Id,
            Type = VerificationType.Human,
            Provider = "Human",
            Result = v?.Result,
            Info = v?.Info,
            Box = v!.Box,
            Status = VerificationStatus.GetValueOrDefault(),
            Value = Value,
            Confidence = Confidence,
            SymbolsConfidence = Helpers.Tools.SerializeObject(ref symbolsConfidence),
            ReferenceDefId = (v?.ParameterId ?? Parameter.Id) == 0 ? Parameter.ParamDefId : null
        };
    }

    /// <summary>
    /// Creates a new definition from the given names and ids, then builds the record with
    /// confidence 1.
    /// </summary>
    public static FieldInfoRec CreateNew(
        string userId,
        int projectId,
        int serviceTypeId,
        int? classId,
        int? parentPDId,
        int docId,
        int? parentParId,
        string name,
        string initialvalue,
        int? pdIndex,
        int? parIndex,
        BlockInfo blockinfo,
        IList<ParameterDefViewModel> paramDefs,
        GroupingType? grouping = null,
        ValueType valueType = API.ValueType.Literal,
        int? colIndex = null, int? rowIndex = null)
    {
        var pd = Common.Tools.CreateNewParamDefViewModel(projectId, serviceTypeId, parentPDId, classId, name, pdIndex, grouping, valueType);
        return CreateNew(userId, docId, parentParId, parIndex, pd, initialvalue, blockinfo, paramDefs, 1, grouping: grouping, colIndex: colIndex, rowIndex: rowIndex);
    }

    /// <summary>
    /// Builds a manual parameter with id existingId or 0. It optionally adds a training
    /// verification for the initial value and sets the edit state to OnAdd.
    /// </summary>
    public static FieldInfoRec CreateNew(string userId, int docId, int? parentParId,
        int? parIndex, ParameterDefViewModel pd, string initialvalue,
        BlockInfo blockinfo, IList<ParameterDefViewModel> paramDefs,
        float? confidence = null, bool createVerification = true, Layout? layout = null,
        GroupingType? grouping = null, int? colIndex = null, int? rowIndex = null,
        int? existingId = null)
    {
        var parameter = new DocumentParameterViewModel()
        {
            Id = existingId ?? 0,
            DocumentId = docId,
            ParentId = parentParId,
            Value = initialvalue,
            Index = parIndex,
            Availability = Availability.Manual,
            ParamDefId = pd?.Id ?? 0,
            ParamDef = pd,
            Children = new(),
            Verifications = new(),
            ColIndex = colIndex,
            RowIndex = rowIndex
        };

        if (parameter.ParamDef is not null)
        {
            // The passed definition object is changed in place. Its grouping is overridden only
            // when a grouping is given.
            parameter.ParamDef.Grouping = grouping ?? parameter.ParamDef.Grouping;
            parameter.ParamDef.Settings ??= new();
            // The definition ends up with a setting of the type its category maps to. A new
            // setting is created for userId, or the existing setting's user is replaced when
            // userId is given.
            if (!parameter.ParamDef.Settings.Any(s => s.Type == Common.Tools.GetSettingType(parameter.ParamDef.Category)))
            {
                var setting = Tools.CreateNewSetting(parameter.ParamDef, userId, Common.Tools.GetSettingType(parameter.ParamDef.Category));
                parameter.ParamDef.Settings.Add(setting);
            }
            else if (!string.IsNullOrEmpty(userId))
            {
                var setting = parameter.ParamDef.Settings.FirstOrDefault(s => s.Type == Common.Tools.GetSettingType(parameter.ParamDef.Category));
                setting!.UserId = userId;
            }
        }

        if (createVerification)
            parameter.Verifications.Add(CreateTrainingVerification(parameter.Id, initialvalue, blockinfo, confidence, userId));
        // The initializer runs after the constructor. SetValue then finds an empty baseline list,
        // so each character gets confidence 1, and "12" gives [1, 1].
        var rec = new FieldInfoRec(parameter,paramDefs)
        {
            Value = initialvalue,
            Confidence = confidence ?? 1,
            VerificationStatus = API.VerificationStatus.Manual | API.VerificationStatus.Trained
        };
        rec.PageIndex = blockinfo?.PageIndex;
        rec.BlockInfo = blockinfo;
        rec.Layout = layout ?? Common.Tools.GetLayout(pd?.Grouping);
        rec.EditableValueState = EditableState.OnAdd;
        return rec;
    }

    public DocumentParameterViewModel CloneParameter(bool isNew = false,
        bool cloneVerification = false,
        bool addTrainingVerification = false,
        BlockInfo? blockInfo = null,
        float? confidence = null,
        string? newValue = null,
        bool restoreParamDef = false,
        IEnumerable<ParameterDefViewModel>? paramDefs = null,
        bool clearChildren = true)
    {
        return CloneParameter(Parameter!, isNew, cloneVerification, addTrainingVerification, blockInfo, confidence, newValue, restoreParamDef, paramDefs, clearChildren);
    }

    /// <summary>
    /// Deep-clones the parameter and then resets the clone, so the original parameter is left
    /// untouched. A null parameter gives null.
    /// </summary>
    public static DocumentParameterViewModel? CloneParameter(
        in DocumentParameterViewModel p,
        bool isNew = false,
        bool cloneVerification = false,
        bool addTrainingVerification = false,
        BlockInfo? blockInfo = null,
        float? confidence = null,
        string? newValue = null,
        bool restoreParamDef = false,
        IEnumerable<ParameterDefViewModel>? paramDefs = null,
        bool clearChildren = true)
    {
        if (p == null) return null;

        var pr = Helpers.Tools.DeepClone(in p);
        ResetParameterAndCloneVerifications(pr, isNew: isNew, cloneVerification: cloneVerification, addTrainingVerification: addTrainingVerification,
            blockInfo: blockInfo, confidence: confidence, newValue: newValue, restoreParamDef: restoreParamDef, paramDefs: paramDefs, clearChildren: clearChildren);
        return pr;
    }
    public async Task<DocumentParameterViewModel?> CloneParameterAsync(bool isNew = false,
        bool cloneVerification = false,
        bool addTrainingVerification = false,
        BlockInfo? blockInfo = null,
        float? confidence = null,
        string? newValue = null,
        bool restoreParamDef = false,
        IEnumerable<ParameterDefViewModel>? paramDefs = null,
        bool clearChildren = true)
    {
        return await CloneParameterAsync(Parameter!, isNew, cloneVerification, addTrainingVerification, blockInfo, confidence, 
            newValue, restoreParamDef, paramDefs, clearChildren);
    }

    public static async Task<DocumentParameterViewModel?> CloneParameterAsync(
        DocumentParameterViewModel p,
        bool isNew = false,
        bool cloneVerification = false,
        bool addTrainingVerification = false,
        BlockInfo? blockInfo = null,
        float? confidence = null,
        string? newValue = null,
        bool restoreParamDef = false,
        IEnumerable<ParameterDefViewModel>? paramDefs = null,
        bool clearChildren = true)
    {
        if (p == null) return null;

        var pr = await Helpers.Tools.DeepCloneAsync(p);
        ResetParameterAndCloneVerifications(pr, isNew: isNew, cloneVerification: cloneVerification, addTrainingVerification: addTrainingVerification,
            blockInfo: blockInfo, confidence: confidence, newValue: newValue, restoreParamDef: restoreParamDef, paramDefs: paramDefs, clearChildren: clearChildren);
        return pr;
    }

    /// <summary>
    /// Resets a parameter in place. isNew zeroes its id, cloneVerification keeps a deep copy of its
    /// verifications (otherwise the list is emptied), and restoreParamDef looks up its definition
    /// in paramDefs.
    /// </summary>
    public static void ResetParameterAndCloneVerifications(
        DocumentParameterViewModel? p,
        bool isNew = false,
        bool cloneVerification = false,
        bool addTrainingVerification = false,
        BlockInfo? blockInfo = null,
        float? confidence = null,
        string? newValue = null,
        bool restoreParamDef = false,
        IEnumerable<ParameterDefViewModel>? paramDefs = null,
        bool clearChildren = true)
    {
        if (p == null) return;
        if (isNew)
            p.Id = 0;
        p.Children = p.Children ?? new();
        if (cloneVerification)
            p.Verifications = Helpers.Tools.DeepClone(p.Verifications)!;
        VerificationViewModel? tv = null;
        // The training verification is built before the list is replaced, so that it can draw its
        // block, confidence and value from the existing history.
        if (addTrainingVerification)
        {
            var trainingBlockInfo = blockInfo;
            // Block fallback order: the argument, then the first block of the latest verification,
            // then that of the last one, then an empty block. Confidence and value fall back the
            // same way, and confidence ends at 0.
            trainingBlockInfo ??= !string.IsNullOrEmpty(p.LatestVerification?.Box) ? 
                new BlockInfo(p.LatestVerification?.GetBlockInfo()?.FirstOrDefault()) : null;
            trainingBlockInfo ??= !string.IsNullOrEmpty(p.LastVerification?.Box) ? 
                new BlockInfo(p.LastVerification?.GetBlockInfo()?.FirstOrDefault()) : null;
            trainingBlockInfo ??= new BlockInfo();

            tv = CreateAddVerificationTraining(p, trainingBlockInfo, confidence ?? p.LatestVerification?.Confidence ?? p.LastVerification?.Confidence ?? 0, newValue ?? p.LatestVerification?.Value ?? p.LastVerification?.Value);
        }
        if (restoreParamDef)
            p.ParamDef = paramDefs?.FirstOrDefault(pd => pd.Id == p.ParamDefId);

        // Without cloneVerification, the new training verification ends up as the only entry.
        if (!cloneVerification)
            p.Verifications = new ObservableCollection<VerificationViewModel>();

        if(tv is not null)
        {
            if(p.Verifications?.Contains(tv) == false)
                p.Verifications.Add(tv);
        }

        // With clearChildren false, each child is reset recursively with the same options. With
        // clearChildren true, the children are replaced by an empty list.
        if (p.Children?.Count > 0 && !clearChildren)
        {
            foreach (var cp in p.Children)
            {
                ResetParameterAndCloneVerifications(cp, isNew: isNew, cloneVerification: cloneVerification, addTrainingVerification: addTrainingVerification,
                    blockInfo: blockInfo, confidence: confidence, newValue: newValue, restoreParamDef: restoreParamDef, paramDefs: paramDefs, clearChildren: clearChildren);
            }
        }
        else if (clearChildren && p.Children?.Any() == true)
            p.Children = new();
    }

    [Obsolete("Please use the static method FieldInfoRec.CloneParamDef instead")]
    public ParameterDefViewModel? CloneParamDef()
    {
        return CloneParamDef(Parameter!.ParamDef);
    }

    /// <summary>
    /// Deep-clones a definition and guarantees non-null Children and Settings. isNew zeroes the id.
    /// </summary>
    public static ParameterDefViewModel? CloneParamDef(ParameterDefViewModel pd, bool isNew = false)
    {
        var pdr = Helpers.Tools.DeepClone(pd)!;
        if (isNew)
            pdr.Id = 0;
        pdr.Children = pdr.Children ?? new();
        pdr.Settings = pdr.Settings ?? new();
        return pdr;
    }

    /// <summary>
    /// Deep-clones the parameter with its verifications and children. The record's members are then
    /// either copied, except for BlockInfo, Parameter and UX, or rebuilt by the constructor from
    /// the clone.
    /// </summary>
    public FieldInfoRec Clone(bool cloneMembers = true, IList<ParameterDefViewModel>? paramDefs = null)
    {
        var par = CloneParameter(isNew: false, cloneVerification: true, clearChildren: false)!;
        FieldInfoRec? clonedRec = null;

        if (cloneMembers)
        {
            clonedRec = new FieldInfoRec();
            Helpers.Tools.AssignByMembers(this, clonedRec!, false,
                "BlockInfo", nameof(FieldInfoRec.Parameter), nameof(FieldInfoRec.UX));
            
        }
        else
        {
            clonedRec = new FieldInfoRec(par, paramDefs);
        }

        clonedRec!.BlockInfo = BlockInfo?.Clone();
        clonedRec.Parameter = par;
        // A missing definition on the clone is restored from paramDefs by ParamDefId.
        if (paramDefs != null && clonedRec.Parameter is not null && clonedRec.Parameter.ParamDef is null)
            clonedRec.Parameter.ParamDef = paramDefs.FirstOrDefault(pd => pd.Id == clonedRec.Parameter.ParamDefId);
        clonedRec.EditableValueState = this.EditableValueState;
        return clonedRec;
    }

    /// <summary>
    /// Same as Clone, without the definition lookup and without copying the edit state.
    /// </summary>
    public async Task<FieldInfoRec> CloneAsync(bool cloneMembers = true)
    {
        var clonedParameter
            = await CloneParameterAsync(isNew: false, cloneVerification: true, clearChildren: false);
        FieldInfoRec? clonedfield;

        if (cloneMembers)
        {
            clonedfield = new FieldInfoRec();
            Helpers.Tools.AssignByMembers(this, clonedfield, false,
                "BlockInfo", nameof(FieldInfoRec.Parameter), nameof(FieldInfoRec.UX));
        }
        else
        {
            clonedfield = new FieldInfoRec(clonedParameter,null); 
        }

        if (BlockInfo is not null)
            clonedfield.BlockInfo = await BlockInfo.CloneAsync();
        clonedfield.Parameter = clonedParameter;
        return clonedfield;
    }
    /// <summary>
    /// The new record shares this record's Parameter object, not a copy, so status changes on
    /// either show on both.
    /// </summary>
    public FieldInfoRec Clone(IList<ParameterDefViewModel> paramDefs, Layout? layout = null) =>
        new FieldInfoRec(Parameter!, paramDefs)
        {
            FieldId = FieldId,
            Layout = layout ?? Layout,
            PageIndex = PageIndex,
            VerificationStatus = VerificationStatus,
            Value = Value,
            RecognizedValue = RecognizedValue,
            Charge = Charge,
            Confidence = Confidence,
            SymbolsConfidence = new List<float>(SymbolsConfidence),
            BlockInfo = BlockInfo?.Clone(),
            ErrorRef = ErrorRef,
            TrainedStatus = TrainedStatus,
            UX = { IsChecked = UX.IsChecked }
        };

    /// <summary>
    /// Builds a training copy. The definition is cloned with its id kept, and a definition with id
    /// 0 or below is marked Manual. The parameter is cloned as new, without verifications or
    /// children, and linked to this one through SourceId.
    /// </summary>
    public FieldInfoRec CloneForTraining(FieldInfoRec? parent, IList<ParameterDefViewModel> paramDefs, string userId)
    {
        var pd = paramDefs.FirstOrDefault(f => f.Id == Parameter.ParamDefId);
        var newpd = CloneParamDef(pd, false);
        if (newpd.Id <= 0)
            newpd.Availability = Availability.Manual;

        if (!newpd.Settings.Any(s => s.Type == Common.Tools.GetSettingType(newpd.Category)))
        {
            var setting = Tools.CreateNewSetting(newpd, userId, Common.Tools.GetSettingType(newpd.Category));
            newpd.Settings.Add(setting);
        }
        
        var newpar = CloneParameter(this.Parameter, true, false, false);
        newpar.ParentId = parent?.Parameter.Id;
        newpar.Availability = Availability.Manual;
        newpar.ParamDef = newpd;
        newpar.SourceId = Parameter.Id;
        var v = Parameter?.GetLatestVerification();
        // The latest verification is copied property by property into a new, unsaved Training
        // verification that carries the Manual flag.
        if (v is { })
        {
            VerificationViewModel otv = new VerificationViewModel();
            DorsaFen.Utilities.AssignByProperties(v, otv);
            otv.Id = 0;
            otv.ParameterId = 0;
            otv.Type = VerificationType.Training;
            otv.Status = otv.Status | API.VerificationStatus.Manual;
            newpar.Verifications.Add(otv);
        }

        // The copy shares this record's BlockInfo object.
        var rect = new FieldInfoRec(newpar, paramDefs)
        {
            Confidence = 1,
            VerificationStatus = API.VerificationStatus.Manual | API.VerificationStatus.Trained,
            BlockInfo = this.BlockInfo
        };

        return rect;
    }

    /// <summary>
    /// Alternates between deleting, after saving the availability and status, and restoring the
    /// saved values. Either way the change is committed through EndEdit.
    /// </summary>
    public VerificationViewModel? ToggleDeleteVerificationTraining()
    {
        if (!IsDeleted)
        {
            this._undoParamAvail = Parameter?.Availability;
            this._undoVerificationStatus = VerificationStatus;
            DeleteVerificationTraining();
        }
        else
        {
            if(Parameter is not null)
                Parameter.Availability = _undoParamAvail;
            this.VerificationStatus = _undoVerificationStatus;
        }
        this.EndEdit();
        RaiseLayoutChanges();
        return Parameter?.LatestVerification;
    }

    /// <summary>
    /// Any parameter is marked Deleted. Only a stored one (Id above 0) also gets a verification
    /// flagged Trained, Manual and Deleted, which is created first when it is missing.
    /// </summary>
    public VerificationViewModel? DeleteVerificationTraining()
    {
        if (Parameter == null) return Parameter?.LatestVerification;
      
        Parameter.Availability = Availability.Deleted;

        if (Parameter.Id <= 0) return Parameter?.LatestVerification;
        if (Parameter.LatestVerification == null)
        {
            AddVerificationTraining(null, true);
        }
        VerificationStatus &= ~API.VerificationStatus.SemiPointed;
        VerificationStatus &= ~API.VerificationStatus.Verified;
        VerificationStatus |= API.VerificationStatus.Trained;
        VerificationStatus |= API.VerificationStatus.Manual;
        VerificationStatus |= API.VerificationStatus.Deleted;

        return Parameter?.LatestVerification;
    }

    /// <summary>
    /// Sets default availability and an empty list, then adds a training verification only when the
    /// check asks for it. Without a block, nothing is added and the current latest verification is
    /// returned.
    /// </summary>
    public static VerificationViewModel? CreateAddVerificationTraining(DocumentParameterViewModel? parameter, BlockInfo? blockInfo, float confidence, string? newValue = null)
    {
        if (parameter is null) return null;
        // make sure parameter availability is set, defaulting to manual
        parameter.Availability ??= Availability.Manual;
        parameter.Verifications ??= new(); 

        var (newV, add) = CheckCreateVerificationTraining(parameter, parameter.LatestVerification, blockInfo, confidence);
        if (newV != null && add)
            parameter.Verifications.Add(newV);

        if (newValue != null && parameter.LatestVerification != null)
        {
            parameter.Value = newValue;
            parameter.LatestVerification.Value = newValue;
        }

        return newV;
    }

    /// <summary>
    /// forceNew ignores the latest verification, so a fresh one is always created and added, and
    /// the availability is forced to Manual.
    /// </summary>
    public VerificationViewModel? AddVerificationTraining(string? newValue = null, bool raiseChanges = true, bool forceNew = false)
    {
        // make sure parameter availability is set, defaulting to manual

        Parameter.Availability ??= Availability.Manual;
        if (forceNew)
            Parameter.Availability = Availability.Manual;
        Parameter.Verifications ??= new();

        var (newV, add) = CheckCreateVerificationTraining(forceNew ? null : Parameter.LatestVerification);

        if (newV != null && add)
            Parameter.Verifications.Add(newV);

        if (newValue != null && Parameter.LatestVerification != null)
        {
            this.Value = newValue;
            Parameter.Value = newValue;
            Parameter.LatestVerification.Value = newValue;
        }
        else if (Parameter.LastVerification != null && Parameter.LatestVerification == null)
        {
            this.Value = Parameter.LastVerificationValue;
            Parameter.Value = Parameter.LastVerificationValue;
        }
        if(raiseChanges)
            this.RaiseChanges(true);
        return newV;
    }

    /// <summary>
    /// Returns the verification without adding it. An unsaved manual verification may still be
    /// changed in place by the check.
    /// </summary>
    public VerificationViewModel? CheckCreateVerificationTraining() 
    {
        var (newV, add) = CheckCreateVerificationTraining(Parameter.LatestVerification);
        return newV;
    }

    public void ApplyBlockToVerification()
    {
        if (BlockInfo is null) return;
        var v = this.Parameter.LatestVerification;
        if (v != null)
        {
            v.Box = BlockInfo.ToBox();
        }
    }

    /// <summary>
    /// A null verification is ignored. Otherwise it is appended, and the record and the parameter
    /// take its value.
    /// </summary>
    public void AddVerification(VerificationViewModel? v)
    {
        if (v == null) return;
        Parameter.Verifications ??= new(); 
        Parameter.Verifications.Add(v);
        this.Value = v.Value;
        Parameter.Value = v.Value;
        RaiseChanges(); 
    }

    /// <summary>
    /// A null verification yields a new one built from the record. A deleted one is returned
    /// unchanged and not added. An unsaved manual one is reused in place. Any other is cloned as a
    /// new training verification.
    /// </summary>
    public (VerificationViewModel? v, bool add) CheckCreateVerificationTraining(VerificationViewModel? v)
    {
        bool add = true;

        if (v is null)
        {
            v = CreateVerification(this);
        }
        else
        {
            if (v.Status.HasFlag(API.VerificationStatus.Deleted))
            {
                add = false;
                return (v, add);
            }
            if (v.Id <= 0 && v.Status.HasFlag(API.VerificationStatus.Manual))
            {
                // modify provider
                v.Provider = "Trainer";
                add = false;
            }
            else
                v = CloneVerification(v, BlockInfo);

            // Reused or cloned verifications are undeleted, restamped with the current time, and
            // placed at the record's block, or given no box without one.
            v.Status &= ~API.VerificationStatus.Deleted;
            v.DT = DateTime.UtcNow;
            v.Box = BlockInfo?.ToBox();
        }

        return (v, add);
    }


    /// <summary>
    /// Same rules as the instance check, using the given block. A null block returns the
    /// verification unchanged and not to be added.
    /// </summary>
    public static (VerificationViewModel? v, bool add) CheckCreateVerificationTraining(DocumentParameterViewModel? parameter, VerificationViewModel? v,
        BlockInfo? blockInfo, float confidence)
    {
        if (blockInfo is null) return (v, false);
        bool add = true;
        if (v is null && parameter is not null)
        {
            v = CreateTrainingVerification(parameter.Id, parameter.Value, blockInfo, confidence, parameter.LatestVerification?.UserId ?? string.Empty);
        }
        else
        {
            if (v.Status.HasFlag(API.VerificationStatus.Deleted))
            {
                add = false;
                return (v, add);
            }
            if (v.Id <= 0 && v.Status.HasFlag(API.VerificationStatus.Manual))
            {
                // modify provider
                v.Provider = "Trainer";
                add = false;
            }
            else
                v = CloneVerification(v, blockInfo);

            v.Status &= ~API.VerificationStatus.Deleted;
            v.DT = DateTime.UtcNow;
            v.Box = blockInfo.ToBox();
        }

        return (v, add);
    }

    /// <summary>
    /// Appends a training copy of the latest verification placed at the record's block.
    /// </summary>
    public void CloneVerificationTraining()
    {
        Parameter.Verifications.Add(CloneVerification(Parameter.LatestVerification, BlockInfo));
    }

    public static VerificationViewModel CreateVerification(FieldInfoRec rec)
    {
        return CreateTrainingVerification(rec.Parameter.Id, rec.Parameter.Value, rec.BlockInfo, rec.Confidence, rec.Parameter?.LatestVerification?.UserId ?? string.Empty, null);
    }
    /// <summary>
    /// Creates an unsaved (Id 0) Training verification with Manual status, the Trainer provider, a
    /// charge of 1 and a default confidence of 1.
    /// </summary>
    public static VerificationViewModel CreateTrainingVerification(int parId, string value, BlockInfo? blockinfo, float? confidence = null, string? userId = null, string? userName = null)
    {
        return new VerificationViewModel()
        {
            Id = 0,
            ParameterId = parId,
            DT = DateTime.UtcNow,
            Type = VerificationType.Training,
            Status = API.VerificationStatus.Manual,
            UserId = userId,
            UserName = userName,
            Value = value,
            Confidence = confidence ?? 1,
            Provider = "Trainer",
            Result = "Training...",
            Info = "Training",
            Box = blockinfo?.ToBox(),
            Charge = 1,
        };
    }

    /// <summary>
    /// A null collection gives null. Each element is cloned through CloneVerification with its
    /// defaults, so every copy gets id 0.
    /// </summary>
    public static ObservableCollection<VerificationViewModel>? CloneVerifications(ObservableCollection<VerificationViewModel>? verifications, bool cloneId = false)
    {
        if (verifications == null) return null;

        return Utilities.ToObservableCollection(Utilities.ToList(verifications).ConvertAll(v => CloneVerification(v)));
    }


    /// <summary>
    /// The copy is stamped now, typed Training and flagged Manual. It keeps the id only with
    /// cloneId, and takes its box from the given block, or else from the original.
    /// </summary>
    public static VerificationViewModel CloneVerification(VerificationViewModel v, BlockInfo? blockinfo = null, bool cloneId = false)
    {
        return new VerificationViewModel()
        {
            Id = cloneId ? v.Id : 0,
            DT = DateTime.UtcNow,
            Type = VerificationType.Training,
            Status = v.Status | API.VerificationStatus.Manual,
            Charge = v.Charge,
            Confidence = v.Confidence,
            SymbolsConfidence = v.SymbolsConfidence,
            Box = blockinfo != null ? blockinfo.ToBox() : v.Box,
            Value = v.Value,
            ParameterId = v.ParameterId,
            UserId = v.UserId,
            UserName = v.UserName,
            Provider = "Trainer",
            Result = v.Result,
            Info = v.Info,
            ServiceDocId = v.ServiceDocId,
            ServiceId = v.ServiceId,
            SettingId = v.SettingId,
            TransactionId = v.TransactionId,
            WorkItem = v.WorkItem,
            Data = v.Data
        };
    }

    /// <summary>
    /// Disposes the definition's children and the definition before detaching it, then the
    /// parameter's children and the parameter. The record holds no parameter afterwards and must
    /// not be used.
    /// </summary>
    public async ValueTask DisposeAsync()
    {
        BlockInfo = null;
        await Common.Tools.DisposeBindableBaseAsync(Parameter?.ParamDef?.Children);
        Parameter?.ParamDef?.Dispose();
        if (Parameter?.ParamDef != null)
            Parameter.ParamDef = null;
        await Common.Tools.DisposeBindableBaseAsync(Parameter?.Children);
        Parameter?.Dispose();
        Parameter = null;
        SymbolsConfidence?.Clear();
        SymbolsConfidence = null;
        await Task.FromResult(true);
    }

    // What the verification studio (DocumentVerificationViewModel) reads and sets on a record.
    private string? _customTrainingValue;

    /// <summary>
    /// The value of the field's custom-training parameter, set when the field is labelled.
    /// </summary>
    public string? CustomTrainingValue { get => _customTrainingValue; set => SetProperty(ref _customTrainingValue, value); }

    /// <summary>
    /// The region of the value on its page: the block's shape, or an empty one without a block.
    /// </summary>
    public BasicPoly GetRegion() => BlockInfo?.Shape ?? new BasicPoly();

    /// <summary>
    /// The record's parameter followed by its children, among which a custom-training parameter
    /// of the field is looked for.
    /// </summary>
    public List<DocumentParameterViewModel> GetParameters() => Parameter == null ? [] : [Parameter, .. Parameter.Children ?? []];

}
