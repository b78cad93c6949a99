/*
 * Specializes the generic BaseContentView with ProjectCategoriesViewModel and
 * CategoriesNavigation, adding no behavior of its own.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging.Abstractions;

namespace BrilaTro.UI.Views
{
    public class ProjectCategoriesViewX : BaseContentView<ProjectCategoriesViewModel,CategoriesNavigation>
    {        
        /// <summary>
        /// Construction runs only the base class's parameterless constructor.
        /// </summary>
        public ProjectCategoriesViewX() 
        {
                    
        }       
    }
}
