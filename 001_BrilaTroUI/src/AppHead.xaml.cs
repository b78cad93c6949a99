using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Markup;


namespace BrilaTro.UI
{
    public sealed partial class AppHead : App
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
            _startupLogger?.LogInformation("Launched: {Arguments}", args?.Arguments);
            // Invoke base class's OnLaunched method to follow recommended application startup pattern.
            base.OnLaunched(args);
                
        }

        /// <summary>
        /// Logs the start until Tools.InitializeAsync has built the host, whose ILoggerFactory
        /// (with the debug provider) then serves Tools.LoggerFactory.
        /// </summary>
        private static ILogger? _startupLogger;

        private static void InitializeLogging()
        {
            var factory = Microsoft.Extensions.Logging.LoggerFactory.Create(builder =>
            {
                builder.AddDebug();
#if DEBUG
                builder.SetMinimumLevel(LogLevel.Debug);
#else
                builder.SetMinimumLevel(LogLevel.Information);
#endif
            });
            _startupLogger = factory.CreateLogger<AppHead>();
        }
    }
}
