/*
 * Runs app activation in a fixed order: an init hook, handler dispatch, loading the main window
 * through Tools.LoadMainWindow, then a startup hook. Dispatch takes the first registered handler
 * that accepts the args, and then also checks the default launch handler, so both can run for one
 * activation. Both hooks complete at once.
 */
using BrilaTro.Common;


using Microsoft.UI.Xaml;

namespace BrilaTro.UI;

public class ActivationService : IActivationService
{
    private readonly ActivationHandler<LaunchActivatedEventArgs> _defaultHandler;
    private readonly IEnumerable<IActivationHandler> _activationHandlers;

    public ActivationService(ActivationHandler<LaunchActivatedEventArgs> defaultHandler, IEnumerable<IActivationHandler> activationHandlers)
    {
        _defaultHandler = defaultHandler;
        _activationHandlers = activationHandlers;
    }

    public async Task ActivateAsync(object activationArgs)
    {
        // Execute tasks before activation.
        await InitializeAsync();

        // Set the MainWindow Content.
        await HandleActivationAsync(activationArgs);

        // The `as` cast passes null for any args that are not LaunchActivatedEventArgs; the window
        // loads only after the handlers have run.
        await Tools.LoadMainWindow(activationArgs as LaunchActivatedEventArgs);

        // Execute tasks after activation.
        await StartupAsync();
    }

    private async Task HandleActivationAsync(object activationArgs)
    {
        var activationHandler = _activationHandlers.FirstOrDefault(h => h.CanHandle(activationArgs));

        if (activationHandler is not null)
        {
            await activationHandler.HandleAsync(activationArgs);
        }

        // This is not an else branch, so the default handler is checked even when a matching
        // handler has already run.
        if (_defaultHandler.CanHandle(activationArgs))
        {
            await _defaultHandler.HandleAsync(activationArgs);
        }
    }

    private async Task InitializeAsync()
    {
        await Task.CompletedTask;
    }

    private async Task StartupAsync()
    {
        await Task.CompletedTask;
    }
}
