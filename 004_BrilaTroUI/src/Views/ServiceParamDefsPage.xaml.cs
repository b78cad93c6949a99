/*
 * Parameter-definitions page whose XAML markup loading is handed to the base class's Initialize.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public sealed partial class ServiceParamDefsPage : ServiceParamDefsPageX
{
    public ServiceParamDefsPage() : base()
    {
        base.Initialize(InitializeComponent);
    }
}
