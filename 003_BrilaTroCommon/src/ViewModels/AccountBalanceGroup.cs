/*
 * Builds one project's account balance view from its ledger rows. Init rewrites transfer rows so
 * their debit moves into the credit-out columns, and adds those amounts to the opening-balance and
 * closing-balance rows. It then drops the opening-balance transfer row and sums the remaining
 * movement rows into the group totals. Both constructors call Init, and Init does nothing until
 * Group is set. The private helpers change rows in Items in place, so the order of steps inside
 * the loop decides which balances and columns each amount reaches.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;
using System.Collections.ObjectModel;

namespace BrilaTro.Common.ViewModels
{
    public class AccountBalanceGroup : BaseGroup<AccountBalanceItem, AccountBalanceItem>
    {
        public AccountBalanceGroup()
        {
            Init();
        }
        public AccountBalanceGroup(AccountBalanceItem group, ObservableCollection<AccountBalanceItem> items) : base(group, items)
        {
            Init();
        }

        public int? ProjectId { get; set; }
        public string ProjectName { get; set; }
        public decimal? DebitCount { get; set; }
        public decimal? DebitSum { get; set; }
        public decimal? CreditInCount { get; set; }
        public decimal? CreditInSum { get; set; }
        public decimal? CreditOutCount { get; set; }
        public decimal? CreditOutSum { get; set; }
        public decimal? OpeningBalance { get; set; }
        public decimal? ClosingBalance { get; set; }

        /// <summary>
        /// Public and not guarded against repeat calls, so calling it again would move amounts a
        /// second time. Example: a transfer row with DR 100 and CrOut null is not yet moved,
        /// because null &gt; 0 is false and the test passes. After the move it has CrOut 100 and DR
        /// zero.
        /// </summary>
        public void Init()
        {
            if (Group == null)
                return;

            AccountBalanceItem item = null;
            foreach (AccountBalanceItem i in Items)
            {
                // Rows without a Service take their Info text, so the equality test below has a
                // string to compare.
                if (string.IsNullOrEmpty(i.Service))
                    i.Service = i.Info;

                if (i.Service.Equals("project credits", StringComparison.OrdinalIgnoreCase))
                    i.Service = "Project Credits In";

                if (i.IsTransfer == true)
                {
                    // A transfer marked as opening balance moves its debit onto the real
                    // (non-transfer) opening-balance row. Example: op Balance 500 and transfer DR
                    // 100 give op CrOut 100 and Balance 400, and op keeps its DR.
                    if (i.Info.Contains("opening balance", StringComparison.OrdinalIgnoreCase))
                    {
                        // Only the last opening-balance transfer seen is kept for removal.
                        item = i;
                        var op = Items.FirstOrDefault(i => i.Info.Contains("opening balance", StringComparison.OrdinalIgnoreCase) && i.IsTransfer != true);
                        if (i.CrOut > 0 == false)
                        {
                            SetItemTransferInfo(op, i, false, true);
                            SetItemTransferInfo(i, i, true, false);
                            // updateDr is false here, so the closing row's DR is left alone and
                            // only its credit-out columns grow.
                            UpdateClosingBalance(i, false);
                        }
                    }
                    else
                    {
                        // Any other transfer becomes a "Project Credits Out" row. Its debit
                        // becomes credit-out, and the closing row's DR drops by the same amount.
                        if (i.CrOut > 0 == false)
                        {
                            i.Info = "Transfer";
                            i.Service = "Project Credits Out";
                            i.ServiceType = null;
                            SetItemTransferInfo(i, i, true, false);
                            UpdateClosingBalance(i);
                        }
                    }
                }
            }
            // Removal waits until the loop ends, because changing Items while the foreach
            // enumerates it would throw.
            if (item is not null)
                Items.Remove(item);

            ProjectId = Group.ProjectId;
            ProjectName = Group.Project;
            // Each total skips opening- and closing-balance rows so that they count movements
            // only. Null values are ignored by Sum, and an empty set gives 0.
            DebitCount = Items.Where(i => !i.Info.Contains("opening balance", StringComparison.OrdinalIgnoreCase) && !i.Info.Contains("closing balance", StringComparison.OrdinalIgnoreCase)).Sum(i => i.DRQty);
            DebitSum = Items.Where(i => !i.Info.Contains("opening balance", StringComparison.OrdinalIgnoreCase) && !i.Info.Contains("closing balance", StringComparison.OrdinalIgnoreCase)).Sum(i => i.DR);
            CreditInCount = Items.Where(i => !i.Info.Contains("opening balance", StringComparison.OrdinalIgnoreCase) && !i.Info.Contains("closing balance", StringComparison.OrdinalIgnoreCase)).Sum(i => i.CRQty);
            CreditInSum = Items.Where(i => !i.Info.Contains("opening balance", StringComparison.OrdinalIgnoreCase) && !i.Info.Contains("closing balance", StringComparison.OrdinalIgnoreCase)).Sum(i => i.CR);
            CreditOutCount = Items.Where(i => !i.Info.Contains("opening balance", StringComparison.OrdinalIgnoreCase) && !i.Info.Contains("closing balance", StringComparison.OrdinalIgnoreCase)).Sum(i => i.CrOutCount);
            CreditOutSum = Items.Where(i => !i.Info.Contains("opening balance", StringComparison.OrdinalIgnoreCase) && !i.Info.Contains("closing balance", StringComparison.OrdinalIgnoreCase)).Sum(i => i.CrOut);
            // With the opening transfer removed, this reads the first remaining opening-balance
            // row, normally the one adjusted above.
            OpeningBalance = Items.FirstOrDefault(i => i.Info.Contains("opening balance", StringComparison.OrdinalIgnoreCase))?.Balance;
            ClosingBalance =  Items.FirstOrDefault(i => i.Info.Contains("closing balance", StringComparison.OrdinalIgnoreCase))?.Balance;
        }

        /// <summary>
        /// item may be null when no non-transfer opening row exists. updateBalance subtracts the
        /// newly set CrOut, which equals sourceItem's DR, from item's Balance.
        /// </summary>
        private void SetItemTransferInfo(AccountBalanceItem item, AccountBalanceItem sourceItem, bool resetDr = true, bool updateBalance = false)
        {
            if (item is null) return;
            item.CrOut = sourceItem.DR.DeepClone();
            item.CrOutCount = sourceItem.DRCount.DeepClone();
            item.CrOutQty = sourceItem.DRQty.DeepClone();

            if (updateBalance) item.Balance -= item.CrOut;
            
            if (!resetDr) return;
            item.DR = -0.0m;
        }
        /// <summary>
        /// Returns without change when no row's Info contains "closing balance".
        /// </summary>
        private void UpdateClosingBalance(AccountBalanceItem item, bool updateDr = true)
        {
            AccountBalanceItem cr = Items.FirstOrDefault(i => i.Info.Contains("closing balance", StringComparison.OrdinalIgnoreCase));
            if (cr is null) return;
            cr.CrOut += item.CrOut;
            cr.CrOutCount += item.CrOutCount;
            cr.CrOutQty += item.CrOutQty;

            if (!updateDr) return;
            cr.DR -= item.CrOut;
        }
    }
}
