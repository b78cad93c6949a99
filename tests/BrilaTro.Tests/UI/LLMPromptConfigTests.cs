using BrilaTro.UI.Models;
using DorsaFen;
using Xunit;

namespace BrilaTro.Tests.UI;

/// <summary>
/// The LLM prompt editor (job 19) saves a prompt only when its config reports an edit, lists
/// pinned prompts first, and its settings blade's Undo goes back to the settings it opened with.
/// </summary>
public class LLMPromptConfigTests
{
    [Fact]
    public void Pinning_MovesThePromptToTheTop_AndUnpinningPutsItBack()
    {
        var config = new LLMPromptConfig { Index = 5, ParentIndex = 2 };

        config.IsSticky = true;
        Assert.Equal(0, config.Index);
        Assert.Equal(-1, config.ParentIndex);

        config.IsSticky = false;
        Assert.Equal(5, config.Index);
        Assert.Equal(2, config.ParentIndex);
    }

    [Fact]
    public void PinnedAndSaved_UnpinningLeavesIndexAndParentIndexAsSaved()
    {
        var config = new LLMPromptConfig { Index = 5, ParentIndex = 2 };
        config.IsSticky = true;
        config.EditableValueState = EditableState.None;   // the editor's save

        config.IsSticky = false;
        Assert.Equal(0, config.Index);
        Assert.Equal(-1, config.ParentIndex);
    }

    [Fact]
    public void Undo_PutsBackTheSettingsTheBladeOpenedWith()
    {
        var config = new LLMPromptConfig { Index = 1, ModelName = "gpt-4" };   // as the editor loads a prompt's record
        config.BeginEdit();                                                    // the settings blade opens (LoadPromptConfig)

        config.Index = 3;
        config.CancelEdit();                                                   // the blade's Undo (CancelPromptConfig)

        Assert.Equal(1, config.Index);
        Assert.Equal("gpt-4", config.ModelName);
    }

    [Fact]
    public void VariableMapping_AddedOrChanged_MarksTheNewConfigEdited()
    {
        var config = new LLMPromptConfig();
        config.EditableValueState = EditableState.None;

        var variable = new LLMPromptVariable("invoiceNo", 7, false, false);
        config.VariableParameterMapping.Add(variable);
        Assert.True(config.EditableValueState.HasFlag(EditableState.BindableValueChanged));

        config.EditableValueState = EditableState.None;
        variable.EditableValueState = EditableState.None;
        variable.ParamDefId = 8;
        Assert.True(config.EditableValueState.HasFlag(EditableState.BindableValueChanged));
    }

    [Fact]
    public void RemovedVariable_NoLongerMarksTheConfigEdited()
    {
        var config = new LLMPromptConfig();
        var variable = new LLMPromptVariable("total", 3, true, false);
        config.VariableParameterMapping.Add(variable);
        config.VariableParameterMapping.Remove(variable);

        config.EditableValueState = EditableState.None;
        variable.ParamDefId = 4;

        Assert.False(config.EditableValueState.HasFlag(EditableState.BindableValueChanged));
    }
}
