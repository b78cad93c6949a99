/*
 * Connects a group-edit blade to its view model, handing the base's OnCompleted and OnCancelled to
 * VM.Completed and VM.Cancelled. Init copies them after base setup, and later changes pass through
 * the two Set overrides.
 */
using BrilaTro.API;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;
using System;

namespace BrilaTro.UI.Views
{
	public class UserGroupEditBladeItem : CoreBladeItem<GroupViewModel, UserGroupsEditView, UserGroupEditViewModel, UserGroupsNavigation>
	{

		public UserGroupEditBladeItem() : base()
		{
		}	

		public UserGroupEditBladeItem(UserGroupsNavigation nav) : base(nav) { }
		public UserGroupEditBladeItem(UserGroupsNavigation nav, Action<GroupViewModel> onCompleted, Action<GroupViewModel> onCancelled) : base(nav, onCompleted, onCancelled) { }


		protected override void Init()
		{
			base.Init();
			VM.Completed = OnCompleted;
			VM.Cancelled = OnCancelled;
		}

		protected override void OnCompletedSet(Action<GroupViewModel> onCompleted)
		{
			// While VM is null the new callback is not forwarded here; Init copies OnCompleted
			// once it runs.
			if(VM == null) return;
			VM.Completed = onCompleted;
		}

		protected override void OnCancelledSet(Action<GroupViewModel> onCancelled)
		{
			if (VM == null) return;
			VM.Cancelled = onCancelled;
		}

		public override void Dispose()
		{
			base.Dispose();
		}
	}
}
