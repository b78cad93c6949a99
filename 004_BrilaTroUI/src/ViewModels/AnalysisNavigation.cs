/*
 * Holds the inputs and outputs of an analysis for data binding: a source document, a result
 * document, a parameter collection, a field hierarchy and a charges-only flag that starts true.
 * Its constructors pass a user id or user view model to the base navigation type. Only ChargesOnly
 * notifies bindings when it is set.
 */
using BrilaTro.Common.ViewModels;
using System.Collections.ObjectModel;
using BrilaTro.UI.Models;
using BrilaTro.API;
using Microsoft.UI.Xaml.Data;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class AnalysisNavigation : BaseServiceNavigation
    {
        private bool _chargesOnly = true;

        public AnalysisNavigation()
        {
        }
        public AnalysisNavigation(string userId) : base(userId)
        {
        }
        public AnalysisNavigation(UserViewModel user) : base(user)
        {
        }
        public DocumentViewModel Doc { get; set; }
        public DocumentViewModel Result { get; set; }
        public ObservableCollection<DocumentParameterViewModel> Parameters { get; set; }
        public FieldInfoHierarchy Fields { get; set; }
        public bool ChargesOnly
        {
            get => _chargesOnly;
            set
            {
                SetProperty(ref _chargesOnly, value);
            }
        }
    }
}
