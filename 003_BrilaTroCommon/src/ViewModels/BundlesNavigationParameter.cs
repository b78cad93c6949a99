/*
 * Carries a user into the bundle purchase flow, along with the chosen project, the chosen bundle
 * and the payments page address.
 */
using BrilaTro.API;
namespace BrilaTro.Common.ViewModels;

public partial class BundlesNavigationParameter : BaseNavigationParameter
{
    private Uri _paymentsPageUri;
    private ProjectViewModel _selectedProject;
    private API.BundlesViewModel _selectedBundle;
    /// <summary>
    /// This is a public field, so any holder can assign or replace the callback.
    /// </summary>
    public Action<API.BundlesViewModel, ProjectViewModel> PaymentComplete;
    public BundlesNavigationParameter() : base() { }
    public BundlesNavigationParameter(string userId) : base(userId) { }
    public BundlesNavigationParameter(UserViewModel user) : base(user) { }
    public Uri PaymentsPageUri { get => _paymentsPageUri; set => SetProperty(ref _paymentsPageUri, value); }
    public ProjectViewModel SelectedProject { get => _selectedProject; set => SetProperty(ref _selectedProject, value); }
    public API.BundlesViewModel SelectedBundle { get => _selectedBundle; set => SetProperty(ref _selectedBundle, value); }

    /// <summary>
    /// Passes the bundle and project selected at the moment of the call; nothing happens when no
    /// callback is set.
    /// </summary>
    public void OnPaymentComplete()
    {
        PaymentComplete?.Invoke(SelectedBundle, SelectedProject);
    }
}
