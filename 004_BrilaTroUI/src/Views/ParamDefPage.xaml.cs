/*
 * Declares the parameter-definition page as a GenericPage over ParamDefView, ParamDefViewModel and
 * ParamDefNavigation. Its constructor passes its InitializeComponent to the base class's
 * Initialize.
 */
using BrilaTro.UI.Views;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class ParamDefPageX : GenericPage<ParamDefView, ParamDefViewModel, ParamDefNavigation> { }
    public sealed partial class ParamDefPage : ParamDefPageX
    {
        public ParamDefPage()
        {
            Initialize(InitializeComponent);
        }
    }

}
