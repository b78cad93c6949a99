/*
 * Exposes a documents view model as a bindable dependency property, builds its XAML through the
 * base Initialize helper, and clears that view model when disposed asynchronously.
 */
using System.Threading.Tasks;
using BrilaTro.UI.ViewModels;
using Microsoft.UI.Xaml;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentsPagesControl
{
	public static readonly DependencyProperty VMProperty = DependencyProperty.Register(nameof(VM), typeof(DocumentsViewModel), typeof(DocumentsPagesControl), new(null));

	public DocumentsViewModel VM
	{
		get => (DocumentsViewModel) GetValue(VMProperty);
		set => SetValue(VMProperty, value);
	}

	public DocumentsPagesControl() => Initialize(() => this.InitializeComponent());

	public override async ValueTask DisposeAsync()
	{
		// Clears the property before base disposal so the control no longer holds the view model.
		VM = null;
		await base.DisposeAsync();
	}
}
