/*
 * A contact-picking view whose navigation handler awaits VM.LoadContactsAsync with the
 * navigation's UserId. It exposes two bindable dependency properties, FoundContacts and
 * SearchAccepted. A focus handler on the search box sets them only when focus moves to an
 * AcceptButton while VM.IsSuggestionOpen is true.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Helpers.Controls;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Windows.Foundation;
using static Microsoft.UI.Xaml.Controls.MenuFlyout;

namespace BrilaTro.Common.Views;
public sealed partial class SelectContactsView : SelectContactsViewX
{
    public SelectContactsView()
    {
        // InitializeComponent is handed to the base Initialize as a delegate instead of being
        // called here directly.
        Initialize(InitializeComponent);
    }

    public ObservableCollection<ContactViewModel> FoundContacts
    {
        get => (ObservableCollection<ContactViewModel>)GetValue(FoundContactsProperty);
        set => SetValue(FoundContactsProperty, value);
    }

    /// <summary>
    /// Defaults to null and stays null until the accept path in ASB_LosingFocus assigns
    /// VM.FoundContacts.
    /// </summary>
    public static readonly DependencyProperty FoundContactsProperty = DependencyProperty.Register(
            "FoundContacts", typeof(ObservableCollection<ContactViewModel>), typeof(SelectContactsView),
            new PropertyMetadata(null, FoundContactsPropertyChanged));

    private static void FoundContactsPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is SelectContactsView usercontactsearch)
        {
            _ = e.NewValue as ObservableCollection<ContactViewModel>;
        }
    }

    public bool SearchAccepted
    {
        get => (bool)GetValue(SearchAcceptedProperty);
        set => SetValue(SearchAcceptedProperty, value);
    }
    /// <summary>
    /// Starts false, and only ASB_LosingFocus sets it to true; nothing in this class sets it back
    /// to false.
    /// </summary>
    public static readonly DependencyProperty SearchAcceptedProperty = DependencyProperty.Register(
       "SearchAccepted", typeof(bool), typeof(SelectContactsView),
       new PropertyMetadata(false, SearchAcceptedPropertyChanged));

    private static void SearchAcceptedPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d is SelectContactsView usercontactsearch)
        {
            if (e.NewValue is bool sa)
            {

            }
        }
    }

    public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ContactsNavigation n)
    {
        // The handler awaits the load, so DoNavigateToAsync completes only after LoadContactsAsync
        // finishes.
        await VM.LoadContactsAsync(n.UserId, false);
    }

    private void ASB_LosingFocus(UIElement sender, LosingFocusEventArgs args)
    {
        // When the suggestion list is closed, focus leaving the search box is left alone.
        if (VM.IsSuggestionOpen)
        {
            try
            {
                if (args.NewFocusedElement is CheckBox)
                {
                    // Cancelling the focus change keeps focus in the search box when a CheckBox is
                    // clicked, and Handled marks the event as dealt with.
                    args.Cancel = true;
                    args.Handled = true;
                }
                else
                {
                    if (args.NewFocusedElement is AcceptButton)
                    {
                        // This assigns the VM's collection itself rather than a copy, then raises
                        // the acceptance flag for any binding.
                        FoundContacts = VM.FoundContacts;
                        SearchAccepted = true;
                    }
                    else
                    {
                        if (args.NewFocusedElement is CancelButton)
                        {
                            // A cancel only unselects the found users and leaves FoundContacts and
                            // SearchAccepted as they were.
                            VM.UnselectAllFoundUsers();
                        }
                    }
                }
            }
            catch { }
        }
    }
}
