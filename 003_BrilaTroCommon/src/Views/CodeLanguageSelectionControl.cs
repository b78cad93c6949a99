using BrilaTro.Common.Controls;
using DorsaFen;

namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Binds the generic picker to CodeLanguage from DorsaFen so markup can declare it.
    /// </summary>
    public class CodeLanguageSelectionControl : EnumSelectionControl<CodeLanguage>
    {
        public CodeLanguageSelectionControl()
        {
        }
    }
}
