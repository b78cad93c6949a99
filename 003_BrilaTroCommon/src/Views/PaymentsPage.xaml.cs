/*
 * Builds the payments page: Initialize runs the XAML component setup, then the page gets a font
 * icon.
 */
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Views
{
	public sealed partial class PaymentsPage : PaymentsPageX
	{
		public PaymentsPage() : base()
		{
			Initialize(new System.Action(InitializeComponent));
			Icon = new FontIconSource()
			{
				Glyph = BrilaTro.Common.Tools.Glyph(0xE8C7)
			};
		}
	}
}
