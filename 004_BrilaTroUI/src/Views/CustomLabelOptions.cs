/*
 * Holds option flags and selections for a custom label. Each property setter goes through
 * BindableBase.SetProperty, so views bound to these values are told when they change.
 */
using BrilaTro.API;

namespace BrilaTro.UI.Views;
public class CustomLabelOptions : BindableBase
{
    bool _isTable;
    bool _isAnchor;
    bool _isChild;
    bool _includeAnchorChildren;
    GroupingType? _grouping;
    DataTypeViewModel _dataType;
    ParameterDefViewModel _parentDefinition;

    public bool IsTable { get => _isTable; set => SetProperty(ref _isTable, value); }
    public bool IsAnchor { get => _isAnchor; set => SetProperty(ref _isAnchor, value); }
    public bool IsChild { get => _isChild; set => SetProperty(ref _isChild, value); }
    public bool IncludeAnchorChildren { get => _includeAnchorChildren; set => SetProperty(ref _includeAnchorChildren, value); }
    /// <summary>
    /// Nullable, so the options can also hold no grouping at all.
    /// </summary>
    public GroupingType? Grouping { get => _grouping; set => SetProperty(ref _grouping, value); }
    public DataTypeViewModel DataType { get => _dataType; set => SetProperty(ref _dataType, value); }
    public ParameterDefViewModel ParentDefinition { get => _parentDefinition; set => SetProperty(ref _parentDefinition, value); }
}
