using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;

namespace BrilaTro.UI.ViewModels
{
    public partial class WorkflowReasonViewModel : BindableBase
    {
        /// <summary>
        /// Display name
        /// </summary>
        public string DisplayName => $"{Code} - {Name}";

        /// <summary>
        /// The reason id
        /// </summary>
        [ObservableProperty]
        private int? _keyId;

        /// <summary>
        /// The reason identifier.
        /// </summary>
        [ObservableProperty]
        private string _id;

        /// <summary>
        /// The reason code.
        /// </summary>
        [ObservableProperty]
        private string _code;

        /// <summary>
        /// The name of the workflow reason.
        /// </summary>
        [ObservableProperty]
        private string _name;

        /// <summary>
        /// The description of the workflow reason.
        /// </summary>
        [ObservableProperty]
        private string _description;
    }
}
