/*
 * Turns ParamDefsTreeView with ParamDefsViewModel into a selection popup by setting
 * VW.IsSelectionDialog to true before handing over to the base. Both synchronous Show overloads
 * and ShowAsync do this, so the flag is set whichever entry point a caller uses. When VW is null,
 * the flag is skipped and the base shows anyway.
 */
using System.Threading.Tasks;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.Common.ViewModels;


namespace BrilaTro.UI.Views
{
    public class ParamDefSelectDialog : GenericPopup<ParamDefsTreeView, ParamDefsViewModel, BaseParamDefNavigation>
    {

        public ParamDefSelectDialog(string title, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, closeButtonText, ref nav) { }
        public ParamDefSelectDialog(string title, string primaryButtonText, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public ParamDefSelectDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }
        /// <summary>
        /// Takes an existing ParamDefsViewModel and passes it to the base together with the
        /// captions and navigation.
        /// </summary>
        public ParamDefSelectDialog(ParamDefsViewModel vm, string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, BaseParamDefNavigation nav = null) : base(vm, title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

        public override void Show()
        {
            if (VW != null)
            {
                VW.IsSelectionDialog = true;
            }

            base.Show();
        }
        public override void Show(Grid grd)
        {
            if (VW != null)
            {
                VW.IsSelectionDialog = true;
            }

            base.Show(grd);
        }
        /// <summary>
        /// The arguments reach the base unchanged, so the defaults applied are the ones in this
        /// signature: no grid, depth 0, and awaiting the click.
        /// </summary>
        public override Task<ContentDialogResult> ShowAsync(Grid grd = null, int depth = 0, bool awaitClick = true)
        {
            if (VW != null)
            {
                VW.IsSelectionDialog = true;
            }

            return base.ShowAsync(grd, depth, awaitClick);
        }
    }
}
