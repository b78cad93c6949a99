/*
 * Adds four bindable boolean flags to the base parameter-definition navigation. The flags are
 * generated by the ObservableProperty attribute, and each constructor only passes its argument to
 * the matching base constructor.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml.Data;
using CommunityToolkit.Mvvm.ComponentModel;
using BrilaTro.API;
using BrilaTro.Helpers.Common;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public partial class LLMPromptConfigNavigation : BaseParamDefNavigation
    {
        [ObservableProperty] private bool _useCode;

        /// <summary>
        /// Mode switching starts allowed, while the other three flags start false.
        /// </summary>
        [ObservableProperty] private bool _canSwitchMode = true;

        [ObservableProperty] private bool _canConfigureResponseFormat;

        [ObservableProperty] private bool _isResponseFormatConfiguration;

        public LLMPromptConfigNavigation() { }

        public LLMPromptConfigNavigation(string? userId) : base(userId) { }

        public LLMPromptConfigNavigation(UserViewModel user): base(user) { }

        public LLMPromptConfigNavigation(LaunchUri uri) : base(uri) { }
    }
}
