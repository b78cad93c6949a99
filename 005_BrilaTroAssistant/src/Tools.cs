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
    }
}
