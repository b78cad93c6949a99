/*
 * Closes the generic EnumSelectionControl over AuditEntity; all behaviour is inherited from the
 * base picker.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class AuditEntitySelectionControl : EnumSelectionControl<AuditEntity>
    {
        public AuditEntitySelectionControl()
        {
        }
    }
}
