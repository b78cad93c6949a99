/*
 * Closes BaseContentView over the wizard view model and navigation types, giving the view a
 * non-generic base.
 */
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;
public class ServiceWizardViewX : BaseContentView<ServiceWizardViewModel, ProjectServiceNavigation>;
