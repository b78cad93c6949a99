/*
 * Page that hosts DataSetView with its DataSetViewModel and DataSetNavigation; the constructor
 * runs shared page setup with the generated component initializer, then sets a document icon.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.Extensions.DependencyInjection;
using BrilaTro.Core;

namespace BrilaTro.UI.Views;

public class DataSetPageX : GenericPage<DataSetView, DataSetViewModel, DataSetNavigation>;

public sealed partial class DataSetPage : DataSetPageX
{
    public DataSetPage()
    {
        // InitializeComponent is passed to the base Initialize rather than called here, so the
        // base can run it within its own setup.
        Initialize(InitializeComponent); 
        {
            Icon = new SymbolIconSource()
            {
                Symbol = Symbol.Document
            };
        }
    }
}
