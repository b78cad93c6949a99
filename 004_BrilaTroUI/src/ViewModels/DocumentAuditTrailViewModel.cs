/*
 * Shows a chronological audit trail for one document. LoadAsync first runs the base load and then
 * LoadDataAsync, which uses the navigation parameter's document id and service id to fetch the
 * parameter hierarchy with verifications parsed. It flattens every verification of every parameter
 * into a row carrying that parameter's name. The rows are ordered by DT and assigned to Data as an
 * observable collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;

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
            await base.LoadAsync(n);
            // Runs only after the base load has finished, since the query depends on
            // NavigationParameter.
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
                    // If a parameter has no verifications, it adds no rows, so it is missing from
                    // the trail.
                    data.Add(new(v) { Name = d.ParamDef.Name });
                });
                
            });

            // Sorting is done after all parameters are collected, so entries from different
            // parameters interleave by time.
            data = data.OrderBy(d => d.DT).ToList();
            // Data is replaced as a whole rather than filled in place.
            Data = data.ToObservableCollection();
            HideBusy();

        }
    }

    public class DocumentAuditTrailDataViewModel: BrilaTro.API.VerificationViewModel
    {
        public DocumentAuditTrailDataViewModel()
        {

        }
        public DocumentAuditTrailDataViewModel(BrilaTro.API.VerificationViewModel verification) : this()
        { 
            // AssignByProperties fills this instance from the source verification, and Name is
            // left for the caller.
            verification.AssignByProperties(this);
        }

        string _name;
        public string Name { get => _name; set => SetProperty(ref _name, value); }
    }
}
