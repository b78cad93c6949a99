/*
 * Code-behind for a WinUI resource dictionary; the constructor loads its markup through
 * InitializeComponent.
 */
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Views
{
    public sealed partial class CategoriesSelectionControlTemplates : ResourceDictionary
    {
        public CategoriesSelectionControlTemplates()
        {
            InitializeComponent();
        }
    }
}
