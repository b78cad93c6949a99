/*
 * Maps command-name strings from the page to actions on the verification view model. Each case
 * either changes the selected field and refreshes the status, commits or cancels the selected
 * field's record edit, opens a related view or tab, or awaits an async operation. Publishing and
 * the two workflow commands show a busy message before the await and clear it after. Any name not
 * matched here is passed on to the base class's command handling.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media.Animation;
using System.Data;
using Windows.ApplicationModel.DataTransfer;
using ElementTheme = Microsoft.UI.Xaml.ElementTheme;
using Orientation = Microsoft.UI.Xaml.Controls.Orientation;
using Task = System.Threading.Tasks.Task;
using TextBlock = Microsoft.UI.Xaml.Controls.TextBlock;
using TextBox = Microsoft.UI.Xaml.Controls.TextBox;
using ValueType = BrilaTro.API.ValueType;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;

namespace BrilaTro.UI.ViewModels
{
	[Microsoft.UI.Xaml.Data.Bindable]
public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
	{
		/// <summary>
		/// Matching is an ordinal, case-sensitive string switch, so "zoomin" does not match
		/// "ZoomIn". A null p matches no case and goes to the default branch.
		/// </summary>
		public async Task HandleCommand(string p)
		{
			switch (p) {
				case "ZoomIn":
					// The in and out factors are not reciprocals: one zoom in followed by one zoom
					// out gives 1.2 × 0.9 = 1.08, not the starting scale.
					this.OnZoom?.Invoke(this, 1.2f);
					break;
				case "ZoomOut":
					this.OnZoom?.Invoke(this, 0.9f);
					break;
				case "Next":
					// The selection moves first and the status refresh follows, so the refresh
					// runs after the move. Prev below uses the same order.
					this.SetNextVerificationField();
					this.UpdateStatus();
					break;
				case "Prev":
					this.SetPrevVerificationField();
					this.UpdateStatus();
					break;
				case "Accept":
					// With no selected field the null-conditional skips the commit, but
					// UpdateStatus(true) and the toast still run.
					this.SelectedField?.Rec.EndEdit();
					this.UpdateStatus(true);
					this.SendToast("Accept Current Verification", "Current Field Verification Accepted.");
					break;
				case "AcceptAll":
					this.AcceptAllVerificationFields();
					this.UpdateStatus(true);
					this.SendToast("Accept All Verifications", "All Verification Fields Accepted.");
					break;
				case "EnableStudio":
					await this.EnableStudioAsync();
					break;
				case "Undo":
					// Mirrors Accept: the selected record's edit is cancelled instead of
					// committed, and with no selection only the status refresh runs.
					this.SelectedField?.Rec.CancelEdit();
					this.UpdateStatus(true);
					break;
				case "SaveTrain":
					await this.TrainAsync(true);
					break;
				case "Train":
					await this.TrainAsync(false);
					break;
				case "ParamDefUsage":
				{
					// A null definition covers both no selected field and a field with no
					// definition, and both get the same toast, titled with the command name. The
					// Definition case below does the same.
					ParameterDefViewModel parameterDefinition = this.GetParameterDefinition(this.SelectedField);
					if (parameterDefinition == null) {
						this.SendToast(p, "Please select a field to view the definition usage...");
						break;
					}
					this.ShowDefinitionAnalytics(parameterDefinition);
					break;
				}
				case "CostAnalysis":
					this.ShowCostAnalysis();
					break;
				case "Definition":
				{
					ParameterDefViewModel parameterDefinition = this.GetParameterDefinition(this.SelectedField);
					if (parameterDefinition == null) {
						this.SendToast(p, "Please select a field to view the definition...");
						break;
					}
					this.ShowDefinition(parameterDefinition);
					break;
				}
				case "RerunAllVerifications":
					await this.RerunVerificationAsync();
					break;
				case "Classify":
					await this.ClassifyAsync();
					break;
				case "Map":
				{
					// The selected field is passed even when null. Only a result at
					// ErrorLevel.Error is shown and recorded; any other level ends the command
					// with no message.
					Core.Error error = await VerificationViewModel.ShowFieldInMapAsync(this.SelectedField);
					if (error.Level != ErrorLevel.Error) {
						break;
					}
					this.SendToast("Map Error", error.Message);
					this.AddError(error);
					break;
				}
				case "Publish":
				// Publish and Save share one path. The pending record edit is committed before
				// publishing so that it is part of what gets published.
				case "Save":
					this.SetBusy("Publishing changes...");
					this.SelectedField?.Rec.EndEdit();
					await this.PublishAsync();
					this.HideBusy();
					break;
				case "FinalizeWorkFlow":
					this.SetBusy("Finalizing workflow...");
					await this.FinalizeWorkFlowAsync();
					this.HideBusy();
					break;
				case "RerunWorkFlow":
					this.SetBusy("Rerunning workflow...");
					await this.RerunWorkFlowAsync();
					this.HideBusy();
					break;
				case "ViewDoc":
					// ViewDoc opens the source document and ViewResult opens the verification
					// result document; each checks its own navigation value for null.
					if (base.NavigationParameter.Doc == null) {
						this.SendToast(p, "Please select a document to view...");
					} else {
						await this.ViewDocumentAsync(base.NavigationParameter.Doc);
					}
					break;
				case "ViewResult":
					if (base.NavigationParameter.VerificationDoc == null) {
						this.SendToast(p, "Please select a document result to view...");
					} else {
						await this.ViewDocumentAsync(base.NavigationParameter.VerificationDoc);
					}
					break;
				case "Diff":
					this.ShowDiffs();
					break;
				case "Parameters":
					this.ShowParameters();
					break;
				case "DeleteFieldParameters":
					await this.DeleteCheckedParametersAsync();
					break;
				case "CopyLink":
				{
					// Without work details, the link falls back to the verification document's id;
					// with neither there is no link to copy.
					if (base.NavigationParameter.WorkDetails == null && base.NavigationParameter.VerificationDoc == null) {
						this.SendToast(p, "Please select a document result to copy its link...");
						break;
					}
					string message = ((base.NavigationParameter.WorkDetails == null) ? $"brilatro://verifydoc/{base.NavigationParameter.VerificationDoc.Id}" : $"brilatro://verify/{base.NavigationParameter.WorkDetails.Content.Id}");
					Tools.CopyTextToClipboard(message);
					this.SendToast("Link", "Verification link for document copied to clipboard " + message);
					break;
				}
				case "SaveCustomLabelling":
					await this.SaveTrainingAsync();
					break;
				case "DeleteCustomLabelling":
					await this.DeleteAllCustomTrainingAsync();
					break;
				case "DeleteTrainingDocument":
					await this.DeleteTrainingDocumentAsync();
					break;
				case "FieldsDebug":
					// The busy flag is cleared directly, not through HideBusy, before the debug
					// view is awaited.
					base.IsBusy = false;
					await this.DebugField();
					break;
				case "ShowDocumentKeys":
				{
					this.SetBusy("Open keys " + base.Service?.Name);
					// DeepClone takes its argument by ref, so the project is first copied into a
					// local.
					BrilaTro.API.ProjectViewModel project = base.NavigationParameter.Project;
					// The user id falls back to CurrentUserId when UserId is null. The tab lists
					// only classification definitions and leaves out those with the
					// document-threshold value type.
					PushTab<ServiceParamDefsPage, BaseParamDefNavigation>(new BaseParamDefNavigation(base.UserId ?? base.CurrentUserId)
					{
						Project = Tools.DeepClone(ref project),
						ServiceId = base.NavigationParameter.ServiceId,
						ParamDefCategories = new List<ParameterDefinitionCategory?> { ParameterDefinitionCategory.Classification },
						ExcludeValueTypes = new List<ValueType?> { ValueType.DOCUMENTTHRESHOLD },
						IsWizard = true
					});
					this.HideBusy();
					break;
				}
				case "DeletePages":
					await this.DeleteSelectedPagesAsync();
					break;
				case "FlagAllTrained":
				{
					// "Yes" (Primary) flags all fields as trained and "Force All" (Secondary)
					// re-flags them. Cancel or dismissing the dialog does nothing.
					ContentDialogResult contentDialogResult = await this.DisplayAlertAsync("Flag All Trained", "Are you sure you want to flag all fields as trained?", "Yes", "Force All", "Cancel");
					if (contentDialogResult == ContentDialogResult.Primary) {
						await this.FlagAllTrainedAsync();
					} else if (contentDialogResult == ContentDialogResult.Secondary) {
						await this.ReflagAllTrainedAsync();
					}
					break;
				}
				case "ReflagAllTrained":
					await this.ReflagAllTrainedAsync();
					break;
				case "CompleteVerification":
					break;
				default:
					// Names not matched above, null included, are handled by the base class.
					await base.CommandActionAsync(p);
					break;
			}
		}
	}
}
