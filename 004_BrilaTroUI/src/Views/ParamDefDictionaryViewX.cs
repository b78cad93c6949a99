/*
 * Closes BaseSelectedContentView over the API ParameterDefViewModel, the UI ParamDefViewModel and
 * ParamDefNavigation as one non-generic class.
 */
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.UI.Controls;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Syncfusion.UI.Xaml.Grid;

namespace BrilaTro.UI.Views
{
    public class ParamDefDictionaryViewX : BaseSelectedContentView<API.ParameterDefViewModel,ViewModels.ParamDefViewModel,ViewModels.ParamDefNavigation>
    {
        /// <summary>
        /// Adds nothing to base construction.
        /// </summary>
        public ParamDefDictionaryViewX()
        {
             
        }
     
    }
}
