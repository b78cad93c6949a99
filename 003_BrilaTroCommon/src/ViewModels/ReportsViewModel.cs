/*
 * Shows reports for a user by placing a report link on the navigation parameter. RefreshAsync runs
 * the base refresh and, unless there are unsaved changes, calls LoadReportsAsync. That method sets
 * UserId on both the view model and the parameter, then builds ReportsUri from the configured
 * "Reports" relative URI. The "Process" command and the SelectedReport and SelectedItem property
 * changes are matched but add nothing to the base handling.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System;
using System.Threading.Tasks;

namespace BrilaTro.Common.ViewModels
{
    [Microsoft.UI.Xaml.Data.Bindable] // Generates bindable code
    public partial class ReportsViewModel : BaseDataViewModel<PaymentViewModel, ReportsNavigation>
    {
        public ReportsViewModel()
        {
            Title = "Reports";
        }

        public override async Task RefreshAsync(bool checkUnsaved = true)
        {
            await base.RefreshAsync(checkUnsaved);

            // When there are unsaved changes, the reports are not reloaded after the base refresh.
            if (UnsavedChanges)
            {
                return;
            }

            await LoadReportsAsync();
        }

        public async Task LoadReportsAsync(string? userId = null, DateTime? TimeFrom = null, DateTime? TimeTo = null)
        {
            SetBusy("Start loading reports...");

            // A null userId falls back to the signed-in user and replaces any previous UserId;
            // the report link reads it from the navigation parameter.
            UserId = NavigationParameter.UserId = userId ?? Context.CurrentUserId;
            // Must follow the UserId assignment, since the link is built from the parameter after
            // its UserId is set.
            NavigationParameter.ReportsUri = NavigationParameter.GetPowerBiUri(Context.Config.RelativeUri("Reports"));

            await Task.FromResult(true);

            HideBusy();
        }

        public override bool CanCommandAction(in string p)
        {
            return base.CanCommandAction(p);
        }

        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "Process":
                    break;

                default:
                    await base.CommandActionAsync(p);
                    break;
            }

            // Runs after every command, including "Process" and commands handled by the base.
            HideBusy();
        }

        protected override void OnPropertyChanged(System.ComponentModel.PropertyChangedEventArgs args)
        {
            switch (args.PropertyName)
            {
                case "SelectedReport":
                    break;

                case nameof(SelectedItem):
                    break;
            }

            base.OnPropertyChanged(args);
        }
    }
}
