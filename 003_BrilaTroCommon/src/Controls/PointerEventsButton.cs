/*
 * Raises public events for pointer pressed, released, capture lost and canceled from the button's
 * overrides, before the base Button handling runs. Button itself can mark pressed and released
 * events as handled, but subscribers to these events still receive them, and they receive them
 * first.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using WinRT;

namespace BrilaTro.Common.Controls;

internal class PointerEventsButton : Button
{
    public PointerEventsButton()
    {
    }

    #region Methods

    protected override void OnPointerPressed(PointerRoutedEventArgs e)
    {
        // Handlers run before base.OnPointerPressed, so they see the press before the button's own
        // click handling processes it.
        PointerPressedPreview?.Invoke(this, e);
        base.OnPointerPressed(e);
    }

    protected override void OnPointerReleased(PointerRoutedEventArgs e)
    {
        PointerReleasedPreview?.Invoke(this, e);
        base.OnPointerReleased(e);
    }

    protected override void OnPointerCaptureLost(PointerRoutedEventArgs e)
    {
        PointerCaptureLostPreview?.Invoke(this, e);
        base.OnPointerCaptureLost(e);
    }
    protected override void OnPointerCanceled(PointerRoutedEventArgs e)
    {
        PointerCanceledPreview?.Invoke(this, e);
        base.OnPointerCanceled(e);
    }

    #endregion Methods

    #region Events and EventHandlers

    public event PointerPressedPreviewEventHandler? PointerPressedPreview;
    /// <summary>
    /// The sender is typed as Button, so handlers receive the base type, not PointerEventsButton.
    /// </summary>
    public delegate void PointerPressedPreviewEventHandler(Button sender, PointerRoutedEventArgs e);
    
    public event PointerReleasedPreviewEventHandler? PointerReleasedPreview;
    public delegate void PointerReleasedPreviewEventHandler(Button sender, PointerRoutedEventArgs e);

    public event PointerCaptureLostPreviewEventHandler? PointerCaptureLostPreview;
    public delegate void PointerCaptureLostPreviewEventHandler(Button sender, PointerRoutedEventArgs e);

    public event PointerCanceledPreviewEventHandler? PointerCanceledPreview;
    public delegate void PointerCanceledPreviewEventHandler(Button sender, PointerRoutedEventArgs e);

    #endregion
}
