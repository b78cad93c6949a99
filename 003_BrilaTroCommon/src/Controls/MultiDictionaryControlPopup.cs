/*
 * A popup that hosts a MultiDictionaryControl over a collection of string key/value pairs. Each
 * shorter constructor chains to the full one, passing null for any text, command or parameter it
 * does not take. The full constructor hands those to GenericPopup and then gives the items to the
 * hosted control. Pressing the primary button runs the base handling, has the control finalise its
 * values, and then hides the popup.
 */
using BrilaTro.Common.Views;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;

namespace BrilaTro.Common.Controls;

public class MultiDictionaryControlPopup : GenericPopup<MultiDictionaryControl>
{
    public MultiDictionaryControlPopup() : this(null, null, null)
    {
    }

    public MultiDictionaryControlPopup(ObservableCollection<StringDictionaryKeyValuePair>? itemsSource) :
        this(null, null, null, itemsSource)
    {
    }

    public MultiDictionaryControlPopup(string? title, string? closeButtonText,
        ObservableCollection<StringDictionaryKeyValuePair>? itemsSource) : this(title, null, null, closeButtonText, itemsSource)
    {
    }

    public MultiDictionaryControlPopup(string? title, string? primaryButtonText, string? closeButtonText,
        ObservableCollection<StringDictionaryKeyValuePair>? itemsSource) : this(title, primaryButtonText, null, closeButtonText, itemsSource)
    {
    }

    public MultiDictionaryControlPopup(string? title, string? primaryButtonText, string? secondaryButtonText, string? closeButtonText,
        ObservableCollection<StringDictionaryKeyValuePair>? itemsSource) : this(title, primaryButtonText, secondaryButtonText, closeButtonText, null, null, itemsSource)
    {
    }

    public MultiDictionaryControlPopup(string? title, string? primaryButtonText, string? secondaryButtonText, string? closeButtonText, ICommand? command, string? commandParameter,
        ObservableCollection<StringDictionaryKeyValuePair>? itemsSource) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, command, commandParameter)
    {
        // This runs after the base constructor, so Control comes from the base popup; a null
        // itemsSource is assigned unchanged.
        Control.ItemsSource = itemsSource;
    }

    protected override void OnPrimaryButtonClicked()
    {
        base.OnPrimaryButtonClicked();
        // FinaliseValues runs after the base handler and before Hide, so the base handling happens
        // before the control's values are finalised.
        Control.FinaliseValues();
        Hide();
    }

    /// <summary>
    /// Adds nothing to the base disposal.
    /// </summary>
    public override async ValueTask DisposeAsync()
    {
        await base.DisposeAsync();
    }
}
