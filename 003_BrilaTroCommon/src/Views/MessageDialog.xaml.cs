/*
 * Shows a dialog whose content is a message-entry view, filled from the constructor's arguments.
 * The constructor builds the XAML tree, sets the title and the app's root theme, and then copies
 * the labels and starting texts into the embedded view's model, which callers read back through
 * VM.
 */
using BrilaTro.Common.ViewModels;

using DorsaFen;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;


using WinRT;

namespace BrilaTro.Common.Views;

public sealed partial class MessageDialog : ContentDialog
{
    /// <summary>
    /// Forwards to the embedded view's model instead of holding a separate one, so what the user
    /// typed is read from there.
    /// </summary>
    public MessageViewModel VM => vwEmail.VM;

    public MessageDialog(
        string windowtitle = "Message Dialog",
        string infotext = "Enter a message subject along with your message",
        string senderaddresstitle = "Your Email Address",
        string senderaddress = "",
        string subjecttitle = "Subject",
        string subject = "",
        string bodytitle = "Message",
        string body = "")
    {
        // Must run first: it creates vwEmail, which SetViewModel dereferences.
        InitializeComponent();
        Title = windowtitle;
        RequestedTheme = Tools.GetApp().RootTheme;
        SetViewModel(infotext, senderaddresstitle, senderaddress, subjecttitle, subject, bodytitle, body);
    }

    private void SetViewModel(
        string infotext,
        string senderaddresstitle,
        string senderaddress,
        string subjecttitle,
        string subject,
        string bodytitle,
        string body)
    {
        vwEmail.VM.InfoMessage = infotext;
        vwEmail.VM.SenderAddressTitle = senderaddresstitle;
        vwEmail.VM.SenderAddress = senderaddress;
        vwEmail.VM.SubjectTitle = subjecttitle;
        vwEmail.VM.Subject = subject;
        vwEmail.VM.BodyTitle = bodytitle;
        vwEmail.VM.Body = body;
    }

    private void ContentDialog_PrimaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
    }

    private void ContentDialog_SecondaryButtonClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
    {
    }

}
