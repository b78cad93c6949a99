/*
 * Declares a content view typed to ParamDefViewModel and ParamDefNavigation, adding nothing to its
 * base.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views
{
    public class ParamDefViewX : BaseContentView<ParamDefViewModel, ParamDefNavigation>
    {
        public ParamDefViewX() : base()
        {
        }
    }
}
