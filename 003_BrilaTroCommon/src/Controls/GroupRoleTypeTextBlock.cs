/*
 * EnumTextBlock for GroupRoleType values, as a non-generic type with no members of its own.
 */
using BrilaTro.API;

namespace BrilaTro.Common.Controls
{
    public class GroupRoleTypeTextBlock : EnumTextBlock<GroupRoleType>
    {
    }
}
