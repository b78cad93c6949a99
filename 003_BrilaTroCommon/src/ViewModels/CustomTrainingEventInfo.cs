/*
 * Plain container without change notification that carries a document, a result document, its
 * parameters and the parameter definitions used as training fields.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml.Media;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BrilaTro.Common.ViewModels
{ 
    public class CustomTrainingEventInfo 
    {
        public API.DocumentViewModel Doc { get; set; }
        public API.DocumentViewModel Result { get; set; }
        public ObservableCollection<DocumentParameterViewModel> Parameters  { get; set; }

        public List<ParameterDefViewModel> TrainingFields { get; set; }
        
    }
}
