using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json.Serialization;

namespace BrilaTro.API
{
    public partial class ParameterDefViewModel
    {
        private int? _layoutIndex;
        /// <summary>
        /// The value type under the name the export and data set code reads it by.
        /// </summary>
        [JsonIgnore]
        public ValueType? Type
        {
            get => ValueType;
            set => ValueType = value ?? default;
        }

        [JsonIgnore]
        public GroupingType GrpType => Grouping ?? GroupingType.None;

        [JsonIgnore]
        public int? ParentAsInt => ParentId;
        [JsonPropertyName("LayoutIndex")]
        public int? LayoutIndex
        {
            get => this._layoutIndex;
            set => SetProperty(ref this._layoutIndex, value);
        }

        private bool? _createSubDoc;
        /// <summary>
        /// Whether the values labelled for this definition make a document of their own.
        /// </summary>
        [JsonPropertyName("CreateSubDoc")]
        public bool? CreateSubDoc
        {
            get => this._createSubDoc;
            set => SetProperty(ref this._createSubDoc, value);
        }
    }

    public partial class ProjectViewModel
    {
        /// <summary>
        /// The service with this id among the project's services and their descendants.
        /// </summary>
        public ParameterDefViewModel GetService(int? id) => FindService(Services, id);

        public ParameterDefViewModel FindService(ObservableCollection<ParameterDefViewModel> services, int? id)
        {
            return id == null || services == null ? null : BrilaTro.Tools.GetChild(services, id);
        }

        /// <summary>
        /// The services (at any depth) whose name, label or description contains the filter.
        /// </summary>
        public ObservableCollection<ParameterDefViewModel> FindServices(ObservableCollection<ParameterDefViewModel> services, string filter)
        {
            if (services == null)
            {
                return new ObservableCollection<ParameterDefViewModel>();
            }

            var all = BrilaTro.Tools.GetAllChildren((System.Collections.Generic.ICollection<ParameterDefViewModel>)services, (pd, depth) => true);
            return new ObservableCollection<ParameterDefViewModel>(all.Where(pd =>
                string.IsNullOrEmpty(filter) ||
                (pd.Name?.Contains(filter, System.StringComparison.OrdinalIgnoreCase) ?? false) ||
                (pd.Label?.Contains(filter, System.StringComparison.OrdinalIgnoreCase) ?? false) ||
                (pd.Description?.Contains(filter, System.StringComparison.OrdinalIgnoreCase) ?? false)));
        }
    }
}
