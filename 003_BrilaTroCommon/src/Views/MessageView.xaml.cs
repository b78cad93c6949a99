/*
 * Shows the message fields of a MessageViewModel and keeps the subject tied to the sender address,
 * rebuilding the subject each time the model reports a SenderAddress change.
 */
using BrilaTro.Common.ViewModels;

using DorsaFen;

using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

using System;
using System.Linq;

using Windows.ApplicationModel.DataTransfer;
using Windows.Graphics.Imaging;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.Storage.Streams;

using WinRT.Interop;

namespace BrilaTro.Common.Views;

/// <summary>
/// Gives the XAML partial class a non-generic base type to derive from.
/// </summary>
public class MessageViewX : BaseContentView<MessageViewModel, BaseNavigationParameter>
{

}

public sealed partial class MessageView : MessageViewX
{

    public MessageView() : base()
    {
        Initialize(() =>
        {
            InitializeComponent();
        });
    }

    public override void OnVMPropertyChanged(object sender, string PropertyName)
    {
        base.OnVMPropertyChanged(sender, PropertyName);
        if (PropertyName == "SenderAddress")
        {
            if (!VM.Subject.Contains(":"))
                VM.Subject += ":";
            VM.Subject = DorsaFen.Utilities.StrBefore(VM.Subject, ":") + " " + VM.SenderAddress;
        }
    }

}
