/*
 * Picks the list item template for each chat entry by its runtime type, fetching the template by
 * resource key.
 */
using BrilaTro.Assistant.Models;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Assistant.Selectors
{
    public class DataPackageTemplateSelector : DataTemplateSelector
    {
        protected override DataTemplate SelectTemplateCore(object item)
        {
            // Null goes to the base implementation rather than to a resource lookup.
            if (item == null)
            {
                return base.SelectTemplateCore(item);
            }

            if (item is AssistantDataPackage)
            {
                return Tools.GetResource<DataTemplate>("AssistantDataPackageListViewItemTemplate");
            }
            else if (item is PromptDataPackage)
            {
                return Tools.GetResource<DataTemplate>("PromptDataPackageListViewItemTemplate");

            }

            // Any other non-null item, such as a plain BaseDataPackage, falls back to this generic
            // template.
            return Tools.GetResource<DataTemplate>("DataPackageListViewItemTemplate");

        }
    }
}
