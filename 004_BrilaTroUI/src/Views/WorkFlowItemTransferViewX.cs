/*
 * A view binding WorkFlowItemTransferViewModel and WorkFlowItemBaseNavigation into
 * BaseContentView, adding no behavior of its own.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

public class WorkFlowItemTransferViewX : BaseContentView<WorkFlowItemTransferViewModel, WorkFlowItemBaseNavigation> {
	public WorkFlowItemTransferViewX() : base() {
	}
}
