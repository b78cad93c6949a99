using BrilaTro.API;
using BrilaTro.Common;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using Windows.Foundation;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.UI.Models;

/// <summary>
/// What the verification studio (DocumentVerificationViewModel) reads of its fields: the value
/// change event, the texts of a field, the changed fields and the hit tests on the page.
/// </summary>
public partial class FieldInfoHierarchy
{
    private EventHandler<FieldInfoHierarchy>? _valueChanged;

    /// <summary>
    /// Raised with this field when the Value of its record changes. The record is the one held
    /// when the first handler is added.
    /// </summary>
    public event EventHandler<FieldInfoHierarchy>? ValueChanged
    {
        add
        {
            if (_valueChanged == null && Rec != null)
                Rec.PropertyChanged += Rec_ValueChanged;
            _valueChanged += value;
        }
        remove
        {
            _valueChanged -= value;
            if (_valueChanged == null && Rec != null)
                Rec.PropertyChanged -= Rec_ValueChanged;
        }
    }

    private void Rec_ValueChanged(object? sender, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(FieldInfoRec.Value))
            _valueChanged?.Invoke(this, this);
    }

    /// <summary>
    /// The value as edited on the record.
    /// </summary>
    public string? EditText => Rec?.Value;

    /// <summary>
    /// The name of the field's custom-training definition: its definition name in square
    /// brackets; a name already in brackets is kept as it is.
    /// </summary>
    public string? TrainingBracketName => Rec?.ParamDef?.Name is not string name ? null
        : name.StartsWith('[') && name.EndsWith(']') ? name : $"[{name}]";

    /// <summary>
    /// The fields of the tree, the root included, whose record was changed or added since it was
    /// loaded or last published. A null tree gives an empty list.
    /// </summary>
    public static List<FieldInfoHierarchy> GetChangedFields(FieldInfoHierarchy? fields)
        => fields?.All((f, indent, index) => f.Rec != null &&
               (f.Rec.EditableValueState & (EditableState.OnChanged | EditableState.OnAdd)) != 0) ?? [];

    /// <summary>
    /// The fields of the tree whose record is marked selected.
    /// </summary>
    public static List<FieldInfoHierarchy> GetSelectedFields(FieldInfoHierarchy? fields)
        => fields?.All((f, indent, index) => f.Rec?.UX?.IsSelected == true) ?? [];

    /// <summary>
    /// The selectable fields on the page (any page when pageindex is null) whose block holds the
    /// point.
    /// </summary>
    public static List<FieldInfoHierarchy> GetSelectedFields(FieldInfoHierarchy? fields, Point point, int? pageindex,
        List<Layout> layouts, ICollection<GroupingType> filters,
        Func<FieldInfoHierarchy, List<Layout>, ICollection<GroupingType>, bool> isSelectable)
        => fields?.All((f, indent, index) => f.Rec?.BlockInfo != null &&
               (pageindex == null || f.Rec.PageIndex == pageindex) &&
               isSelectable(f, layouts, filters) && f.Rec.BlockInfo.Shape.Rect.Contains(point)) ?? [];

    /// <summary>
    /// The selectable fields on the page, other than field itself, whose block overlaps the
    /// field's block shrunk by IntersectingSchrinkSize, and that pass the predicate.
    /// </summary>
    public static Task<List<FieldInfoHierarchy>> GetIntersectingFieldsAsync(FieldInfoHierarchy? fields, FieldInfoHierarchy field,
        int? pageindex, List<Layout> layouts, ICollection<GroupingType> filters,
        Func<FieldInfoHierarchy, List<Layout>, ICollection<GroupingType>, bool> isSelectable,
        Func<FieldInfoHierarchy, FieldInfoHierarchy, bool> predicate)
    {
        var shape = field.GetShape().Shrink(IntersectingSchrinkSize);
        return Task.FromResult(fields?.All((f, indent, index) => !ReferenceEquals(f, field) &&
            IsIntersecting(f, ref shape, pageindex, layouts, filters, isSelectable) && predicate(field, f)) ?? []);
    }

    /// <summary>
    /// The selectable fields on the page whose block overlaps the shape and that pass the
    /// predicate.
    /// </summary>
    public static Task<List<FieldInfoHierarchy>> GetIntersectingFieldsAsync(FieldInfoHierarchy? fields, BasicPoly shape,
        int? pageindex, List<Layout> layouts, ICollection<GroupingType> filters,
        Func<FieldInfoHierarchy, List<Layout>, ICollection<GroupingType>, bool> isSelectable,
        Func<BasicPoly, FieldInfoHierarchy, bool> predicate)
        => Task.FromResult(fields?.All((f, indent, index) =>
            IsIntersecting(f, ref shape, pageindex, layouts, filters, isSelectable) && predicate(shape, f)) ?? []);

    private static bool IsIntersecting(FieldInfoHierarchy f, ref BasicPoly shape, int? pageindex, List<Layout> layouts,
        ICollection<GroupingType> filters, Func<FieldInfoHierarchy, List<Layout>, ICollection<GroupingType>, bool> isSelectable)
        => f.Rec?.BlockInfo != null && (pageindex == null || f.Rec.PageIndex == pageindex) &&
           isSelectable(f, layouts, filters) && f.Rec.BlockInfo.Shape.Intersects(ref shape);
}
