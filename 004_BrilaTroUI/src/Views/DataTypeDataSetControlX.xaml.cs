/*
 * Specializes the generic base control for the data-set view model, adding no behavior of its own.
 */
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;
public class DataTypeDataSetControlX : BaseDataTypeControl<DataSetDataTypeViewModel>
{
   public DataTypeDataSetControlX()
   { 
   }
}
