/*
 * Page code-behind that passes its generated InitializeComponent to the base Initialize helper.
 */
namespace BrilaTro.UI.Views
{
    public sealed partial class AdminRolesPage : AdminRolesPageX
    {
        public AdminRolesPage()
        {
            this.Initialize(this.InitializeComponent);
        }
    }
}
