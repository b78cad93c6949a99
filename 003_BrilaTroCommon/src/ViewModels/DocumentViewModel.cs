/*
 * Extends the API document view model with a bindable class name and a testing flag, both of which
 * raise change notifications through SetProperty.
 */
namespace BrilaTro.Common.ViewModels
{
    public class DocumentViewModel : API.DocumentViewModel
    {
        public DocumentViewModel() { }
        string _className;

        public string ClassName
        {
            get { return _className; }
            set { SetProperty(ref _className, value); }
        }

        bool _isTesting;

        public bool IsTesting
        {
            get { return _isTesting; }
            set { SetProperty(ref _isTesting, value); }
        }

    }
}
