/*
 * Exposes verifications for binding, sorted newest first; the document-parameter entry point
 * forwards its Verifications collection to the collection overload, which sorts and assigns Data
 * between busy markers.
 */
using System.Collections.ObjectModel;
using System.Linq;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    [Bindable]
    public class VerificationsViewModel : BaseDataViewModel<BrilaTro.API.VerificationViewModel, BaseNavigationParameter>
    {
        public VerificationsViewModel()
        {
            Title = "Verifications";
        }

        public void SetVerifications(in DocumentParameterViewModel p)
        {
            SetBusy();
            // Copied into a local because an argument passed with the in modifier must be a
            // variable, not a property access.
            var verifications = p.Verifications;
            SetVerifications(in verifications);

            HideBusy();
        }

        public void SetVerifications(in ObservableCollection<BrilaTro.API.VerificationViewModel>? verifications)
        {
            SetBusy();

            // Sorts by DT descending, then Id descending on ties, e.g. (DT 5, Id 2), (DT 5, Id 7),
            // (DT 9, Id 1) becomes 9/1, 5/7, 5/2; a null collection leaves Data null.
            Data = verifications?.OrderByDescending(v => v.DT).ThenByDescending(v => v.Id).ToObservableCollection();
            
            HideBusy();
        }
    }
}
