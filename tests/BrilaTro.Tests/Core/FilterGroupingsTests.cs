using System.Collections.Generic;
using System.Collections.ObjectModel;
using BrilaTro.API;
using Xunit;

namespace BrilaTro.Core.Tests;

/// <summary>
/// The per-service-type grouping filters kept in the user preferences (document designer).
/// </summary>
public class FilterGroupingsTests
{
    [Fact]
    public void Equality_IsByServiceTypeIdAlone()
    {
        var a = new FilterGroupings(7, [GroupingType.Anchor], []);
        var b = new FilterGroupings(7);
        var c = new FilterGroupings(8, [GroupingType.Anchor], []);

        Assert.True(a.Equals(b));
        Assert.False(a.Equals(c));
        Assert.False(a.Equals(null));
    }

    [Fact]
    public void EditingACollection_RaisesItsPropertyChanged()
    {
        var controls = new ObservableCollection<GroupingType>();
        var canvas = new ObservableCollection<GroupingType>();
        var fg = new FilterGroupings(1, controls, canvas);
        var raised = new List<string>();
        fg.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        controls.Add(GroupingType.Anchor);
        canvas.Add(GroupingType.Append);

        Assert.Equal([nameof(FilterGroupings.FilterGroupingsControls), nameof(FilterGroupings.FilterGroupingsCanvas)], raised);
    }

    [Fact]
    public void ReplacedCollection_IsUnhookedAndTheNewOneHookedOnce()
    {
        var old = new ObservableCollection<GroupingType>();
        var fg = new FilterGroupings(1) { FilterGroupingsControls = old };
        var replacement = new ObservableCollection<GroupingType>();
        fg.FilterGroupingsControls = replacement;
        var raised = 0;
        fg.PropertyChanged += (_, _) => raised++;

        old.Add(GroupingType.Anchor);
        Assert.Equal(0, raised);

        replacement.Add(GroupingType.Anchor);
        Assert.Equal(1, raised);
    }
}
