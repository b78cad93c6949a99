/*
 * Closes the generic EnumSelectionControl over AuditAccessType; every bit of behaviour is
 * inherited unchanged.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Views
{
    public class AuditAccessTypeSelectionControl : EnumSelectionControl<AuditAccessType>
    {
        public AuditAccessTypeSelectionControl()
        {
        }
    }
}
