/*
 * Groups PaymentViewModel items under a nullable project id and carries the project name. The
 * totals, last payment and editable state are plain properties set by callers, not computed here.
 */
using System;
using System.Collections.ObjectModel;
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common.ViewModels
{
    [Bindable]
    public class GroupedPaymentsViewModel : BaseGroup<int?, PaymentViewModel>
    {
        public GroupedPaymentsViewModel(int? group, string projectname, ObservableCollection<PaymentViewModel> items) : base(group, items)
        {
            Project = projectname;
        }
        
        public string Project { get; set; }

        public double TotalPayments { get; set; }

        public double LastPaymentAmount { get; set; }

        public DateTime LastPayment { get; set; }
        
        public EditableState EditableValueState { get; set; }
    }
}
