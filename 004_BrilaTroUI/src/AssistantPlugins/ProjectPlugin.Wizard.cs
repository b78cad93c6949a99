// Held out until ServiceWizardPage compiles (its view hosts the paramdef, docs and datatype areas' editors); the lead folds it back into ProjectPlugin.cs.
namespace BrilaTro.UI.AssistantPlugins
{
	public partial class ProjectPlugin
	{
		static partial void PushTabServiceWizardPage(BrilaTro.Common.ViewModels.ProjectServiceNavigation n) => PushTab<Views.ServiceWizardPage, BrilaTro.Common.ViewModels.ProjectServiceNavigation>(n);
	}
}
