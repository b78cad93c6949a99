/*
 * Maps view names to tabbed pages and reacts to messages about notifications, errors, profile
 * changes and updates. ShowView does its work on the UI dispatcher. It asks ShowTab for the
 * navigation holder of a tab, builds the page and its view model only when that holder has no view
 * yet, and then selects the tab. Signed-in and signed-out requests use different page sets and tab
 * tags; with no main window, only a toast is sent. The constructor routes each message type to a
 * handler, and the handlers update the shared Errors, CurrentUser and BusyQVM state.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Common;
using BrilaTro.UI.WinUI;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.WinUI;
using System.Collections.ObjectModel;
using CoreTools = BrilaTro.Core.Tools;
using Windows.Foundation;
using System.Globalization;
using System.Numerics;
using WinUIEx.Messaging;
using BrilaTro.Common.Models;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Dispatching;
using Microsoft.UI;

// Another product's members (its shell: ShowTab, Shell.SelectTabByTag, AccountRequest, TagSet, Workspace, ApplicationPackageManager);
// moved here from MainViewModel.Links.cs and held out.

namespace BrilaTro.UI.ViewModels;

public partial class MainViewModel : BaseViewModel<BaseNavigationParameter>
{

	/// <summary>
	/// Given a tab tag, returns the navigation holder whose View the cases below fill in. ShowView
	/// does nothing while this is unset.
	/// </summary>
	public Func<string, NavigationService> ShowTab { get; set; }

	/// <summary>
	/// A known name builds or reuses a page; an unknown name falls through the switch and changes
	/// nothing.
	/// </summary>
	public void ShowView(string p, LaunchUri? uri = null)
	{
		// Signed-in requests map several names onto one shared tab tag, such as Projects or
		// Account. Signed-out requests use the name itself as the tab tag.
		if (IsLoggedIn)
		{
			// Queued at low priority, so the call returns before the page exists and its result is
			// not awaited.
			DispatcherQueue.EnqueueAsync(() =>
			{
				// Checked inside the queued callback, so ShowTab only has to be set by the time
				// the callback runs, not when ShowView is called.
				if (ShowTab == null)
					return;
				switch (p)
				{
					case "AccountRequest":
						{
							// AccountRequest and Account share the Account tab. Whichever page
							// fills it first stays there, because a later request finds nav.View
							// already set and only selects the tab.
							var nav = ShowTab("Account");
							if (nav.View == null)
							{
								var o = new AccountRequestOptions { Subscriber = null };
								var vm = new AccountRequestViewModel(null, Context);
								var ownerPage = new AccountRequest(o, vm);
								nav.View = ownerPage;
							}
							Shell.SelectTabByTag("Account");
						}
						break;
					case "Account":
						{
							var nav = ShowTab("Account");
							if (nav.View == null)
							{
								var vm = new AccountViewModel(null, Context);
								var ownerPage = new Account(vm);
								nav.View = ownerPage;
							}
							Shell.SelectTabByTag("Account");
						}
						break;
					case "Activity":
						{
							// Activity, Tag, TagSet, LabelSet, WorkItem, WorkFlow and MainWorkItem
							// all target the Projects tab. The page built by the first of them is
							// reused by the rest until it is replaced.
							var nav = ShowTab("Projects");
							if (nav.View == null)
							{
								var vm = new ActivityViewModel(null, Context);
								var ownerPage = new Activity(vm);
								nav.View = ownerPage;
							}
							Shell.SelectTabByTag("Projects");
						}
						break;
					case "Tag":
						{
							var nav = ShowTab("Projects");
							if (nav.View == null)
							{
								var vm = new TagViewModel(null, Context);
								var ownerPage = new Tag(vm);
								nav.View = ownerPage;
							}
							Shell.SelectTabByTag("Projects");
						}
						break;
					case "TagSet":
						{
							var nav = ShowTab("Projects");
							if (nav.View == null)
							{
								var o = new TagSetOptions();
								var vm = new TagSetViewModel(null, Context);
								var ownerPage = new TagSet(o, vm);
								nav.View = ownerPage;
							}
							Shell.SelectTabByTag("Projects");
						}
						break;
					case "LabelSet":
						{
							var nav = ShowTab("Projects");
							if (nav.View == null)
							{
								var o = new LabelSetOptions();
								var vm = new LabelSetViewModel(null, Context);
								var ownerPage = new LabelSet(o, vm);
								nav.View = ownerPage;
							}
							Shell.SelectTabByTag("Projects");
						}
						break;
					case "TemplateSet":
						{
							var nav = ShowTab("Setup");
							if (nav.View == null)
							{
								var o = new TemplateSetOptions();
								var vm = new TemplateSetViewModel(null, Context);
								var ownerPage = new TemplateSet(o, vm);
								nav.View = ownerPage;
							}
							Shell.SelectTabByTag("Setup");
						}
						break;
					case "Agents":
						{
							var nav = ShowTab("Agents");
							if (nav.View == null)
							{
								var vm = new BaseViewModel<BaseNavigationParameter>(null, Context);
								var ownerPage = new Agents();
								nav.View = ownerPage;
							}
							Shell.SelectTabByTag("Agents");
						}
						break;
					case "Files":
						{
							var nav = ShowTab("Files");
							// Unlike most cases, Files runs a refresh on every request, whether
							// the page was just built or reused. The cast skips the refresh when
							// the tab holds some other view.
							if (nav.View == null)
							{
								var vm = new FilesViewModel(
								new FilesOptions { Direction = FileSort.Descending },
								Context);
								var ownerPage = new Files(vm);
								nav.View = ownerPage;
							}
							(nav.View as Files)?.ViewModel
								.RefreshCommand.Execute(null);
							Shell.SelectTabByTag("Files");
						}
						break;
					case "Model":
						{
							var nav = ShowTab("Model");
							if (nav.View == null)
							{
								// ActiveModelId is read only when the page is first built. Later
								// requests refresh the existing page without passing a newer model
								// id.
								var o = new ModelOptions { ModelId = ActiveModelId };
								var vm = new ModelViewModel(o, Context);
								var ownerPage = new Model(vm);
								nav.View = ownerPage;
							}
							(nav.View as Model)?.ViewModel
								.RefreshCommand.Execute(null);
							Shell.SelectTabByTag("Model");
						}
						break;
					case "Outbox":
						{
							var nav = ShowTab("Outbox");
							if (nav.View == null)
							{
								var vm = new OutboxViewModel(null, Context);
								var ownerPage = new Outbox(vm);
								nav.View = ownerPage;
							}
							Shell.SelectTabByTag("Outbox");
						}
						break;
					case "WorkItem":
						{
							var nav = ShowTab("Projects");
							if (nav.View == null)
							{
								// The list starts filtered to Created and Started items, newest
								// first, for the active model.
								var o = new WorkItemOptions
								{
									Status = new List<WorkItemStatus> { WorkItemStatus.Created, WorkItemStatus.Started },
									Sort = WorkItemSort.CreatedDescending,
									ModelId = ActiveModelId
								};
								var vm = new WorkItemViewModel(o, Context);
								var ownerPage = new WorkItem(vm);
								nav.View = ownerPage;
							}
							(nav.View as WorkItem)?.ViewModel.RefreshCommand.Execute(null);
							Shell.SelectTabByTag("Projects");
						}
						break;
					case "WorkFlow":
						{
							var nav = ShowTab("Projects");
							if (nav.View == null)
							{
								var o = new WorkFlowOptions
								{
									Sort = WorkItemSort.CreatedDescending,
									ModelId = ActiveModelId
								};
								var vm = new WorkFlowViewModel(o, Context);
								var ownerPage = new WorkFlow(vm);
								nav.View = ownerPage;
							}
							(nav.View as WorkFlow)?.ViewModel.RefreshInstancesCommand.Execute(null);
							Shell.SelectTabByTag("Projects");
						}
						break;
					case "WorkFlowCoPilot":
						{
							var nav = ShowTab("Projects");
							// The page is rebuilt when the tab is empty or holds a WorkFlow page
							// opened for a different link, so each distinct link gets a fresh
							// co-pilot page. Any other kind of view in the tab is kept as it is.
							if (nav.View == null || (nav.View is WorkFlow wf && wf.ViewModel.Options.Uri != uri))
							{
								var o = new WorkFlowOptions() { };
								var vm = new WorkFlowViewModel(o, Context);
								var ownerPage = new WorkFlow(vm, uri);
								nav.View = ownerPage;
							}
							(nav.View as WorkFlow)?.ViewModel.RefreshCoPilotCommand.Execute(null);
							Shell.SelectTabByTag("Projects");
						}
						break;
					case "MainWorkItem":
						{
							var nav = ShowTab("Projects");
							if (nav.View == null)
							{
								var o = new WorkItemOptions
								{
									Status = new List<WorkItemStatus> { WorkItemStatus.Created, WorkItemStatus.Started },
									Sort = WorkItemSort.CreatedDescending,
									ModelId = ActiveModelId
								};
								var vm = new WorkItemViewModel(o, Context);
								var ownerPage = new WorkItem(vm);
								nav.View = ownerPage;
							}
							(nav.View as WorkItem)?.ViewModel.RefreshCommand.Execute(null);
							Shell.SelectTabByTag("Projects");
						}
						break;

				}
			}, DispatcherQueuePriority.Low);
		}
		else if (HasMainWindow)
		{
			// The signed-out path is queued at default priority and its task is discarded.
			_ = DispatcherQueue.EnqueueAsync(() =>
			{
				if (ShowTab == null)
					return;
				// The tab is requested before the switch, so even names with no case below, such
				// as MainWizard or an unknown name, get their tab created with no view.
				var nav = ShowTab(p);
				switch (p)
				{
					case "MainActivate":
						if (nav.View == null)
						{
							var vm = new MainActivateViewModel(new ActivateOptions(), Context);
							var ownerPage = new MainActivate(vm);
							nav.View = ownerPage;
						}
						// DataContext is set to this view model on every MainActivate request,
						// including when an existing page is reused.
						nav.View.DataContext = this;
						break;
					case "MainReset":
						if (nav.View == null)
						{
							var vm = new MainResetViewModel(new ResetOptions(), Context);
							var ownerPage = new MainReset(vm);
							nav.View = ownerPage;
						}
						break;
					case "MainProjects":
						if (nav.View == null)
						{
							var o = new ModelOptions();
							var vm = new ModelViewModel(o, Context);
							var ownerPage = new MainProjects(vm);
							nav.View = ownerPage;
						}

						break;
					case "MainProject":
						if (nav.View == null)
						{
							// The project id comes from the link, and SetActive is false, so
							// opening the page does not make this model the active one.
							var o = new ModelOptions { ModelId = uri.Id(), SetActive = false };
							var vm = new ModelViewModel(o, Context);
							var ownerPage = new MainProject(vm);
							nav.View = ownerPage;
						}

						break;
					case "MainVerify":
						if (nav.View == null)
						{
							// The verify, inbox, outbox, doc, dataset, service and work-item pages
							// each get a LaunchType matching their case. The doc, dataset,
							// work-item and queue pages also get the id taken from the link.
							var vm = new MainVerifyViewModel(new BrilaTroOptions<AISignDocumentPackage> { LaunchType = LaunchType.MainVerify }, Context);
							var ownerPage = new MainVerify(vm);
							nav.View = ownerPage;
						}
						break;
					case "AcceptGroupInvite":
						if (nav.View == null)
						{
							var vm = new AcceptGroupInviteViewModel(new AcceptGroupInviteOptions { LaunchUri = uri }, Context);
							var ownerPage = new AcceptGroupInvite(vm);
							nav.View = ownerPage;
						}
						break;
					case "MainVerifyDoc":
						if (nav.View == null)
						{
							var vm = new MainVerifyDocViewModel(new BrilaTroOptions<AISignDocumentPackage>
							{ LaunchType = LaunchType.MainVerifyDoc, Id = uri.Id() }, Context);
							var ownerPage = new MainVerifyDocument(vm);
							nav.View = ownerPage;
						}
						break;
					case "MainInbox":
						if (nav.View == null)
						{
							var vm = new MainInboxViewModel(new MainInboxOptions { LaunchType = LaunchType.MainInbox }, Context);
							var ownerPage = new MainInbox(vm);
							nav.View = ownerPage;
						}
						break;
					case "MainOutbox":
						if (nav.View == null)
						{
							var vm = new MainOutboxViewModel(new MainOutboxOptions { LaunchType = LaunchType.MainOutbox }, Context);
							var ownerPage = new MainOutbox(vm);
							nav.View = ownerPage;
						}
						break;
					case "MainDoc":
						if (nav.View == null)
						{
							var vm = new MainDocViewModel(new BrilaTroOptions<AISignDocumentPackage> { LaunchType = LaunchType.MainDoc, Id = uri.Id() }, Context);
							var ownerPage = new MainDoc(vm);
							nav.View = ownerPage;

						}

						break;
					case "MainDataSet":
						if (nav.View == null)
						{
							var vm = new MainDataSetViewModel(new BrilaTroOptions<AIDataSet> { LaunchType = LaunchType.MainDataSet, Id = uri.Id() }, Context);
							var ownerPage = new MainDatasetPage(vm);
							nav.View = ownerPage;

						}

						break;
					case "MainService":
						if (nav.View == null)
						{
							var vm = new BrilaTroSubscriberViewModel(new BrilaTroOptions<AISubscriber> { LaunchType = LaunchType.MainService }, Context);
							var ownerPage = new MainService(vm);
							nav.View = ownerPage;
						}

						break;
					case "MainServiceUsers":
						if (nav.View == null)
						{
							var vm = new BrilaTroSubscriberUserViewModel(new BrilaTroOptions<AISubscriber> { LaunchType = LaunchType.MainServiceUsers }, Context);
							var ownerPage = new MainServiceUsersPage(vm);
							nav.View = ownerPage;
						}

						break;

					case "MarketplaceDetail":
						if (nav.View == null)
						{
							nav.View = new MarketplaceDetailPage(this);
						}

						break;

					case "MainWorkItem":
						if (nav.View == null)
						{
							nav.View = new MainWorkItemPage(new MainWorkItemViewModel(new MainWorkItemOptions { LaunchType = LaunchType.MainWorkItem, Id = uri.Id() }, Context));
						}
						break;

					case "MainWorkFlow":
						if (nav.View == null)
						{
							nav.View = new MainWorkflowPage(new MainWorkFlowViewModel(new MainWorkFlowOptions { LaunchType = LaunchType.MainWorkFlow }, Context));
						}
						break;

          case "MainDocumentQueue":
            if (nav.View == null)
            {
              nav.View = new DocumentQueuePage(new DocumentQueueViewModel(new DocumentQueueOptions { LaunchType = LaunchType.DocumentQueue, Id = uri.Id() }, Context));
            }
            break;

          case "MainWizard":
						break;

					case "About":
						if (nav.View == null)
						{
							var vm = new AboutViewModel(null, Context);
							var ownerPage = new About(vm);
							nav.View = ownerPage;
						}
						break;
					case "AuthLogin":
						if (nav.View == null)
						{
							// This login variant sets AppendAuthLogin and registers its
							// connect-back callback before the page is built.
							var o = new LoginOptions { AppendAuthLogin = true };
							var vm = new LoginViewModel(o, Context);
							vm.UpdateConnectBackCallback();
							var ownerPage = new Login(vm);
							nav.View = ownerPage;
						}
						break;
					case "Login":
						if (nav.View == null)
						{
							// With no monitor instance, the main-window login page is used.
							// Otherwise the monitor's current page decides: Main gives MainLogin,
							// and any other page gives the plain Login page.
							var page = (Monitor.Instance == null) ? ActivationWindows.Main : Monitor.Instance.Page;
							var vm = new LoginViewModel(new LoginOptions(), Context);
							var ownerPage = page switch
							{
								ActivationWindows.Main => new MainLogin(vm) as GenericOnboardingPage<LoginViewModel>,
								_ => new Login(vm) as GenericOnboardingPage<LoginViewModel>
							};
							nav.View = ownerPage;
						}
						break;
					case "ForgotPassword":
						if (nav.View == null)
						{
							var vm = new ForgotPasswordViewModel(new ForgotPasswordOptions(), Context);
							var ownerPage = new ForgotPassword(vm);
							nav.View = ownerPage;
						}
						break;
					case "Register":
						if (nav.View == null)
						{
							var vm = new RegisterViewModel(new RegisterOptions(), Context);
							var ownerPage = new Register(vm);
							nav.View = ownerPage;
						}
						break;
					default:
						break;
				}
			});
		}
		else
		{
			// Without a main window nothing is built, and the request is only reported through a
			// toast.
			SendNavigateToast(p, uri);
		}
	}

	/// <summary>
	/// Starts the async build without awaiting it, so the caller neither waits for it nor sees its
	/// exceptions.
	/// </summary>
	public void CreatePermissionsBasedView()
	{
		_ = CreatePermissionsBasedViewAsync();
	}

	/// <summary>
	/// Attached only after the user declines the update prompt below. When the window closes, the
	/// update starts only if AutoInstallUpdate is on, and it is not awaited.
	/// </summary>
	private void MainWindow_Closed(object sender, WindowEventArgs args)
	{
		if (AppSettings.AutoInstallUpdate)
		{
			_ = InvokeUpdateAsync();
		}
	}

	/// <summary>
	/// First restores CurrentUser from the session when it is missing but the config is still
	/// authenticated. Then it handles the notification by area and event.
	/// </summary>
	private void OnNotification(NotificationViewModel n)
	{
		if (CurrentUser == null && this.Context.Config.IsAuthenticated && CurrentUserSession != null)
		{
			// The restored user is shared with BusyQVM, and the change is raised so bindings read
			// the new value.
			CurrentUser = CurrentUserSession?.User;
			BusyQVM.CurrentUser = CurrentUser;
			OnPropertyChanged(nameof(CurrentUser));
		}
		if (n.Area == NotificationArea.System)
		{
			if (n.Event == NotificationEvent.WindowMessage)
			{
				// Window messages only raise the counter; nothing else is shown for them.
				SystemNotificationCount++;
			}
			else if (n.Event == NotificationEvent.UpdatePackageUpdated)
			{
#pragma warning disable CA1416
				// The update prompt runs on the UI thread. The suppressed CA1416 is the
				// platform-compatibility analyzer warning for the calls inside.
				DispatcherQueue.InvokeOnUI(() =>
{
	switch (n.Level)
	{
		case NotificationLevel.Info:
			{
				// Only the Info and Error levels are handled; any other level of an update
				// notification does nothing.
				if (ApplicationPackageManager.UpdateAvailable)
				{
					SystemNotificationLabel = "New version available";
					SetBusySticky("New version available");
					// The continuation is scheduled on the synchronization context current inside
					// this UI callback, so the answer is handled back on the UI thread. Yes starts
					// the update now, and No defers it to window close.
					_ = DisplayAlertAsync("New version available", "A new version is available, restart now to install?", "Yes", "No").ContinueWith(async x =>
						  {
							  if (x.Result)
							  {
								  await InvokeUpdateAsync();
							  }
							  else
							  {
								  // Each No answer adds another Closed handler, so declining
								  // several times leads to several update calls on close.
								  MainWindow.Closed += MainWindow_Closed;
								  SendToast("New version", "New version will install when the application is closed", TimeSpan.FromSeconds(30));
							  }
							  return Task.CompletedTask;
						  }, TaskScheduler.FromCurrentSynchronizationContext());

				}
				else
				{
					// With no update available, the toast reports the current package name and
					// version.
					SendToast("No new version", string.Format("Your application's ({0}) version is {1}", ApplicationPackageManager.CurrentPackageName, ApplicationPackageManager.CurrentVersion));
				}
				break;
			}
			case NotificationLevel.Error:
				{
					// The exception message is shown when there is one. Otherwise the toast shows
					// the package name and version.
					if (n.Exception != null)
					{
						SendToast("Version Error", n.Exception.Message);
					}
					else
					{
						SendToast("Version Error", $"Your application's ({ApplicationPackageManager.CurrentPackageName}) version {ApplicationPackageManager.CurrentVersion}");
					}
					break;
				}
		}
	});
#pragma warning restore CA1416
			}

		}
		else if (n.Event == NotificationEvent.DeviceConnectivityChanged)
		{
			// Connectivity changes show the notification's own message in a toast.
			SendToast("Internet", n.Message);
		}
		else if (n.Event == NotificationEvent.UpdateLoginCount && Workspace?.ContextPane != null && CoreTools.RootPage?.ViewModel != null)
			DispatcherQueue.EnqueueAsync(async () =>
			{
				// Login-count and credential-request events both set the context pane to MyTasks
				// and then navigate the root page there. They run only when the workspace pane and
				// the root page view model both exist; otherwise the event is ignored.
				await Workspace.ContextPane.SetContextAsync(this, LaunchType.MyTasks);
				await CoreTools.RootPage.ViewModel.NavigateAsync(LaunchType.MyTasks);
			});
		else if (n.Event == NotificationEvent.UpdateCredentialRequest && Workspace?.ContextPane != null && CoreTools.RootPage?.ViewModel != null)
			DispatcherQueue.EnqueueAsync(async () =>
			{
				await Workspace.ContextPane.SetContextAsync(this, LaunchType.MyTasks);
				await CoreTools.RootPage.ViewModel.NavigateAsync(LaunchType.MyTasks);
			});
	}


	/// <summary>
	/// Changes no state; it only raises change notifications so bindings on these three properties
	/// read their values again.
	/// </summary>
	private void OnProfilePictureChanged()
	{
		OnPropertyChanged(nameof(Context));
		OnPropertyChanged(nameof(CurrentUser));
		OnPropertyChanged(nameof(CurrentUserId));
	}



	/// <summary>
	/// Every error is kept in Errors. An API response with status 401 also clears the stored user
	/// name and password, the authentication, and the current session, so the app is left signed
	/// out.
	/// </summary>
	private void OnError(object? sender, Error e)
	{
		Errors.Add(e);
		if (e.Exception is BrilaTroApiExceptionResponse acr && acr.StatusCode == System.Net.HttpStatusCode.Unauthorized)
		{
			Context.Config.UserName = null;
			Context.Config.Password = null;
			Context.Config.ClearAuthentication();
			CurrentUserSession = null;
		}
	}
	private void OnBusyQueueChanged(BusyQueueItem active)
	{

	}


	/// <summary>
	/// Removing an error that is not in the collection does nothing.
	/// </summary>
	private void RemoveError(Error e)
	{
		Errors.Remove(e);
	}

	/// <summary>
	/// Each message type is registered with this instance as the recipient and handed to its
	/// handler. The login/logout handler takes the message's string value.
	/// </summary>
	public MainViewModel()
	{
		Messenger.Register<NotificationMessage>(this, (vm, n) => OnNotification(n.Value));
		Messenger.Register<LoginLogoutMessage>(this, (s, e) => OnLoginChangedInternal(e.Value));
		Messenger.Register<ProfilePictureMessage>(this, (app, s) => OnProfilePictureChanged());
		Messenger.Register<TeachingTipAddMessage>(this, (vm, tt) => OnUserPreferencesAdd(tt.Value));
		Messenger.Register<UserPreferencesChangedMessage>(this, (vm, up) => OnUserPreferencesChanged(up.Value));
		Messenger.Register<UserPreferencesSavedMessage>(this, (vm, up) => OnUserPreferencesSaved(up.Value));
		Messenger.Register<ErrorMessage>(this, (vm, arg) => OnError(vm, arg.Value));
		Messenger.Register<BusyQueueChangedMessage>(this, (vm, arg) => OnBusyQueueChanged(arg.Value));
		Messenger.Register<ConnectivityChangedMessage>(this, (vm, arg) => OnConnectivityChanged(arg.Value));
		Messenger.Register<WindowMessage>(this, (vm, arg) => OnWindowMessageReceived(arg.Value));
		// Errors starts empty, and OnError and RemoveError change it afterwards.
		Errors = new ObservableCollection<Error>();
		// The busy-queue view model gets no options and shares this view model's Context.
		// OnNotification later copies the restored user into it.
		BusyQVM = new BusyQueueViewModel(null, Context);
		// The title background is read once, at construction.
		TitleBackground = Common.Tools.GetTitleBackground();
	}
}
