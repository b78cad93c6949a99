using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;


namespace BrilaTro.UI
{
    public sealed partial class AppHead : App, IXamlMetadataProvider
    {

        /// <summary>
        /// Static constructor runs before the first instance is built, so logging setup precedes
        /// InitializeComponent and the exception hook below.
        /// </summary>
        static AppHead()
        {
            InitializeLogging();
        }
        public AppHead()
        {

                this.InitializeComponent();
            // Hooked after InitializeComponent so handlers attach to a fully loaded application
            // object.
            Tools.HookUnhandledExceptions(this);

        }

        protected override void OnLaunched(LaunchActivatedEventArgs args)
        {
            // Invoke base class's OnLaunched method to follow recommended application startup pattern.
            base.OnLaunched(args);
                
        }

        private static void InitializeLogging()
        {


        }
    }
}
