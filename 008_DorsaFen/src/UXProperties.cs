using System;
using System.ComponentModel;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorsaFen;

/// <summary>
/// View state of a record (checked, selected, focused, visible ...), kept apart from its data.
/// OnPropertyChangedAction is called after each change, next to the PropertyChanged event.
/// </summary>
public class UXProperties : ObservableObject
{
    private bool _isChecked;
    private bool _isSelected;
    private bool _isFocused;
    private bool _isVisible = true;
    private bool _isFiltered;
    private bool _isGrouped;
    private bool _isMouseOver;
    private bool _isNew;
    private bool _isUpdated;
    private object _request;

    public Action<PropertyChangedEventArgs> OnPropertyChangedAction { get; set; }

    public bool IsChecked
    {
        get => _isChecked;
        set => SetProperty(ref _isChecked, value);
    }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }

    public bool IsFocused
    {
        get => _isFocused;
        set => SetProperty(ref _isFocused, value);
    }

    public bool IsVisible
    {
        get => _isVisible;
        set => SetProperty(ref _isVisible, value);
    }

    public bool IsFiltered
    {
        get => _isFiltered;
        set => SetProperty(ref _isFiltered, value);
    }

    public bool IsGrouped
    {
        get => _isGrouped;
        set => SetProperty(ref _isGrouped, value);
    }

    public bool IsMouseOver
    {
        get => _isMouseOver;
        set => SetProperty(ref _isMouseOver, value);
    }

    public bool IsNew
    {
        get => _isNew;
        set => SetProperty(ref _isNew, value);
    }

    public bool IsUpdated
    {
        get => _isUpdated;
        set => SetProperty(ref _isUpdated, value);
    }

    /// <summary>
    /// A pending request made from the view for this record (such as a drag); callers clear it with null.
    /// </summary>
    public object Request
    {
        get => _request;
        set => SetProperty(ref _request, value);
    }

    protected override void OnPropertyChanged(PropertyChangedEventArgs e)
    {
        base.OnPropertyChanged(e);
        OnPropertyChangedAction?.Invoke(e);
    }
}

/// <summary>
/// The UX state under the name some callers use for its property names (nameof(UX.IsChecked)).
/// </summary>
public class UX : UXProperties
{
}
