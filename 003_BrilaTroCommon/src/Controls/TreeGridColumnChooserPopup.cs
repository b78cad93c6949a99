/*
 * A popup that hosts a column chooser for one tree grid; Apply runs the base handling and then
 * applies the chosen column filters.
 */
using BrilaTro.Common.Views;

namespace BrilaTro.Common.Controls
{
    public class TreeGridColumnChooserPopup : GenericPopup<TreeGridColumnChooser>
    {
        public TreeGridColumnChooserPopup(BrilaTroTreeGrid treegrid)
        : base("Choose TreeGrid Columns", "Apply", "Cancel")
        {
            SetTreeGrid(treegrid);
        }

        protected override void OnPrimaryButtonClicked()
        {
            base.OnPrimaryButtonClicked();

            Control?.ApplyColumnFilters();
        }

        public void SetTreeGrid(BrilaTroTreeGrid treegrid)
        {
            // With no hosted chooser, the grid is silently not stored.
            if (Control == null) return;

            Control.TreeGrid = treegrid;
        }
    }
}
