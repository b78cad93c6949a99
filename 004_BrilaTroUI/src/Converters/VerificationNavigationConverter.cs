/*
 * Decides whether verification screen commands apply to the current navigation state, returning a
 * boolean or, through the derived visibility converter, MakeVisibility applied to it. The
 * parameter names one or more feature keys, and each key present ORs its own test into a running
 * result. Those tests mostly combine the document's usage, the service type's option flags and a
 * CanDoService permission check. Several keys also clear the running result when the navigation is
 * view-only, so the order in which keys are evaluated affects the outcome.
 */
using System;
using System.Linq;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;

using BrilaTro.Common.ViewModels;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Converters
{
    using Tools = BrilaTro.Helpers.Tools;
	public class VerificationVisibilityConverter : VerificationVisibleConverter
	{
		public VerificationVisibilityConverter()
		{
		}
		public override object Convert(object value, Type targetType, object parameter, string language)
		{
			// Reuses the boolean decision and changes only its form for Visibility bindings.
			return base.Convert(value, targetType, parameter, language).MakeVisibility();
		}
	}
	public class VerificationVisibleConverter : IValueConverter
	{
		public VerificationVisibleConverter()
		{
		}
		public virtual object Convert(object value, Type targetType, object parameter, string language)
		{
			if(value == null)
			{
				return false;
			}
			// Without a VerificationNavigation that has a project there is nothing to look up, so
			// every key yields false.
			if(value is not VerificationNavigation vnp || vnp.Project == null)
			{
				return false;
			}

			string? paramString = null;
			// A Button may be passed as the parameter so the keys can come from its
			// CommandParameter.
			if(parameter is string s)
			{
				paramString = s;
			}
			else if(parameter is Button b)
			{
				paramString = b.CommandParameter as string;
			}

			if(string.IsNullOrWhiteSpace(paramString))
			{
				return false;
			}

			// Keys may be separated by '|', ';', ',' or ':'.
			var contents = paramString.SplitSpan('|', ';', ',', ':');
			var ctx = Tools.GetContext();

			// The service definition comes from persistence when available, otherwise from the
			// locally held project; its ServiceTypeId selects the service type whose option flags
			// gate most keys below. When stp is null every option test compares null with true and
			// fails.
			var stpd = Common.Tools.GetPersistence()?.GetService(vnp.Project.Id, vnp.ServiceId) ?? ctx.GetProjectLocal(vnp.Project.Id)?.GetService(vnp.ServiceId);
			var stp = ctx.ServiceTypes?.FirstOrDefault(r => r.Id == stpd?.ServiceTypeId);

			bool result = false;

			// SimpleView acts as a veto: in simple view mode it returns false at once, whatever
			// other keys are listed.
			if(contents.Contains("SimpleView") && (Common.Tools.IsSimpleView == true))
			{
				return false;
			}

			if(contents.Contains("Definition"))
			{
				result = result ||
					((vnp.VerificationDoc?.Usage == UsageType.Verification || vnp.VerificationDoc?.Usage == UsageType.Training || vnp.VerificationDoc?.Usage == UsageType.Test)
					&& stp?.Options.HasFlag(ServiceOptions.Definition) == true && Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "Definition"));
				// When the navigation is view-only this reset clears the whole running result,
				// including what earlier keys set; later keys can still set it again.
				if(result && vnp.ViewOnly == true)
				{
					result = !vnp.ViewOnly;
				}
			}
			if(contents.Contains("Verification"))
			{
				// Verification-type keys pass the work content's group id to CanDoService as an
				// extra argument, which Definition and several other keys do not.
				result = result || vnp.VerificationDoc?.Usage == UsageType.Verification && stp?.Options.HasFlag(ServiceOptions.Definition) == true 
					&& Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "Verification", vnp.WorkDetails?.Content?.GroupId);
				if(result && vnp.ViewOnly == true)
				{
					result = !vnp.ViewOnly;
				}
			}
			if(contents.Contains("VerifyPublish"))
			{
				result = result || vnp.VerificationDoc?.Usage == UsageType.Verification && stp?.Options.HasFlag(ServiceOptions.Definition) == true
					&& Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "Verification", vnp.WorkDetails?.Content?.GroupId);

				if(result == true)
				{
					// Once true, publishing stays allowed when there is no work item action; with
					// one, it needs editable navigation or an actionable DocPublish item. E.g.
					// ViewOnly true, action DocPublish, IsActionableWorkItem true gives true; the
					// same with another action gives false.
					result = vnp.WorkItemAction != null ? !vnp.ViewOnly || vnp.WorkItemAction == WorkItemAction.DocPublish && vnp.IsActionableWorkItem : true;
				}
			}
			if(contents.Contains("TrainVerification"))
			{
				result = result || vnp.VerificationDoc?.Usage == UsageType.Verification && stp?.Options.HasFlag(ServiceOptions.Definition) == true 
					&& Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "Training", vnp.WorkDetails?.Content?.GroupId);
				if(result && vnp.ViewOnly == true)
				{
					result = !vnp.ViewOnly;
				}
			}
			if(contents.Contains("Train"))
			{
				// Verification documents count here only outside the studio, alongside training,
				// test and preference usages.
				result = result || (((vnp.IsStudio == false && vnp.VerificationDoc?.Usage == UsageType.Verification) ||
					vnp.VerificationDoc?.Usage == UsageType.Training || vnp.VerificationDoc?.Usage == UsageType.Test || vnp.VerificationDoc?.Usage == UsageType.Preference) &&
					stp?.Options.HasFlag(ServiceOptions.Definition) == true && Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "Train"));
				if(result && vnp.ViewOnly == true)
				{
					result = !vnp.ViewOnly;
				}
			}
			if(contents.Contains("SaveAndTrain"))
			{
				// SaveAndTrain accepts inference instead of test and preference.
				result = result || (((vnp.IsStudio == false && vnp.VerificationDoc?.Usage == UsageType.Verification) ||
					vnp.VerificationDoc?.Usage == UsageType.Training || vnp.VerificationDoc?.Usage == UsageType.Inference) &&
					stp?.Options.HasFlag(ServiceOptions.Definition) == true && Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "SaveAndTrain"));
				if(result && vnp.ViewOnly == true)
				{
					result = !vnp.ViewOnly;
				}
			}
			if(contents.Contains("SaveLabelling"))
			{
				// SaveLabelling accepts reference and test usages as well as those of
				// SaveAndTrain.
				result = result || (((vnp.IsStudio == false && vnp.VerificationDoc?.Usage == UsageType.Verification) ||
					vnp.VerificationDoc?.Usage == UsageType.Training || vnp.VerificationDoc?.Usage == UsageType.Inference || vnp.VerificationDoc?.Usage == UsageType.Reference ||
					vnp.VerificationDoc?.Usage == UsageType.Test) && stp?.Options.HasFlag(ServiceOptions.Definition) == true 
					&& Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "SaveLabelling"));
				if(result && vnp.ViewOnly == true)
				{
					result = !vnp.ViewOnly;
				}
			}
			if(contents.Contains("Classification"))
			{
				// Accepts either the Classification or Definition option and either the
				// Classification or Verification permission, for verification and inference
				// documents.
				result = result || ((vnp.VerificationDoc?.Usage == UsageType.Verification || vnp.VerificationDoc?.Usage == UsageType.Inference) &&
						((stp?.Options.HasFlag(ServiceOptions.Classification) == true
					|| stp?.Options.HasFlag(ServiceOptions.Definition) == true)
					&& (Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "Classification", vnp.WorkDetails?.Content?.GroupId)
					|| Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "Verification", vnp.WorkDetails?.Content?.GroupId))));
				if(result && vnp.ViewOnly == true)
				{
					result = !vnp.ViewOnly;
				}
			}

			if(contents.Contains("Training"))
			{
				// Training and LayoutAnalysis apply only to training and test documents, and each
				// needs its own option flag.
				result = result || ((vnp.VerificationDoc?.Usage == UsageType.Training || vnp.VerificationDoc?.Usage == UsageType.Test) && stp?.Options.HasFlag(ServiceOptions.Training) == true
					&& Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "Training"));
				if(result && vnp.ViewOnly == true)
				{
					result = !vnp.ViewOnly;
				}
			}
			if(contents.Contains("LayoutAnalysis"))
			{
				result = result || ((vnp.VerificationDoc?.Usage == UsageType.Training || vnp.VerificationDoc?.Usage == UsageType.Test) && stp?.Options.HasFlag(ServiceOptions.LayoutAnalysis) == true
					&& Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "LayoutAnalysis"));
				if(result && vnp.ViewOnly == true)
				{
					result = !vnp.ViewOnly;
				}
			}
			if(contents.Contains("CustomLabelling"))
			{
				result = result || ((vnp.VerificationDoc?.Usage == UsageType.Verification || vnp.VerificationDoc?.Usage == UsageType.Training || vnp.VerificationDoc?.Usage == UsageType.Test) && stp?.Options.HasFlag(
					ServiceOptions.CustomLabelling) == true && Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "CustomLabelling"));
				if(result && vnp.ViewOnly == true)
				{
					result = !vnp.ViewOnly;
				}
			}
			// From here on no key applies the view-only reset, so these can return true for
			// view-only navigation.
			if(contents.Contains("IsVerification"))
			{
				result = result || (vnp.VerificationDoc?.Usage == UsageType.Verification && stp?.Options.HasFlag(ServiceOptions.Definition) == true
					&& Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "Verification", vnp.WorkDetails?.Content?.GroupId));
			}

			if(contents.Contains("CustomLabellingControls"))
			{
				result = result || ((vnp.VerificationDoc?.Usage == UsageType.Verification || vnp.VerificationDoc?.Usage == UsageType.Training || vnp.VerificationDoc?.Usage == UsageType.Test) && stp?.Options.HasFlag(ServiceOptions.CustomLabelling) == true);
			}
			if(contents.Contains("ParamDefUsage"))
			{
				result = result || vnp.VerificationDoc?.Usage == UsageType.Verification;
			}
			if(contents.Contains("CostAnalysis"))
			{
				result = result || vnp.VerificationDoc?.Usage == UsageType.Verification && Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "CostAnalysis");
			}
			if(contents.Contains("ViewResult"))
			{
				result = result || (vnp.VerificationDoc?.Usage == UsageType.Verification && vnp.VerificationDoc != null && Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "DownloadDocs"));
			}
			if(contents.Contains("ViewDoc"))
			{
				result = result || (vnp.VerificationDoc?.Usage == UsageType.Verification && vnp.Doc != null && Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "DownloadDocs"));
			}
			// DownloadDoc and Process depend only on the permission check, not on usage or service
			// options.
			if(contents.Contains("DownloadDoc"))
			{
				result = result || Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "DownloadDocs");
			}
			if(contents.Contains("Process"))
			{
				result = result || Common.Tools.CanDoService(ctx, vnp.Project, stpd, stp, "Process");
			}

			return result;
		}
		public object ConvertBack(object value, Type targetType, object parameter, string language)
		{
			throw new NotImplementedException();
		}
	}
}
