/*
 * Groups transaction audit records and rolls up debit counts, debit sums and the latest
 * transaction date from child groups of this same type.
 */
using BrilaTro.API;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrilaTro.Common.ViewModels
{
    public class TransactionsAuditGroup : BaseVirtualizedGroup<BrilaTro.API.TransactionsAuditViewModel, TransactionsAuditGroup>
    {
        public int DebitProjectId { get; set; }

        public string DebitProjectName { get; set; }

        public int? DebitServiceId { get; set; }

        public string DebitServiceName { get; set; }

        public int DebitCount { get; set; }

        public double DebitSum { get; set; }

        public DateTime? LastTxnDate { get; set; }

        /// <summary>
        /// Only the three-argument constructor sets this; otherwise it stays null.
        /// </summary>
        public ObservableCollection<BrilaTro.API.TransactionsAuditViewModel> Credits { get; set; }

        public TransactionsAuditGroup()
        {
        }

        public TransactionsAuditGroup(BrilaTro.API.TransactionsAuditViewModel group, IList<TransactionsAuditGroup> items)
            : base(group, items)
        {
        }

        public TransactionsAuditGroup(BrilaTro.API.TransactionsAuditViewModel group, IList<TransactionsAuditGroup> items, ObservableCollection<BrilaTro.API.TransactionsAuditViewModel> credits)
            : base(group, items)
        {
            Credits = credits;
        }

        /// <summary>
        /// Call after Items is set. Totals are taken from each child's own DebitCount and DebitSum,
        /// so nested children need Init first. Null Items gives 0, 0 and a null date. Max over
        /// nullable dates skips nulls, so children holding null and one set date yield that date.
        /// </summary>
        public void Init()
        {
            DebitCount = Items?.Sum(gi => gi.DebitCount) ?? 0;
            DebitSum = Items?.Sum(gi => gi.DebitSum) ?? 0;
            LastTxnDate = Items?.Max(i => i.LastTxnDate);
            InitVirtualizedItems();
        }
    }
}
