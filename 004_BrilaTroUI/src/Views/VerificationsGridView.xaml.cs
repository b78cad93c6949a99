/*
 * Declares the verifications grid view, with a non-generic class that fixes BaseContentView to the
 * verifications view model and the base navigation parameter.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Navigation;
using Syncfusion.UI.Xaml.DataGrid;
using Syncfusion.UI.Xaml.Grids;
using Windows.Foundation;
using Windows.Foundation.Collections;
using BrilaTro.Common.Controls;

namespace BrilaTro.UI.Views;

public class VerificationsGridViewX : BaseContentView<VerificationsViewModel, BaseNavigationParameter> {
}

public sealed partial class VerificationsGridView {
    public VerificationsGridView() {
        // Hands the generated InitializeComponent to Initialize as a delegate instead of calling
        // it directly.
        this.Initialize(InitializeComponent);
    }
}
