/*
 * Re-points document parameters at a service's parameter definitions, and saves the user's labels
 * as custom training data. SaveTrainingData confirms with the user, builds the trained parameters
 * from the provider-scaled fields and sends them to the services client. It then fetches the
 * class's custom training fields and, if the shown document is the one saved, passes both results
 * to UpdateParametersAsync. ResetParameterDefinitionsAsync walks a parameter tree depth first and
 * matches each definition against a list. It then zeroes or restamps the definition's ids so the
 * parameters fit the target project and service.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Models;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.WinUI.Controls;
using DorsaFen;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Syncfusion.UI.Xaml.Controls.DataPager;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI;
using ValueType = BrilaTro.API.ValueType;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentVerificationViewModel : BasePersistenceDataViewModel<DocumentDataViewModel, VerificationNavigation>
    {
        /// <summary>
        /// Items are changed in place and returned as a new list of the same instances; null
        /// entries are skipped but still appear in the result. With fullReset every match is
        /// skipped, so every definition id ends up 0.
        /// </summary>
        private static async Task<List<DocumentParameterViewModel>> ResetParameterDefinitionsAsync(IList<DocumentParameterViewModel> parameters, int projectId, int serviceId, int serviceTypeId, List<ParameterDefViewModel> paramDefs, int? classId, bool fullReset, ParameterDefViewModel oldParentParam = null)
        {
            IContext context = BrilaTro.Helpers.Tools.GetContext();
            foreach (DocumentParameterViewModel dp in parameters)
            {
                if (dp is null)
                    continue;

                if (dp.Children != null)
                {
                    // Children are handled before their parent, with the parent's current
                    // definition passed as their old parent so they can compare groupings against
                    // it.
                    var kids = await ResetParameterDefinitionsAsync(dp.Children, projectId, serviceId, serviceTypeId, paramDefs, classId, fullReset, dp.ParamDef);
                    dp.Children = kids?.ToObservableCollection();
                }

                // Child param definitions do not automatically get their ids updated
                if (dp.ParamDef is not null)
                {
                    // Taken before the ids are overwritten below, so a settings lookup for an
                    // unmatched field uses the definition's previous id.
                    int? fieldTypeId = dp.ParamDef?.Id ?? dp.ParamDefId;
                    ParameterDefViewModel paramDef = null;
                    // When the definition already belongs to the first listed definition's
                    // service, the attached definition is kept. Otherwise a match is looked up by
                    // name, grouping, value type and class.
                    if (dp.ParamDef.ServiceId == paramDefs?.FirstOrDefault()?.ServiceId)
                    {
                        paramDef = fullReset ? null : dp.ParamDef ?? Tools.GetChild(paramDefs, dp.ParamDefId) ?? Tools.GetChild(paramDefs, dp.ParamDef.Name, null, [dp.ParamDef.Grouping], [dp.ParamDef.ValueType], null, dp.ParamDef.ClassId);
                    }
                    else
                    {
                        paramDef = fullReset ? null : Tools.GetChild(paramDefs, dp.ParamDef.Name, null, [dp.ParamDef.Grouping], [dp.ParamDef.ValueType], null, dp.ParamDef.ClassId);
                    }
                    if (!fullReset && paramDef is null) // may have been updated to a generic
                    {
                        // Retry without the class filter, so a class-specific field can match a
                        // definition that has no class.
                        paramDef = Tools.GetChild(paramDefs, dp.ParamDef.Name, null, [dp.ParamDef.Grouping], [dp.ParamDef.ValueType], null, null);
                    }

                    ParameterDefViewModel parentParamDef = await GetParentPDAsync(paramDefs, paramDef?.ParentId, oldParentParam?.Name);
                    // The parameter variable keeps its value across iterations, so once set it is
                    // not looked up again for later siblings.
                    oldParentParam ??= await GetPDAsync(parameters, dp.ParamDef?.ParentId);
                    switch (dp.ParamDef.Grouping)
                    {
                        // Container groupings take their parent id straight from the matched
                        // definition.
                        case GroupingType.Table:
                        case GroupingType.Column:
                        case GroupingType.Group:
                        case GroupingType.Row:
                            dp.ParamDefId = paramDef?.Id ?? 0;
                            dp.ParamDef.Id = paramDef?.Id ?? 0;
                            dp.ParamDef.ParentId = paramDef?.ParentId;
                            break;
                        default:
                            dp.ParamDefId = paramDef?.Id ?? 0;
                            dp.ParamDef.Id = paramDef?.Id ?? 0;
                            // The parent is kept only if its grouping matches the old parent's. A
                            // Table parent replacing a Table keeps its id; a Table replacing a
                            // Group gives null.
                            dp.ParamDef.ParentId = parentParamDef?.Grouping == oldParentParam?.Grouping ? parentParamDef?.Id : null;
                            dp.ParamDef.Availability ??= Availability.Both;
                            // Id 0 means no definition matched, so the field gets a setting. It is
                            // either the stored field setting of its previous id or a newly
                            // created one. Its ids are zeroed and its owner is set to the viewing
                            // user, falling back to the current user.
                            if (dp.ParamDef.Id == 0)
                            {
                                ParameterDefSettingViewModel set = await context.GetSettingAsync(fieldTypeId!.Value, SettingType.Field);
                                set ??= Tools.CreateNewSetting(dp.ParamDef, BrilaTro.Common.Tools.CurrentViewUserId ?? context.CurrentUserId ?? context.CurrentUser?.Id, SettingType.Field);
                                set.Id = 0;
                                set.ParameterDefId = 0;
                                set.UserId = BrilaTro.Common.Tools.CurrentViewUserId ?? context.CurrentUserId ?? context.CurrentUser?.Id;
                                dp.ParamDef.Settings = [set];
                            }
                            break;
                        }

                    if (dp.ParamDef.ClassId != classId)
                        dp.ParamDef.ClassId = classId;

                    // The parameter and its definition are stamped for the target project, service
                    // and service type. The definition's own children are cleared, while the
                    // parameter's children are kept.
                    dp.Id = 0;
                    dp.ParamDef.ProjectId = projectId;
                    dp.ParamDef.ServiceId = serviceId;
                    dp.ParamDef.ServiceTypeId = serviceTypeId;
                    dp.ParamDef.Children?.Clear();
                }
            }
            return parameters.ToList();
        }

        /// <summary>
        /// A null saveText defers confirmation to a prompt showing the label count. An empty one
        /// saves without asking. Any other text is shown as the only prompt. Returns null when the
        /// user declines or nothing is trained.
        /// </summary>
        public async Task<CustomTrainingEventInfo> SaveTrainingData(string saveText, bool flagAllForTraining)
        {
            bool? flagDisplay = null;
            CustomTrainingEventInfo eventInfo = null;
            // An empty string counts as already confirmed.
            if (saveText?.Equals(String.Empty, StringComparison.OrdinalIgnoreCase) is true)
            {
                flagDisplay = true;
            }
            else if (saveText is not null)
            {
                flagDisplay = await DisplayAlertAsync("Labelling", saveText, "Yes", "No");
            }

            if (flagDisplay is false)
                return eventInfo;

            try
            {
                SetBusy("Gathering data to save...");
                FieldInfoHierarchy info = GetProviderScaledFields();
                List<DocumentParameterViewModel> parameters = GetTrainedParameters(info, flagAllForTraining, false);
                int count = GetTrainedCount(parameters);
                // Busy is hidden before the count check, so the early returns below leave no busy
                // indicator showing.
                HideBusy();
                if (count == 0)
                {
                    SendToast("Save Labelling", "No training data available");
                    return eventInfo;
                }

                // Asks only when no earlier prompt or empty-text confirmation set the flag.
                flagDisplay ??= await DisplayAlertAsync("Labelling", $"Are you sure you want to save {count} custom labels?", "Yes", "No");
                if (flagDisplay is false)
                    return eventInfo;

                SetBusy("Saving custom labelling...");
                ClearUnsavedChanges();
                DocumentViewModel doc = NavigationParameter.Doc;
                DocumentViewModel verificationDoc = NavigationParameter.VerificationDoc;
                // Doc and Result hold DeepClone results of the navigation documents, taken before
                // the save call.
                eventInfo = new CustomTrainingEventInfo { Doc = BrilaTro.Helpers.Tools.DeepClone(ref doc), Result = BrilaTro.Helpers.Tools.DeepClone(ref verificationDoc) };
                var response = await Context.ServicesClient.SaveCustomTrainingAsync(UserId ?? CurrentUserId, NavigationParameter.Project.Id, Service.Id, NavigationParameter.VerificationDoc.Id, parameters);

                // Fields are fetched for the current class after the save, so eventInfo carries
                // the definitions as they stand after the save call.
                var paramResponse = await Context.ServicesClient.GetCustomTrainingFieldsAsync(UserId ?? CurrentUserId, NavigationParameter.Project.Id, Service.Id, GetClassId());
                ObservableCollection<DocumentParameterViewModel> resultParams = response.Result;
                List<ParameterDefViewModel> paramDefs = paramResponse?.Result?.ToList();


                eventInfo.Parameters = resultParams;
                eventInfo.TrainingFields = paramDefs;
                // Parameters are only updated when the navigation document still has the same id
                // as the snapshot.
                if (NavigationParameter.Doc is not null && NavigationParameter.Doc.Id == eventInfo.Doc.Id)
                {
                    await UpdateParametersAsync(eventInfo);
                }
                if (NavigationParameter.IsStudio)
                {
                    SendToast("Custom Labels Saved", "Remember to use the training step to train the service with your custom labels");
                }
                else
                {
                    SendToast("Custom Labels Saved", "");
                }
            }
            catch (Exception ex)
            {
                // If the failure happens after eventInfo is created, the partly filled object is
                // still returned.
                SendToast("Custom Labels Not Saved", "Could not save your labels, please try again later...");
                AddError(ex);
            }
            HideBusy();
            return eventInfo;
        }
    }
