/*
 * Works out which pair of documents to open together: a parent validation document and the
 * supplemental document to show with it. Which of the two inputs is non-null, and their Usage,
 * decide whether the code asks the document client for the newest supplemental child or fetches
 * the parent through OriginId or MasterId. A child that is not a direct descendant sends the
 * lookup through GetLatestChildFromHierarchyAsync. A failed parent fetch leaves the first slot
 * null, and any unmatched case or exception reaching the outer catch returns (null, null).
 */
using BrilaTro.API;
using CommunityToolkit.WinUI.Notifications;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Linq;
using System.Threading.Tasks;
using WinUIEx;

namespace BrilaTro.Common;

public static partial class Tools
{
    /// <summary>
    /// Returns (parent, shown); userId, project and stpd only scope the child searches, and project
    /// and stpd are dereferenced only in branches where selectedDoc is null or doc is null.
    /// </summary>
    private static async Task<(DocumentViewModel doc, DocumentViewModel selectedDoc)> LaunchDocumentAndValidateAsync(
    IContext ctx,
    DocumentViewModel doc,
    DocumentViewModel selectedDoc,
    string userId, ProjectViewModel project, ParameterDefViewModel stpd)
    {
        try
        {
            // Only a selection is given, so its Usage decides whether it acts as the parent or as
            // the child.
            if (doc == null && selectedDoc != null)
            {
                if (selectedDoc.Usage == UsageType.Validation)
                {
                    //What we are looking for attached files
                    //To the selected document

                    try
                    {
                        // Searches for the latest supplemental child of selectedDoc; if this
                        // throws, the empty catch lets control fall through to the final (null,
                        // null).
                        var r = await ctx.DocumentClient.FindLatestChildAsync(userId, project.Id, stpd.Id,
                            UsageType.Supplemental, null, null, null, selectedDoc.Id);

                        if (r.Result != null && r.Result.Count > 0)
                        {
                            // A first hit whose MasterId is not selectedDoc.Id is not a direct
                            // child; for example Id 7 with MasterId 9 makes the hierarchy lookup
                            // start from 7.
                            if (r.Result.FirstOrDefault().MasterId != selectedDoc.Id)
                                return (selectedDoc, await GetLatestChildFromHierarchyAsync(ctx, selectedDoc.Id));

                            return (selectedDoc, r.Result?.FirstOrDefault());
                        }
                        else
                            return (selectedDoc, selectedDoc);
                    }
                    catch (Exception e)
                    {
                    }
                }
                else if (selectedDoc.Usage == UsageType.Supplemental && selectedDoc.OriginId != null)
                {
                    // OriginId is checked before MasterId, so a supplemental document carrying
                    // both is resolved through its origin.
                    try
                    {
                        var r = await ctx.DocumentClient.GetDocumentAsync(selectedDoc.OriginId.Value);
                        return (r.Result, selectedDoc);
                    }
                    catch
                    {
                        // A failed fetch still returns the selection, with no parent.
                        return (null, selectedDoc);
                    }
                }
                else if (selectedDoc.Usage == UsageType.Supplemental && selectedDoc.MasterId != null)
                {
                    try
                    {
                        var r = await ctx.DocumentClient.GetDocumentAsync(selectedDoc.MasterId.Value);
                        return (r.Result, selectedDoc);
                    }
                    catch
                    {
                        return (null, selectedDoc);
                    }
                }
            }
            else if (doc != null && selectedDoc != null)
            {
                // A validation doc paired with a supplemental that already has a master is
                // returned unchanged.
                if (doc.Usage == UsageType.Validation)
                {
                    //link to an attach document

                    if (selectedDoc.MasterId != null && selectedDoc.Usage == UsageType.Supplemental)
                    {
                        return (doc, selectedDoc);
                    }
                }
                // Here selectedDoc becomes the parent, and the search uses its own ProjectId and
                // ServiceId rather than project and stpd; this call has no inner try, so an
                // exception yields (null, null).
                if (doc.CanVerify && selectedDoc.LinkedDocsCount != null && selectedDoc.LinkedDocsCount > 0)
                {
                    var r = await ctx.DocumentClient.FindLatestChildAsync(userId, selectedDoc.ProjectId, selectedDoc.ServiceId,
                        UsageType.Supplemental, null, null, null, selectedDoc.Id);

                    // With no results the selection pairs with itself, the same as in the
                    // selection-only branch.
                    if (r.Result != null && r.Result.Count > 0)
                    {
                        if (r.Result.FirstOrDefault().MasterId != selectedDoc.Id)
                            return (selectedDoc, await GetLatestChildFromHierarchyAsync(ctx, selectedDoc.Id));

                        return (selectedDoc, r.Result?.FirstOrDefault());
                    }
                    else
                        return (selectedDoc, selectedDoc);

                }
                else if (selectedDoc.OriginId == doc.Id)
                {
                    return (doc, selectedDoc);
                }
                else
                {
                    try
                    {
                        // Any other pairing replaces doc with the selection's master, or null if
                        // the fetch fails.
                        var r = await ctx.DocumentClient.GetDocumentAsync(selectedDoc.MasterId);
                        return (r.Result, selectedDoc);
                    }
                    catch
                    {
                        return (null, selectedDoc);
                    }
                }
            }
            else if (doc != null && selectedDoc == null)
            {
                // Only doc is given; a validation doc looks for its own newest child the same way.
                if (doc.Usage == UsageType.Validation)
                {
                    //What we are looking for attached files
                    //To the selected document

                    var r = await ctx.DocumentClient.FindLatestChildAsync(userId, project.Id, stpd.Id,
                        UsageType.Supplemental, null, null, null, doc.Id);

                    if (r.Result != null && r.Result.Count > 0)
                    {
                        if (r.Result.FirstOrDefault().MasterId != doc.Id)
                            return (doc, await GetLatestChildFromHierarchyAsync(ctx, doc.Id));

                        return (doc, r.Result?.FirstOrDefault());
                    }
                    else
                        return (doc, doc);
                }
                else if (doc.Usage == UsageType.Supplemental)
                {
                    try
                    {
                        // OriginId takes priority over MasterId, matching the selection-only
                        // branches.
                        var r = await ctx.DocumentClient.GetDocumentAsync(doc.OriginId ?? doc.MasterId);
                        return (r.Result, doc);
                    }
                    catch
                    {
                        return (null, doc);
                    }
                }
            }
        }
        catch
        {
        }

        // Reached when no branch returned, including a validation lookup that threw and every case
        // where both inputs are null.
        return (null, null);
    }
}
