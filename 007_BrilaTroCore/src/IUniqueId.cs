/*
 * Gives an object a Guid identity through a read-only Id.
 */
using System;

namespace BrilaTro.Core
{
    public interface IUniqueId
    {
        Guid Id { get; }
    }
}
