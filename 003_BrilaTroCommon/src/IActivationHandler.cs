/*
 * Tests whether activation arguments apply, then handles them asynchronously.
 */
using System.Threading.Tasks;

namespace BrilaTro.Common;

public interface IActivationHandler
{
    bool CanHandle(object args);

    Task HandleAsync(object args);
}
