/*
 * A ComboBox for items derived from BindableBase that fills the space its parent gives it and,
 * unless told otherwise, shows each item's Name property.
 */
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using BrilaTro.API;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Hosting;

namespace BrilaTro.Common.Controls
{
    public class BindableBaseSelectionControl1<T> : ComboBox where T : BindableBase
    {
        public BindableBaseSelectionControl1()
        {
            VerticalAlignment = VerticalAlignment.Stretch;
            VerticalContentAlignment = VerticalAlignment.Stretch;
            HorizontalAlignment = HorizontalAlignment.Stretch;
            HorizontalContentAlignment = HorizontalAlignment.Stretch;

            // A new ComboBox starts with an empty path, so without this default its items would be
            // shown by their ToString text.
            if (string.IsNullOrEmpty(DisplayMemberPath))
                DisplayMemberPath = "Name";
        }

        public void Update(ObservableCollection<T> data, int? id)
        {
        }
    }
}
