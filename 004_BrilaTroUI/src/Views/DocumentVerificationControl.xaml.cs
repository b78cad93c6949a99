/*
 * Copies field labels held in the clipboard onto the current verification document. Under a
 * blocking busy indicator, it reads parameter definitions and per-page field positions from the
 * clipboard. It rebuilds those definitions for the current service and reloads the view model's
 * field definitions. It then merges selection fields and the remaining fields as two separate
 * batches. The full-reset path first asks for confirmation and may prompt for new names, and
 * errors are reported and logged.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using BrilaTro.UI.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.Foundation;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView : DocumentVerificationViewX
{
    private async Task CopyLabelsFromClipboardAsync(bool fullReset)
    {
        try
        {
            // Declining the warning returns before any busy indicator is shown, so there is
            // nothing to hide.
            if (fullReset && !await this.DisplayAlertAsync("WARNING", "Selecting this option will create new label definitions based on the data in your clipboard.\nIt will not attempt to use existing label definitions to create your labels.\nOnly choose this if you know what you're doing.", "I know what I'm doing", "Cancel")) return;

            SetBusyBlocking("Retrieving fields from clipboard...");
            var result = await DocumentVerificationViewModel.GetDocParamsFromClipboardAsync();
            // If either part is missing there is nothing to copy; the busy indicator is cleared
            // here because this return skips the final HideBusy.
            if (result?.Item1 is null || result?.Item2 is null)
            {
                HideBusy();
                return;
            }

            SetBusyBlocking("Copying Custom Labels...");
            var paramDefs = result?.Item1;
            List<(int?, double?, double?, int?, Point?)>? customFieldDefinitions = null;
            if (paramDefs.Any())
            {
                // Only the first definition is inspected, and its grouping and service decide the
                // path for the whole list.
                var paramGrouping = paramDefs.FirstOrDefault()?.ParamDef.Grouping;

                var paramDocType = paramDefs.FirstOrDefault().ParamDef.ServiceId;

                // Definitions from another service are rebuilt for this service without any
                // page-position mapping, so customFieldDefinitions stays null for the second
                // merge.
                if (paramDocType is not null && paramDocType != VM.Service.Id)
                {
                    SetBusyBlocking("Copying Custom Labels. Please be patient...");
                    paramDefs = (await DocumentVerificationViewModel.ResetParameterDefinitionsAsync(VM.NavigationParameter.Project.Id, VM.Service.Id, VM.NavigationParameter.ServiceType?.Id ?? VM.Service.ServiceTypeId, paramDefs, VM.FieldDefinitions, VM.GetClassId(), null, fullReset))?.ToList();
                }
                else if (paramGrouping != GroupingType.SELECTION && paramGrouping != GroupingType.SIGNATURE)
                {
                    if (fullReset)
                    {
                        // In a full reset, definitions whose first language already has label
                        // values, none of them with weight -1, are treated as finished, and the
                        // user is asked to rename each one. An empty or cancelled input keeps the
                        // old name.
                        var doneParams = paramDefs.Where(x => x.ParamDef.CustomLabels?.Languages?.FirstOrDefault()?.Value != null && !x.ParamDef.CustomLabels.Languages.FirstOrDefault().Value.Any(l => l.Weight == -1));
                        foreach (var doneParam in doneParams)
                        {
                            var input = await VM.DisplayInputAsync("Create new Parameter", $"Enter a new name for {(doneParam.ParamDef.DisplayName)}");
                            if (input?.Length > 0)
                            {
                                // The first input entry's text becomes the name, description and
                                // label alike.
                                doneParam.ParamDef.Name = input.FirstOrDefault().Item2;
                                doneParam.ParamDef.Description = input.FirstOrDefault().Item2;
                                doneParam.ParamDef.Label = input.FirstOrDefault().Item2;
                            }
                        }
                    }

                    SetBusyBlocking("Copying Custom Labels. Please be patient...");
                    paramDefs = (await DocumentVerificationViewModel.ResetParameterDefinitionsAsync(VM.NavigationParameter.Project.Id, VM.Service.Id, VM.NavigationParameter.ServiceType?.Id ?? VM.Service.ServiceTypeId, paramDefs, VM.FieldDefinitions, VM.GetClassId(), null, fullReset))?.ToList();

                    var documentFieldDefinitions = Tools.DeepClone(result?.Item2);

                    customFieldDefinitions = new List<(int?, double?, double?, int?, Point?)>();

                    // This picks the position entry for the right-clicked page, or for the
                    // selected page when nothing was right-clicked, and falls back to the last
                    // entry. For example, with entries for pages 0, 1 and 2 and selected page 5,
                    // page 2's entry is used.
                    var document = documentFieldDefinitions.Cast<(int?, double?, double?, int?, Point?)?>().FirstOrDefault(d => d.Value.Item1 == (_rightClickPage ?? VM.SelectedPageIndex))
                        ?? documentFieldDefinitions.Cast<(int?, double?, double?, int?, Point?)?>().LastOrDefault();
                    if (document != null)
                    {
                        // The chosen entry is moved to the current page and the click point, while
                        // the remaining entries keep their first three values with page and point
                        // left null.
                        customFieldDefinitions.Add((document.Value.Item1, document.Value.Item2, document.Value.Item3, _rightClickPage ?? VM.SelectedPageIndex, _initPoint));
                        documentFieldDefinitions.Remove(document.Value);
                    }

                    foreach (var customFieldDefinition in documentFieldDefinitions)
                    {
                        customFieldDefinitions.Add((customFieldDefinition.Item1, customFieldDefinition.Item2, customFieldDefinition.Item3, null, null));
                    }
                }
            }

            // Selection fields merge with the clipboard positions as they are, while the other
            // fields use the retargeted list; each merge receives its own cloned copy.
            var doc1Data = Tools.DeepClone(result?.Item2);
            var doc2Data = Tools.DeepClone(customFieldDefinitions);


            var paramDefs2 = paramDefs;

            var docParams1 = BrilaTro.Common.Tools.FindDocumentParametersByGrouping(paramDefs2, new List<GroupingType?>
                { GroupingType.SELECTION }).ToList();

            var docParams2 = paramDefs2.Where(x => x.ParamDef.Grouping != GroupingType.SELECTION && x.ParamDef.Grouping != GroupingType.SIGNATURE).ToList();

            // Field definitions are reloaded from the possibly rebuilt list before the fields to
            // merge are gathered.
            VM.FieldDefinitions = await DocumentVerificationViewModel.LoadParameterDefinitions(paramDefs, VM.FieldDefinitions, false, false);

            var fieldInfo1 = await GetCopyDocumentFieldsAsync(docParams1, true);
            var fieldInfo2 = await GetCopyDocumentFieldsAsync(docParams2, false);

            await MergeCopiedFieldsAsync(VM.NavigationParameter.VerificationDoc.Id, fieldInfo1, doc1Data);
            await MergeCopiedFieldsAsync(VM.NavigationParameter.VerificationDoc.Id, fieldInfo2, doc2Data);

            SendToast("Copy Document Labels", "Successfully Copied Document Labels from clipboard");
        }
        catch (Exception ex)
        {
            SendException("Copy Labels From Clipboard", "An exception occurred while copying labels from clipboard, see the error log for more information.");
            AddError(ex);
        }
        // This is reached after success and after a caught exception alike.
        HideBusy();
    }
}
