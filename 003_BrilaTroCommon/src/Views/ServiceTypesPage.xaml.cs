/*
 * Code-behind for the service types page, adding only a constructor.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.XlsIO;
using System;

using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.Common.Views;

public sealed partial class ServiceTypesPage : ServiceTypesPageX
{
    public ServiceTypesPage()
    {
        // InitializeComponent is passed as an Action to the inherited Initialize instead of being
        // called here.
        Initialize(new Action(InitializeComponent));
    }
}
