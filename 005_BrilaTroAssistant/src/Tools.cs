using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using System;

namespace BrilaTro.Assistant
{
    public static class Tools
    {
        /// <summary>
        /// Loaded once into the cached dictionary below.
        /// </summary>
        static Uri keysUri = new("ms-appx:///BrilaTro.UI.WinUI.Assistant/Styles/Keys.xaml", UriKind.RelativeOrAbsolute);
        static ResourceDictionary _keysResourceDictionary = null;

        /// <summary>
        /// Gets a value from the keys resource dictionary.
        /// </summary>
        /// <typeparam name="T">The type of the value.</typeparam>
        /// <param name="resourceName">The key of the resource.</param>
        /// <returns>The resource value.</returns>
        public static T GetKeyValue<T>(string resourceName = null)
        {
            if (_keysResourceDictionary is null)
            {
                _keysResourceDictionary = new ResourceDictionary();
                // The dictionary is assigned before LoadComponent runs, so if loading throws,
                // later calls find it non-null and skip the load.
                Application.LoadComponent(_keysResourceDictionary, keysUri);
            }

            // The cast throws InvalidCastException if the stored value is not a T.
            return (T)_keysResourceDictionary[resourceName];
        }

        #region Properties

        public static string MetaData { get; set; }
        #endregion Properties

        public static BrilaTroAssistant GetAssistant()
        {
            return global::BrilaTro.Helpers.Tools.GetService<BrilaTroAssistant>();
        }

        public static void Debug(string msg) => global::BrilaTro.Core.Tools.Debug(msg, level: global::BrilaTro.API.NotificationLevel.Debug);

        public static T GetResource<T>(string resourceName) => global::BrilaTro.Helpers.Tools.GetResource<T>(resourceName);

        public static T FindChildOfType<T>(DependencyObject element, int maxDepth = 0, int level = 0) where T : DependencyObject => global::BrilaTro.Helpers.Tools.FindChildOfType<T>(element, maxDepth, level);

        /// <summary>
        /// Queues the task on the given dispatcher; false when it could not be queued.
        /// </summary>
        public static bool RunInUIThread(DispatcherQueue dispatcherQueue, Action task, DispatcherQueuePriority priority = DispatcherQueuePriority.Low)
        {
            return dispatcherQueue.TryEnqueue(priority, () => task());
        }
    }
}
