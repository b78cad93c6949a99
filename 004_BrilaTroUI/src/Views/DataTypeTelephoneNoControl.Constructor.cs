/*
 * Sets up the telephone-number data type control by passing its InitializeComponent method to
 * Initialize instead of calling it here.
 */
using BrilaTro.UI.ViewModels;

using DorsaFen;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;

using System.Runtime.InteropServices.WindowsRuntime;

namespace BrilaTro.UI.Views;

public sealed partial class DataTypeTelephoneNoControl : DataTypeTelephoneNoControlX
{
    public DataTypeTelephoneNoControl()
    {
        // The method is passed as a delegate, not invoked, so Initialize decides when it runs.
        this.Initialize(InitializeComponent);
    }
}
