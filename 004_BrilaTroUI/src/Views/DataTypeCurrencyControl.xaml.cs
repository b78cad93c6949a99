using BrilaTro.API;
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using WinRT;

namespace BrilaTro.UI.Views;

// To learn more about WinUI, the WinUI project structure,
// and more about our project templates, see: http://aka.ms/winui-project-info.

public sealed partial class DataTypeCurrencyControl : DataTypeCurrencyControlX
{
    public DataTypeCurrencyControl()
    {
        // InitializeComponent is passed as a delegate rather than called here, so when the XAML is
        // loaded is left to the base class's Initialize.
        Initialize(InitializeComponent);
    }

}
