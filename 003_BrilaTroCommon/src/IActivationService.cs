/*
 * Runs activation asynchronously from an untyped arguments object.
 */
using System.Threading.Tasks;

namespace BrilaTro.Common;

public interface IActivationService
{
    Task ActivateAsync(object activationArgs);
}
