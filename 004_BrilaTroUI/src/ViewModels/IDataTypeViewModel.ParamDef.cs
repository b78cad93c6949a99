using BrilaTro.API;
using System.Threading.Tasks;

namespace BrilaTro.UI.ViewModels;

// Held out with ParamDefOptionsViewModel.ParamDef.cs until ParamDefSelectDialog compiles; moved from IDataTypeViewModel.cs.
public partial interface IDataTypeViewModel
{
    Task<ParameterDefViewModel> SelectParameterDefAsync(string label);
}
