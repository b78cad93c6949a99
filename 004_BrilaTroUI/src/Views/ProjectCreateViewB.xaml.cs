/*
 * Declares a content view typed to ProjectCreateViewModel and BaseNavigationParameter that adds
 * nothing to its base.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using BrilaTro.Common.ViewModels;

namespace BrilaTro.UI.Views
{
    public class ProjectCreateViewX : BaseContentView<ProjectCreateViewModel,BaseNavigationParameter> {
        public ProjectCreateViewX()
        {
            
        }
    }
}
