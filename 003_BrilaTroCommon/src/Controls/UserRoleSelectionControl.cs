/*
 * A role picker: the generic selection control fixed to RoleViewModel items, adding nothing.
 */
using BrilaTro.API;
using BrilaTro.Common.Controls;

namespace BrilaTro.Common.Controls
{
    public class UserRoleSelectionControl : BindableBaseSelectionControl<RoleViewModel>
    {


        public UserRoleSelectionControl()
        {

        }

    }
}
