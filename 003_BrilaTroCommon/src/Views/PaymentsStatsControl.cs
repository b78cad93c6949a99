/*
 * A control that holds a payments view model in the VM dependency property, so XAML bindings can
 * reach it; both constructors run component setup through Initialize.
 */
using BrilaTro.Common.ViewModels;
using Microsoft.UI.Xaml;

namespace BrilaTro.Common.Views;

public partial class PaymentsStatsControl : BaseControl
{
	/// <summary>
	/// The default is null, so VM stays unset until it is assigned or passed to the constructor.
	/// </summary>
	public static readonly DependencyProperty VMProperty =
		DependencyProperty.Register(nameof(VM), typeof(PaymentsViewModel), typeof(PaymentsStatsControl), new PropertyMetadata(null));

	public PaymentsStatsControl()
	{
		Initialize(new System.Action(InitializeComponent));
	}

	public PaymentsStatsControl(PaymentsViewModel vm)
	{
		Initialize(new System.Action(InitializeComponent));
		VM = vm;
	}

	public PaymentsViewModel VM
	{
		get => (PaymentsViewModel)GetValue(VMProperty);
		set => SetValue(VMProperty, value);
	}
}
