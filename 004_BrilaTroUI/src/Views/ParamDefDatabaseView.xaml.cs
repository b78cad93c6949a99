using System.Threading.Tasks;
using Microsoft.UI.Xaml.Navigation;
using BrilaTro.Core;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    /// <summary>
    /// Non-generic intermediate base, because XAML cannot name a generic class as its root element.
    /// </summary>
    public class ParamDefDatabaseViewX : BaseSelectedContentView<API.ParameterDefViewModel, UI.ViewModels.ParamDefViewModel, ParamDefNavigation>
    {
    }

    public sealed partial class ParamDefDatabaseView : ParamDefDatabaseViewX
    {
        public ParamDefDatabaseView()
        {
            Initialize(InitializeComponent);
        }
        public override async Task DoNavigateToAsync(IGenericPage p, NavigationEventArgs e, ParamDefNavigation n)
        {
            await VM.LoadAsync(n);
        }
    }
}
