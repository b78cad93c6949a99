/*
 * Defines the document verification view, whose behavior comes from CoreContentView through an
 * empty intermediate class that fixes its view model and navigation type arguments.
 */
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using System.Text.Json;
using Windows.System;
using WinUIEx;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentVerificationView : DocumentVerificationViewX
    {
    }

    /// <summary>
    /// Adds no members, so anything the view does comes from the shown generic base.
    /// </summary>
    public class DocumentVerificationViewX : CoreContentView<DocumentVerificationViewModel, VerificationNavigation>
    {

    }
}
