using System.Threading.Tasks;

namespace BrilaTro.Common;

/// <summary>
/// An activation handler for arguments of type <typeparamref name="T"/>; other arguments are not handled.
/// </summary>
public abstract class ActivationHandler<T> : IActivationHandler
    where T : class
{
    /// <summary>
    /// Override to accept only some arguments of type T.
    /// </summary>
    protected virtual bool CanHandleInternal(T args) => true;

    protected abstract Task HandleInternalAsync(T args);

    public bool CanHandle(object args) => args is T t && CanHandleInternal(t);

    public async Task HandleAsync(object args) => await HandleInternalAsync(args as T);
}
