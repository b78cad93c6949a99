/*
 * Shows a MultiStringObservableListControl inside a GenericPopup and hands it a collection of
 * StringListKeyValuePair items. Each shorter constructor fills the missing arguments with null and
 * chains down to the full constructor, which passes title, button texts, command and parameter to
 * the base, then sets the control's items. The primary button commits the control's values and
 * then hides the popup.
 */
using System.Collections.ObjectModel;
using System.Windows.Input;

using BrilaTro.Common.Views;

namespace BrilaTro.Common.Controls;

public class MultiStringObservableListControlPopup : GenericPopup<MultiStringObservableListControl>
{
    /// <summary>
    /// Three nulls resolve to the (title, closeButtonText, itemsSource) overload, so the items
    /// source is null.
    /// </summary>
    public MultiStringObservableListControlPopup() : this(null, null, null) {}

    public MultiStringObservableListControlPopup(ObservableCollection<StringListKeyValuePair> itemsSource) : this(null, null, null, itemsSource) {}

    public MultiStringObservableListControlPopup(string title, string closeButtonText, ObservableCollection<StringListKeyValuePair> itemsSource) : this(title, null, null, closeButtonText, itemsSource) {}

    public MultiStringObservableListControlPopup(string title, string primaryButtonText, string closeButtonText, ObservableCollection<StringListKeyValuePair> itemsSource) : this(title, primaryButtonText, null, closeButtonText, itemsSource) {}

    public MultiStringObservableListControlPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText,
        ObservableCollection<StringListKeyValuePair> itemsSource) : this(title, primaryButtonText, secondaryButtonText, closeButtonText, null, null, itemsSource) {}

    public MultiStringObservableListControlPopup(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText,
        ICommand command, string commandParameter, ObservableCollection<StringListKeyValuePair> itemsSource) : base(title, primaryButtonText, secondaryButtonText,
        closeButtonText, command, commandParameter)
    {
        Control.ItemsSource = itemsSource;
    }

    protected override void OnPrimaryButtonClicked()
    {
        // Values are finalised before Hide, so they are committed before the popup closes.
        Control.FinaliseValues();
        Hide();
    }

    public override async ValueTask DisposeAsync() => await base.DisposeAsync();

}
