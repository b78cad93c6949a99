using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using BrilaTro.API;
using BrilaTro.Common.Controls;
using Xunit;

namespace DorsaFen.Tests;

/// <summary>
/// Form validation before save (ValidateProperties) and its reset (ClearAllValidationErrors).
/// </summary>
public class BindableBaseTests
{
    private class Sample : BindableBase
    {
        [Required]
        public string Name { get; set; }

        [Range(1, 10)]
        public int Count { get; set; }

        [Required]
        public string NavigationParameter { get; set; }
    }

    [Fact]
    public void ValidateProperties_CollectsEveryFailure_SkipsInternal_ClearsAll()
    {
        BindableBase.AdditionalInternalProperties.Add(nameof(Sample.NavigationParameter));
        var s = new Sample { Count = 20 };

        Assert.False(s.ValidateProperties());
        Assert.Single(s.GetErrors(nameof(Sample.Name)));
        Assert.Single(s.GetErrors(nameof(Sample.Count)));
        Assert.Empty(s.GetErrors(nameof(Sample.NavigationParameter)));

        s.ClearAllValidationErrors();
        Assert.False(s.HasErrors);

        s.Name = "x";
        s.Count = 5;
        Assert.True(s.ValidateProperties());
    }

    /// <summary>
    /// A DictionaryBoolControl row, edited as the grid edits it (IEditableObject): the control's map learns the
    /// renamed key and the new value from the changes the row reports when its edit ends.
    /// </summary>
    [Fact]
    public void EndEdit_ReportsTheEditsChanges_WhenChangesAreNotReportedOneByOne()
    {
        var row = new EditableDictionaryBoolType { Key = "a", Value = false };
        Dictionary<string, object> reported = null;
        row.OnEditorValuesChanged += (s, changes) => reported = changes;
        IEditableObject edit = row;

        edit.BeginEdit();
        row.Key = "b";
        row.Value = true;
        Assert.Null(reported);
        edit.EndEdit();

        Assert.Equal("a", reported[nameof(row.Key)]);
        Assert.Equal(false, reported[nameof(row.Value)]);
    }

    /// <summary>
    /// A StringObservableListControl row, which reports its changes one by one: a cell edited twice before Enter
    /// reports each change with the value it replaced, the text the control's list holds at that moment.
    /// </summary>
    [Fact]
    public void ChangesReportedOneByOne_CarryTheValueEachChangeReplaced()
    {
        var row = new EditableStringType { IdValue = "a", Value = "a", PropertyChangeTriggerEditorChange = true };
        var replaced = new List<string>();
        row.OnEditorValuesChanged += (s, changes) => replaced.Add(changes[nameof(row.Value)] as string);

        row.Value = "b";
        row.Value = "c";

        Assert.Equal(["a", "b"], replaced);
    }
}
