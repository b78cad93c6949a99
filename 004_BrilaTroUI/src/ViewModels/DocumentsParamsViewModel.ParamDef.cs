using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.UI.Views;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels
{
    // Held out until the parameter-definition area's ServiceParamDefsPage and Tools.ShowParamDefSettingsPopupAsync
    // compile; the lead folds them back into DocumentsParamsViewModel.cs: the PushTab into CommandActionAsync's
    // "ParamDefs" case, the popup call (awaited) into ShowParamDefSettingsPopupAsync.
    public partial class DocumentsParamsViewModel
    {
        partial void PushParamDefsTab(BaseParamDefNavigation nav) => PushTab<ServiceParamDefsPage, BaseParamDefNavigation>(nav);

        partial void ShowParamDefSettings(ParameterDefViewModel pdClone, ref Task shown)
            => shown = Tools.ShowParamDefSettingsPopupAsync(UserId??CurrentUserId, pdClone, NavigationParameter, _fieldDefinitions, this, Context, null);
    }
}
