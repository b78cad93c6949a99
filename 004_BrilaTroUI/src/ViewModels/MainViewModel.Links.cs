/*
 * Turns launch URIs into views. NavigateUriAsync signs in with credentials carried in the URI's
 * user-info part when the target needs a login, falls back to the interactive LoginAsync, and then
 * calls ShowView(LaunchUri). That method maps the URI host to a view key for ShowView(string,
 * LaunchUri). Both IsLoginRequired and ShowView match hosts without regard to case.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.Helpers.Common;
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

namespace BrilaTro.UI.ViewModels;

public partial class MainViewModel : BaseViewModel<BaseNavigationParameter>
{

	/// <summary>
	/// User info is split at the first colon, so "user:pass" gives both parts and "a:b:c" gives
	/// password "b:c". Info without a colon, or with an empty side such as "user:", only shows a
	/// toast. Without user info, sign-in falls to LoginAsync below.
	/// </summary>
	public async Task NavigateUriAsync(LaunchUri uri)
	{
		if (uri == null)
			return;
		if (!IsLoggedIn && IsLoginRequired(uri))
		{
			if (!string.IsNullOrEmpty(uri?.UserInfo))
			{
				var span = uri.UserInfo.AsSpan();
				int colonIndex = span.IndexOf(':');
				if (colonIndex == -1)
				{
					SendToast("Launch", $"Login is required to open {uri.Host}. Username or password missing.");
					return;
				}
				var userName = span.Slice(0, colonIndex);
				var password = span.Slice(colonIndex + 1);
				if (userName.IsEmpty || password.IsEmpty)
				{
					SendToast("Launch", $"Login is required to open {uri.Host}. Username or password missing.");
					return;
				}
				try
				{
					// LoginAsync reads the credentials from Config, so they are written there
					// first.
					Context.Config.UserName = userName.ToString();
					Context.Config.Password = password.ToString();
					var success = await Context.LoginAsync("/connect/token", "/connect/userinfo") != null;
					if (!success)
					{
						SendToast("Launch", $"Could not login to open {uri.Host}.");
					}
					else
					{
						// Kept as the other sign-ins keep theirs (LoginViewModel.LoginAsync).
						await Context.GetCurrentUserAsync();
						Common.Tools.SaveAuthCredentials(Context.Config);
					}
				}
				catch (Exception ex)
				{
					SendToast("Launch", $"Could not login to open {uri.Host}.  {ex.Message}");
					return;
				}
				// Reached after any login attempt that did not throw, including one that returned
				// null.
				Debug("Send LoginLogout from NavigateUri", evnt: NotificationEvent.LoginLogoutUpdated);
				BrilaTro.Core.MessageBus.Send(new BrilaTro.Core.MessageBus.LoginLogoutMessage(string.Empty));

			}
		}
		// Checked again because the URI sign-in above may already have succeeded.
		if (!IsLoggedIn && IsLoginRequired(uri))
		{
			await LoginAsync(false);
		}
		ShowView(uri);
	}
	/// <summary>
	/// Hosts that must open before sign-in (activation, reset, login, marketplace, auth callbacks);
	/// every other host, including unknown ones, requires a login.
	/// </summary>
	private bool IsLoginRequired(Uri uri)
	{
		return uri.Host.ToLower() switch
		{
			"activate" => false,
			"callback" => false,
			"reset" => false,
			"login" => false,
			"marketplace" => false,
			"auth" => false,
			_ => true,
		};
	}

	/// <summary>
	/// Stores the URI in LaunchUri for the opened view. Activate and reset clear it right away, so
	/// they are handled only once. Hosts not listed open nothing but still leave LaunchUri set.
	/// </summary>
	public void ShowView(LaunchUri uri)
	{
		LaunchUri = uri;
		var host = uri.Host.ToLower(CultureInfo.InvariantCulture);

		switch (host)
		{
			case "login":
				ShowView("Login", uri);
				break;
			case "activate":
				ShowView("MainActivate", uri);
				LaunchUri = null;
				break;
			case "reset":
				ShowView("MainReset", uri);
				LaunchUri = null;
				break;
			case "projects":
				ShowView("MainProjects", uri);
				break;
			case "project":
				ShowView("MainProject", uri);
				break;
			case "service":
				ShowView("MainService", uri);
				break;
			case "inbox":
				ShowView("MainInbox", uri);
				break;
			case "outbox":
				ShowView("MainOutbox", uri);
				break;
			case "doc":
				ShowView("MainDoc", uri);
				break;
			case "dataset":
				ShowView("MainDataSet", uri);
				break;
			case "verify":
				ShowView("MainVerify", uri);
				break;
			case "verifydoc":
				ShowView("MainVerifyDoc", uri);
				break;
			case "marketplace":
				ShowView("MarketplaceDetail", uri);
				break;
			case "groupinvitationaccept":
				ShowView("AcceptGroupInvite", uri);
				break;
			case "manageusers":
				ShowView("MainServiceUsers", uri);
				break;
      case "documentqueue":
        ShowView("MainDocumentQueue", uri);
        break;
			case "workflow":
				ShowView("MainWorkFlow", uri);
				break;
			case "workitem":
				ShowView("MainWorkItem", uri);
				break;
			case "wizard":
				ShowView("MainWizard", uri);
				break;
		}
	}

	/// <summary>
	/// Key-only helpers that call ShowView without a URI.
	/// </summary>
	public void CreateAboutView()
	{
		ShowView("About");
	}

	public void CreateProjectsView()
	{
		ShowView("MainProjects");
	}

	public void CreateWorkItemView()
	{
		ShowView("MainWorkItem");
	}
}
