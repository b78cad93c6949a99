/*
 * Fixes the generic data type control base to the telephone number view model.
 */
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class DataTypeTelephoneNoControlX : BaseDataTypeControl<TelephoneNoDataTypeViewModel>
{
   public DataTypeTelephoneNoControlX()
   {
   }
}
