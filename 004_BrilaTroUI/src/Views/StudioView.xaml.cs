/*
 * Builds a studio page whose constructor passes its generated component setup to Initialize. Once
 * initialized, it links the verification subview's view model into its own view model. On disposal
 * it releases that subview and the category selector before the base class, then drops both
 * references.
 */
using BrilaTro.Common.Controls;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using System;
using System.Threading.Tasks;

namespace BrilaTro.UI.Views
{
    public sealed partial class StudioView : StudioViewX
    {
        public StudioView()
        {
            this.Initialize(InitializeComponent);
        }
        protected override void OnInitialized()
        {
            base.OnInitialized();

            // Without a view model there is nothing to link, so setup stops after the base step.
            if (VM == null)
                return;

            VM.BuilderVM = vwDocVerification.VM;
        }

        public override async ValueTask DisposeAsync(bool forceGC = false)
        {
            if (vwDocVerification != null)
                await vwDocVerification.DisposeAsync(forceGC).ConfigureAwait(true);
            if (catSelection != null)
                await catSelection.DisposeAsync().ConfigureAwait(true);
            await base.DisposeAsync(forceGC).ConfigureAwait(false);

            // Clearing the fields lets the null checks above skip these controls if disposal runs
            // again.
            vwDocVerification = null;
            catSelection = null;
        }
    }
}
