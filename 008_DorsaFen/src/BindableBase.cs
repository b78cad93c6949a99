using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using DorsaFen;

namespace BrilaTro.API;

/// <summary>
/// Base of the DTOs, options and view models: property change notification with UX state
/// (BindableBaseUX), an edit state (EditableValueState), validation errors (INotifyDataErrorInfo)
/// and edit tracking (IEditableObject).
/// While editing (BeginEdit) or while PropertyChangeTriggerEditorChange is on, each changed
/// property keeps its value from before the change. OnEditorValuesChanged then gets, on each change
/// while PropertyChangeTriggerEditorChange is on, that property with the value it replaced, else
/// once at EndEdit the changed property names with their earlier values; a property set back to
/// its earlier value drops out of the changes.
/// While such changes are pending, EditableValueState carries BindableValueChanged.
/// CancelEdit puts back the values the properties had at BeginEdit.
/// </summary>
public class BindableBase : BindableBaseUX, INotifyDataErrorInfo, IEditableObject
{
    private static readonly HashSet<string> UntrackedProperties = [nameof(EditableValueState), nameof(HasErrors), nameof(UX)];

    /// <summary>
    /// Names of further properties (set by the application, e.g. NavigationParameter) that are
    /// treated as internal: neither tracked as edits nor validated by ValidateProperties.
    /// </summary>
    public static HashSet<string> AdditionalInternalProperties { get; } = [];

    private static bool IsInternalProperty(string propertyName) =>
        UntrackedProperties.Contains(propertyName) || AdditionalInternalProperties.Contains(propertyName);

    private EditableState _editableValueState;
    private readonly Dictionary<string, List<ValidationResult>> _errors = [];
    private readonly Dictionary<string, object> _editorChanges = [];
    private readonly Dictionary<string, object> _replaced = [];
    private bool _restoring;

    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public EditableState EditableValueState
    {
        get => _editableValueState;
        set => SetProperty(ref _editableValueState, value);
    }

    /// <summary>
    /// When on, property changes are tracked and reported through OnEditorValuesChanged.
    /// </summary>
    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool PropertyChangeTriggerEditorChange { get; set; }

    /// <summary>
    /// Extra validation (sender, property name) that RaisePropertyValidation runs after ValidateProperty passes.
    /// </summary>
    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public Func<object, string, ValidationResult> OnValidateProperty { get; set; }

    public event EventHandler<Dictionary<string, object>> OnEditorValuesChanged;

    public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;

    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public bool HasErrors => _errors.Count > 0;

    public void RaisePropertyChanged([CallerMemberName] string propertyName = null)
    {
        OnPropertyChanged(propertyName);
    }

    #region Validation

    /// <summary>
    /// Checks value against the validation attributes of the property. Returns the first failure,
    /// or ValidationResult.Success (null).
    /// </summary>
    public virtual ValidationResult ValidateProperty(string propertyName, object value)
    {
        if (FindProperty(propertyName) == null)
        {
            return ValidationResult.Success;
        }

        var results = new List<ValidationResult>();
        var context = new ValidationContext(this) { MemberName = propertyName };
        return Validator.TryValidateProperty(value, context, results) ? ValidationResult.Success : results.FirstOrDefault();
    }

    /// <summary>
    /// Validates the current value of the property (ValidateProperty, then OnValidateProperty)
    /// and replaces the property's errors with the result; ErrorsChanged is raised only when they change.
    /// </summary>
    public void RaisePropertyValidation(string propertyName)
    {
        propertyName ??= string.Empty;
        var value = FindProperty(propertyName)?.GetValue(this);
        var result = ValidateProperty(propertyName, value);
        if (result == ValidationResult.Success && OnValidateProperty != null)
        {
            result = OnValidateProperty(this, propertyName);
        }

        // Errors change only when the property had some or gets one: a property that stays valid
        // raises nothing, so a PropertyChanged handler that revalidates (HasErrors included) ends.
        var hadErrors = _errors.Remove(propertyName);
        AddValidationError(propertyName, result);
        if (result == ValidationResult.Success && hadErrors)
        {
            OnErrorsChanged(propertyName);
        }
    }

    /// <summary>
    /// Validates every readable public property (RaisePropertyValidation) except the internal ones.
    /// Returns true when no error remains.
    /// </summary>
    public bool ValidateProperties()
    {
        var names = GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance)
            .Where(p => p.CanRead && p.GetIndexParameters().Length == 0 && !IsInternalProperty(p.Name))
            .Select(p => p.Name).Distinct().ToList();
        foreach (var name in names)
        {
            try
            {
                RaisePropertyValidation(name);
            }
            catch (TargetInvocationException)
            {
            }
        }

        return !HasErrors;
    }

    /// <summary>
    /// Adds an error to the property. A null (successful) result adds nothing.
    /// </summary>
    public void AddValidationError(string propertyName, ValidationResult result)
    {
        if (result == ValidationResult.Success)
        {
            return;
        }

        propertyName ??= string.Empty;
        if (!_errors.TryGetValue(propertyName, out var list))
        {
            list = [];
            _errors[propertyName] = list;
        }

        list.Add(result);
        OnErrorsChanged(propertyName);
    }

    public void ClearValidationErrors(string propertyName)
    {
        if (_errors.Remove(propertyName ?? string.Empty))
        {
            OnErrorsChanged(propertyName);
        }
    }

    /// <summary>
    /// Clears the errors of one property, or of all properties when propertyName is null or empty.
    /// </summary>
    public void ClearErrors(string propertyName = null)
    {
        if (!string.IsNullOrEmpty(propertyName))
        {
            ClearValidationErrors(propertyName);
            return;
        }

        var names = _errors.Keys.ToList();
        _errors.Clear();
        names.ForEach(OnErrorsChanged);
    }

    /// <summary>
    /// Clears the errors of every property.
    /// </summary>
    public void ClearAllValidationErrors() => ClearErrors();

    /// <summary>
    /// The errors of one property, or of all properties when propertyName is null or empty.
    /// </summary>
    public IEnumerable<ValidationResult> GetErrors(string propertyName = null)
    {
        if (string.IsNullOrEmpty(propertyName))
        {
            return _errors.Values.SelectMany(e => e).ToList();
        }

        return _errors.TryGetValue(propertyName, out var list) ? list.ToList() : [];
    }

    IEnumerable INotifyDataErrorInfo.GetErrors(string propertyName) => GetErrors(propertyName);

    private void OnErrorsChanged(string propertyName)
    {
        ErrorsChanged?.Invoke(this, new DataErrorsChangedEventArgs(propertyName));
        OnPropertyChanged(nameof(HasErrors));
    }

    #endregion

    #region Editing

    /// <summary>
    /// Takes the values as they are now as the ones CancelEdit puts back: changes recorded before
    /// (while PropertyChangeTriggerEditorChange is on) are forgotten.
    /// </summary>
    public virtual void BeginEdit()
    {
        _editorChanges.Clear();
        EditableValueState |= EditableState.Editing;
    }

    /// <summary>
    /// Keeps the changes and forgets the earlier values. While PropertyChangeTriggerEditorChange is off,
    /// OnEditorValuesChanged gets the edit's changes here, as one report of the whole edit.
    /// </summary>
    public virtual void EndEdit()
    {
        var changes = new Dictionary<string, object>(_editorChanges);
        _editorChanges.Clear();
        EditableValueState &= ~EditableState.Editing;
        if (!PropertyChangeTriggerEditorChange && changes.Count > 0)
        {
            OnEditorValuesChanged?.Invoke(this, changes);
        }
    }

    /// <summary>
    /// Puts the earlier values of the changed properties back.
    /// </summary>
    public virtual void CancelEdit()
    {
        var changes = _editorChanges.ToList();
        _editorChanges.Clear();
        _restoring = true;
        try
        {
            foreach (var change in changes)
            {
                var property = FindProperty(change.Key);
                if (property?.CanWrite == true)
                {
                    property.SetValue(this, change.Value);
                }
            }
        }
        finally
        {
            _restoring = false;
        }

        EditableValueState &= ~(EditableState.Editing | EditableState.BindableValueChanged);
    }

    protected override void OnPropertyChanging(PropertyChangingEventArgs e)
    {
        if (!_restoring && (PropertyChangeTriggerEditorChange || EditableValueState.HasFlag(EditableState.Editing))
            && e.PropertyName != null && !IsInternalProperty(e.PropertyName))
        {
            var property = FindProperty(e.PropertyName);
            if (property?.CanRead == true && property.GetIndexParameters().Length == 0)
            {
                _replaced[e.PropertyName] = property.GetValue(this);
                _editorChanges.TryAdd(e.PropertyName, _replaced[e.PropertyName]);
            }
        }

        base.OnPropertyChanging(e);
    }

    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);

        if (_restoring || e.PropertyName == null || !_editorChanges.TryGetValue(e.PropertyName, out var before))
        {
            return;
        }

        _replaced.Remove(e.PropertyName, out var replaced);

        if (Equals(before, FindProperty(e.PropertyName)?.GetValue(this)))
        {
            _editorChanges.Remove(e.PropertyName);
        }

        if (PropertyChangeTriggerEditorChange)
        {
            if (_editorChanges.Count > 0)
            {
                EditableValueState |= EditableState.BindableValueChanged;
            }
            else
            {
                EditableValueState &= ~EditableState.BindableValueChanged;
            }

            OnEditorValuesChanged?.Invoke(this, new Dictionary<string, object> { [e.PropertyName] = replaced });
        }
    }

    #endregion

    /// <summary>
    /// The public instance property of that name, from the most derived type that declares one
    /// (a property hidden with new is not ambiguous here).
    /// </summary>
    private PropertyInfo FindProperty(string propertyName)
    {
        if (string.IsNullOrEmpty(propertyName))
        {
            return null;
        }

        for (var type = GetType(); type != null; type = type.BaseType)
        {
            var property = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            if (property != null)
            {
                return property;
            }
        }

        return null;
    }
}
