/*
 * Builds a document's audit trail. After the base load, it fetches the document's parameter
 * hierarchy with verifications parsed and turns each verification into a row labelled with its
 * parameter's name. It then sorts all rows by DT and publishes them as Data, with the busy
 * indicator shown during the work.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using BrilaTro.API;
using BrilaTro.Common.ViewModels;

using DorsaFen;

namespace BrilaTro.UI.ViewModels
{
    public class DocumentAuditTrailViewModel : BasePersistenceDataViewModel<DocumentAuditTrailDataViewModel, DocumentAuditTrailNavigation>
    {
        public DocumentAuditTrailViewModel()
        {
            Title = "Document Audit Trail";
        }

        public override async Task LoadAsync(DocumentAuditTrailNavigation n)
        {
            // Awaited before LoadDataAsync, which reads NavigationParameter.Doc.Id and ServiceId.
            await base.LoadAsync(n);
            await LoadDataAsync();
        }

        public async Task LoadDataAsync()
        {
            SetBusy($"Loading Document Audit Trail...");

            List<DocumentAuditTrailDataViewModel> data = new List<DocumentAuditTrailDataViewModel>();
            var docParams = await Context.GetDocumentParamsHierarhyAsync(NavigationParameter.Doc.Id, NavigationParameter.ServiceId, parseVerifications: true);

            docParams.ToList().ForEach(d =>
            {
                d.Verifications.ToList().ForEach(v =>
                {
                    // Each verification becomes one row, so a parameter with three verifications
                    // gives three rows sharing its ParamDef.Name.
                    data.Add(new(v) { Name = d.ParamDef.Name });
                });
            });

            // OrderBy is stable, so rows with equal DT keep their parameter-then-verification
            // order.
            data = data.OrderBy(d => d.DT).ToList();
            Data = data.ToObservableCollection();
            HideBusy();
        }
    }

    public class DocumentAuditTrailDataViewModel : VerificationViewModel
    {
        public DocumentAuditTrailDataViewModel()
        {
        }

        public DocumentAuditTrailDataViewModel(VerificationViewModel verification) : this()
        {
            // Copies the verification's values onto this row, and the caller's initializer then
            // sets Name.
            verification.AssignByProperties(this);
        }

        string _name;
        public string Name { get => _name; set => SetProperty(ref _name, value); }
    }
}
