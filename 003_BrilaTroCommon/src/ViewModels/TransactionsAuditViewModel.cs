/*
 * Extends the API transaction audit record with observable destination project and service names,
 * usage and deposit amounts, a document name, and related records of this same type for nesting.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;

namespace BrilaTro.Common.ViewModels
{
    public partial class TransactionsAuditViewModel : BrilaTro.API.TransactionsAuditViewModel
    {
        public TransactionsAuditViewModel()
        {
           
        }

        [ObservableProperty]
        string _destinationProject;

        [ObservableProperty]
        string _destinationService;

        [ObservableProperty]
        double? _usage;

        [ObservableProperty]
        double? _deposit;

        [ObservableProperty]
        ObservableCollection<TransactionsAuditViewModel> _relatedTxns;

        [ObservableProperty]
        string _documentName;
    }
}
