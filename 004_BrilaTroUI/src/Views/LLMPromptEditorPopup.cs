/*
 * Hosts LLMPromptEditorView with LLMPromptEditorViewModel in the generic popup, configured by an
 * optional LLMPromptConfigNavigation. It adds no behaviour. The constructors choose one, two or
 * three buttons through the captions passed and forward the navigation by reference.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;


namespace BrilaTro.UI.Views
{
    public class LLMPromptEditorPopup : GenericPopup<LLMPromptEditorView, LLMPromptEditorViewModel, LLMPromptConfigNavigation>
    {

        public LLMPromptEditorPopup(string title, string closeButtonText, LLMPromptConfigNavigation nav = null) : base(title, closeButtonText, ref nav) { }
        public LLMPromptEditorPopup(string title, string primaryButtonText, string closeButtonText, LLMPromptConfigNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public LLMPromptEditorPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, LLMPromptConfigNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

    }
}
