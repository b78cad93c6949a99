using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.ObjectModel;

namespace BrilaTro.API
{
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "14.4.0.0 (NJsonSchema v11.3.2.0 (Newtonsoft.Json v13.0.0.0))")]
    public class CategoryTrainingOptions : BindableBase
    {
        private ObservableCollection<string> _trainingCustomTableNames;
        private ObservableCollection<string> _processTableNames;
        private bool _useInComposedModel;
        private bool _forceToPDF;
        private CategoryTrainingType? _trainingType;
        private string _modelVersion;
        private System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _tableColumnRegexMap;

        [System.Text.Json.Serialization.JsonPropertyName("TrainingCustomTableNames")]
        public ObservableCollection<string> TrainingCustomTableNames
        {
            get { return _trainingCustomTableNames; }
            set
            {
                SetProperty(ref _trainingCustomTableNames, value, "TrainingCustomTableNames");
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("ProcessTableNames")]
        public ObservableCollection<string> ProcessTableNames
        {
            get { return _processTableNames; }
            set
            {
                SetProperty(ref _processTableNames, value, "ProcessTableNames");
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("UseInComposedModel")]
        public bool UseInComposedModel
        {
            get { return _useInComposedModel; }
            set
            {
                SetProperty(ref _useInComposedModel, value, "UseInComposedModel");
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("ForceToPDF")]
        public bool ForceToPDF
        {
            get { return _forceToPDF; }
            set
            {
                SetProperty(ref _forceToPDF, value, "ForceToPDF");
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("TrainingType")]
        public CategoryTrainingType? TrainingType
        {
            get { return _trainingType; }
            set
            {
                SetProperty(ref _trainingType, value, "TrainingType");
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("ModelVersion")]
        public string ModelVersion
        {
            get { return _modelVersion; }
            set
            {
                SetProperty(ref _modelVersion, value, "ModelVersion");
            }
        }

        [System.Text.Json.Serialization.JsonPropertyName("TableColumnRegexMap")]
        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> TableColumnRegexMap
        {
            get { return _tableColumnRegexMap; }
            set
            {
                SetProperty(ref _tableColumnRegexMap, value, "TableColumnRegexMap");
            }
        }

    }
}
