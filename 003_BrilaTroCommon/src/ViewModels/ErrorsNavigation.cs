/*
 * Navigation state for an error list page: the errors to show, a callback that clears them, and
 * whether clearing is offered.
 */
using BrilaTro.Core;
using System.Collections.ObjectModel;
namespace BrilaTro.Common.ViewModels;

public partial class ErrorsNavigation : BaseNavigationParameter
{
    private ObservableCollection<Error> _errors;
    public Action ClearAction;
    private bool _canClear;

    /// <summary>
    /// Leaves Errors and ClearAction null; neither constructor sets CanClear, so it stays false
    /// until a caller sets it.
    /// </summary>
    public ErrorsNavigation() { }
    public ErrorsNavigation(ObservableCollection<Error> errors, Action clearAction)
    {
        ClearAction = clearAction;
        Errors = errors;
    }
    public ObservableCollection<Error> Errors { get => _errors; set => SetProperty(ref _errors, value); }
    public bool CanClear { get => _canClear; set => SetProperty(ref _canClear, value); }
}
