using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// DorsaFen DictionaryLookupMethod picker; lives in the Views namespace despite its Controls/Larc
    /// folder.
    /// </summary>
    public class DictionaryLookupMethodSelectionControl : EnumSelectionControl<DictionaryLookupMethod>
    {
        public DictionaryLookupMethodSelectionControl()
        {
        }
    }
}
