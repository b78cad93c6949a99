/*
 * Bindable prompt record whose toolkit-generated Id, Name, Prompt, IsJSON and Config properties
 * raise change notification; IsJSON starts false.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;

namespace BrilaTro.UI.Models
{
    public partial class LLMPrompt : BindableBase, ILLMPrompt
    {
        [ObservableProperty]
        private int _id;

        [ObservableProperty]
        private string _name;
        [ObservableProperty]
        private string _prompt;
        [ObservableProperty]
        private bool _isJSON = false;
        [ObservableProperty]
        private LLMPromptConfig _config;
    }
}
