/*
 * Content view typed to LLMPromptEditorViewModel and LLMPromptConfigNavigation, inheriting all
 * behavior from BaseContentView.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

// ReSharper disable once CheckNamespace
namespace BrilaTro.UI.Views;

public class LLMPromptEditorViewX : BaseContentView<LLMPromptEditorViewModel, LLMPromptConfigNavigation>
{
    public LLMPromptEditorViewX()
    {
    }
}
