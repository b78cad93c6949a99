/*
 * Code-behind for a XAML page that passes its generated InitializeComponent to the base class's
 * Initialize and, on navigation, loads its view model from the ParamDefNavigation argument.
 */
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.Grid;
using System;
using System.Threading.Tasks;
using Windows.Foundation;
using Windows.Foundation.Collections;

namespace BrilaTro.UI.Views
{
    public sealed partial class ParamDefWebAPIView : ParamDefWebAPIViewX
    {
        public ParamDefWebAPIView()
        {
            this.Initialize(InitializeComponent);
        }

        public override async Task DoNavigateToAsync(BrilaTro.Core.IGenericPage p, NavigationEventArgs e, ParamDefNavigation n)
        {
            // Awaiting the load means this override's task completes only after the view model has
            // finished loading.
            await VM.LoadAsync(n);
        }
    }
}
