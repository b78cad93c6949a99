/*
 * Code-behind whose constructor passes InitializeComponent to the base Initialize as a delegate
 * instead of calling it.
 */
using System;
using Microsoft.UI.Xaml;

namespace BrilaTro.UI.Views;

public sealed partial class ServicesPricingPage : ServicesPricingPageX
{
    public ServicesPricingPage()
    {
        base.Initialize(new Action(InitializeComponent));
    }
}
