/*
 * Lets the user edit the options for training, and offers an all-on switch that can be undone. The
 * navigation parameter carries the TrainExecutionParameter, an info text and a service type id.
 * LoadAsync makes that parameter the selected item. Turning AllOn on saves a snapshot and sets six
 * options true. Turning it off restores the snapshot and writes it back to the navigation
 * parameter so the caller sees the undone values.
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
    public class TrainOptionsNavigationParameter : BaseNavigationParameter
    {
        private TrainExecutionParameter _tep;

        public TrainExecutionParameter TEP
        {
            get => _tep; set => SetProperty(ref _tep, value);
        }

        private string _infoText;

        public string InfoText
        {
            get => _infoText;
            set => SetProperty(ref _infoText, value);
        }

        /// <summary>
        /// Service type id carried to the options page. Nothing in this view model reads it.
        /// </summary>
        private int _serviceTypeId;

        public int ServiceTypeId
        {
            get=>_serviceTypeId;
            set => SetProperty(ref _serviceTypeId, value);
        }
    }
    [Bindable]
    public partial class TrainOptionsViewModel : BaseSelectedViewModel<TrainExecutionParameter,TrainOptionsNavigationParameter>
    {
        /// <summary>
        /// The CommunityToolkit generator turns this field into the observable AllOn property bound
        /// by the switch.
        /// </summary>
        [ObservableProperty]
        private bool _allOn;
        public override async Task LoadAsync(TrainOptionsNavigationParameter n)
        {
            await base.LoadAsync(n);

            // SelectedItem must be set here before AllOn turns on, because that branch
            // dereferences it.
            SelectedItem = n.TEP;
        }
        /// <summary>
        /// Snapshot taken when AllOn turns on. It stays null until then, so turning AllOn off first
        /// does nothing.
        /// </summary>
        TrainExecutionParameter _oldTep;
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case nameof(AllOn):
                    if (AllOn)
                    {
                        // The snapshot is taken before the six flags are forced true, so the
                        // user's own choices can be brought back.
                        _oldTep = SelectedItem.DeepClone();
                        SelectedItem.DeleteChildDocs = true;
                        SelectedItem.DeleteChildDocsRecursive = true;
                        SelectedItem.DeletePreviousOutputDocs = true;
                        SelectedItem.ResetComments = true;
                        SelectedItem.ResetResults = true;
                        SelectedItem.Force = true;
                    }
                    else
                    {
                        if (_oldTep is not null)
                        {
                            // Restores a fresh clone so _oldTep stays unchanged for later toggles.
                            // Updating TEP lets the caller read the restored options.
                            SelectedItem = _oldTep.DeepClone();
                            NavigationParameter.TEP = SelectedItem;
                        }
                    }
                    break;
                default: break;
            }
            base.OnPropertyChanged(args);
        }
        
        
    }
}
