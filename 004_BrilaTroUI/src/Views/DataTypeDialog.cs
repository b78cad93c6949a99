/*
 * Hosts DataTypeView and GenericDataTypeViewModel in the generic popup with an optional
 * BaseParamDefNavigation. It adds three methods that forward to VW's methods of the same names and
 * return the resulting BaseDataTypeControl. Each returns null instead of throwing when VW is null.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml.Controls;


namespace BrilaTro.UI.Views
{
    public class DataTypeDialog : GenericPopup<DataTypeView, GenericDataTypeViewModel, BaseParamDefNavigation>
    {

        public DataTypeDialog(string title, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, closeButtonText, ref nav) { }
        public DataTypeDialog(string title, string primaryButtonText, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, primaryButtonText, closeButtonText, ref nav) { }
        public DataTypeDialog(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, BaseParamDefNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, ref nav) { }

        public BaseDataTypeControl GetDataTypeControl()
        {
            return VW?.GetDataTypeControl();
        }

        /// <summary>
        /// Keyed by a parameter definition; loadParamDef defaults to true and reaches VW unchanged.
        /// </summary>
        public BaseDataTypeControl ChangeDataType(ParameterDefViewModel pd, bool loadParamDef = true)
        {
            return VW?.ChangeDataType(pd, loadParamDef);
        }

        /// <summary>
        /// Same forwarding as the overload above, but keyed by a DataTypeViewModel instead of a
        /// parameter definition.
        /// </summary>
        public BaseDataTypeControl ChangeDataType(DataTypeViewModel dt, bool loadParamDef = true)
        {
            return VW?.ChangeDataType(dt, loadParamDef);
        }
    }
}
