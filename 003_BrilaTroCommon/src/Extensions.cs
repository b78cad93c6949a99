/*
 * Finds the nearest ancestor of an element in the visual tree that implements IBaseContentView,
 * and that view's view model.
 */
using BrilaTro.Common.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace BrilaTro.Common
{
    public static class Extensions
    {
        /// <summary>
        /// Checks parents only, never the element itself, and returns null once it passes the root.
        /// </summary>
        public static IBaseContentView FindVW(DependencyObject element)
        {
            while (true)
            {
                DependencyObject parent = VisualTreeHelper.GetParent(element);
                if (parent == null) return null;
                if (typeof(IBaseContentView).IsAssignableFrom(parent.GetType()))
                    return parent as IBaseContentView;
                element = parent;
            }
        }

        public static BrilaTro.Core.ViewModels.ICoreViewModel FindVM(DependencyObject element)
        {
            // Returns null when no such view exists.
            return FindVW(element)?.VM;
        }
    }
}
