/*
 * Lets the user edit the options for running a process, and offers an all-on switch that can be
 * undone. The navigation parameter carries the ProcessExecutionParameter and an info text.
 * LoadAsync makes that parameter the selected item. Turning AllOn on saves a snapshot and sets six
 * options true. Turning it off restores the snapshot and writes it back to the navigation
 * parameter.
 */
using BrilaTro.API;
using DorsaFen;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using CommunityToolkit.Mvvm.ComponentModel;
using Microsoft.UI.Xaml.Controls;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Data;
using System.ComponentModel;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.Common.ViewModels
{
    [Bindable]
    public class ProcessOptionsNavigationParameter : BaseNavigationParameter
    {
        private ProcessExecutionParameter _pep;

        public ProcessExecutionParameter PEP
        {
            get => _pep; set => SetProperty(ref _pep, value);
        }

        private string _infoText;

        public string InfoText
        {
            get => _infoText;
            set => SetProperty(ref _infoText, value);
        }
    }
    [Bindable]
    public partial class ProcessOptionsViewModel : BaseSelectedViewModel<ProcessExecutionParameter, ProcessOptionsNavigationParameter>
    {
        /// <summary>
        /// The CommunityToolkit generator turns this field into the observable AllOn property that
        /// the switch binds to.
        /// </summary>
        [ObservableProperty]
        private bool _allOn;
        public override async Task LoadAsync(ProcessOptionsNavigationParameter n)
        {
            await base.LoadAsync(n);

            // LoadAsync must run before AllOn is switched on, because that branch dereferences
            // SelectedItem.
            SelectedItem = n.PEP;
        }
        /// <summary>
        /// Snapshot taken when AllOn turns on, used to undo it.
        /// </summary>
        ProcessExecutionParameter _oldPep;
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(AllOn):
                    if (AllOn)
                    {
                        _oldPep = SelectedItem.DeepClone();
                        SelectedItem.DeleteChildDocs = true;
                        SelectedItem.DeleteChildDocsRecursive = true;
                        SelectedItem.DeletePreviousOutputDocs = true;
                        SelectedItem.ResetComments = true;
                        SelectedItem.ResetResults = true;
                        SelectedItem.Force = true;
                    }
                    else
                    {
                        if (_oldPep is not null)
                        {
                            // A fresh clone is restored so that _oldPep itself stays unchanged for
                            // later toggles. The navigation parameter is pointed at the restored
                            // object so the caller reads the undone options.
                            SelectedItem = _oldPep.DeepClone();
                            NavigationParameter.PEP = SelectedItem;
                        }
                    }
                    break;
                default: break;
            }
            base.OnPropertyChanged(args);
        }
    }
}
