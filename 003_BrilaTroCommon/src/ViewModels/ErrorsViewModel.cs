/*
 * Shows the errors handed over in the navigation parameter and lets the user inspect or clear
 * them. Selecting an error fills ErrorText or ErrorHtml, and the ClearErrors command empties both
 * lists and calls the caller's ClearAction.
 */
using BrilaTro.API;
using BrilaTro.Core;
using DorsaFen;
using Microsoft.UI.Xaml;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Data;
using System.ComponentModel;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.Common.ViewModels
{
    [Bindable]
    public class ErrorsViewModel:BaseDataViewModel<Error,ErrorsNavigation>
    {

        private string _errorText;

        public string ErrorText
        {
            get=>_errorText; set=>SetProperty(ref _errorText,value);
        }

        private string _errorHtml;

        public string ErrorHtml
        {
            get => _errorHtml; set => SetProperty(ref _errorHtml,value);
        }

        public ErrorsViewModel()
        {
            Title = "Errors";
        }
        /// <summary>
        /// Grants access for any permission string p.
        /// </summary>
        public override bool IsAuthorization(string p)
        {
            return true;
        }

        public override async Task LoadAsync(ErrorsNavigation n)
        {
            await base.LoadAsync(n);

            // Data is taken from the navigation parameter after the base load, so the list shows
            // exactly the errors passed in.
            Data = n.Errors;

        }
        protected override void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            switch(args.PropertyName)
            {
                case nameof(SelectedItem):
                    // Runs before base raises the event, so the text and HTML fields match the new
                    // selection.
                    SetErrorInfo(SelectedItem);
                    break;
            }
            base.OnPropertyChanged(args);
        }

        public void SetErrorInfo(Error error)
        {
            // Both fields are reset first so that at most one holds a value, and a null error
            // leaves the view empty.
            ErrorText = null;
            ErrorHtml = null;

            if (error == null)
                return;

            if (error.IsHtml)
                ErrorHtml = error.HTML;
            else
                ErrorText = error.Details ?? error.Message;
        }

        public override bool CanCommandAction(in string p)
        {
            switch(p)
            {
                case "ClearErrors":
                    // The command is enabled only when the caller supplied a ClearAction.
                    return NavigationParameter?.ClearAction != null;
            }
            return base.CanCommandAction(in p);
        }
        public override async Task CommandActionAsync(string p)
        {
            switch (p)
            {
                case "ClearErrors":
                    SetBusy("Clear Errors");
                    Data.Clear();
                    // Clears the view's Data and the parameter's Errors list, then notifies the
                    // caller.
                    NavigationParameter.Errors.Clear();
                    NavigationParameter?.ClearAction?.Invoke();
                    break;
                default: await base.CommandActionAsync(p); break;
            }
            // Runs after every command, including those passed to base.
            HideBusy();
        }
    }
}
