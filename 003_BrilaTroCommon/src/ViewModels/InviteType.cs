/*
 * Two invite kinds: to an existing user or by email.
 */
namespace BrilaTro.Common.ViewModels;

public enum InviteType
{
    ExistingUser,
    Email,
}
