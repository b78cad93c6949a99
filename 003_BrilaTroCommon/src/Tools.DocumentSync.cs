/*
 * Works out which two documents to synchronise for a given document and optional parent, returning
 * the source side (origin, master or the document whose child was looked up) first and the derived
 * side second. The branches are tried in a fixed order, and the first that matches returns. Each
 * branch either fetches one document by id or asks FindLatestChildAsync for the newest child under
 * a master id, keeping only the first result.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Windows.UI;

namespace BrilaTro.Common
{
    public static partial class Tools
    {
        /// <summary>
        /// userId, project and stpd only scope the child lookups; with both parentdoc and doc null
        /// no branch matches and (null, null) comes back.
        /// </summary>
        public static async Task<(DocumentViewModel Student, DocumentViewModel Paper)> GetDocumentsToSyncAsync(
         DocumentViewModel? parentdoc,
         DocumentViewModel? doc,
         IContext ctx,
         string userId,
         ProjectViewModel project,
         ParameterDefViewModel stpd)
        {
            // Any exception not handled inside a branch, such as a failing student-child lookup
            // below, ends here and yields (null, null).
            try
            {
                // CASE 1: Exemplar with no parent, look for its latest exemplar child
                if (parentdoc is null && doc is not null &&
                    doc.Usage == UsageType.Exemplar)
                {
                    try
                    {
                        // Only exemplar children in Production or Inprotest status count. If this
                        // throws, the empty catch falls through, and since doc is an exemplar with
                        // no parent, no later branch matches.
                        var response = await ctx.DocumentClient.FindLatestChildAsync(
                            userId,
                            project.Id,
                            stpd.Id,
                            UsageType.Exemplar,
                            new List<DocumentStatus> { DocumentStatus.Production, DocumentStatus.Inprotest },
                            masterid: doc.Id
                        );

                        // A null or empty result still returns doc, paired with null.
                        return (doc, response.Result?.FirstOrDefault());
                    }
                    catch (Exception)
                    {
                    }
                }

                // CASE 3: Student with Origin -> get Origin
                if (parentdoc is null && doc?.Usage == UsageType.Student && doc.OriginId != null)
                {
                    try
                    {
                        // OriginId is tested before MasterId, so a student with both is paired
                        // with its origin and the master branch below is never reached.
                        var response = await ctx.DocumentClient.GetDocumentAsync(doc.OriginId);
                        return (response.Result, doc);
                    }
                    catch
                    {
                        return (null, doc);
                    }
                }

                // CASE 4: Student with Master -> get Master
                if (parentdoc is null && doc?.Usage == UsageType.Student && doc.MasterId != null)
                {
                    try
                    {
                        var response = await ctx.DocumentClient.GetDocumentAsync(doc.MasterId);
                        return (response.Result, doc);
                    }
                    catch
                    {
                        return (null, doc);
                    }
                }

                //CASE 2: No Master
                if (parentdoc is not null && doc is not null)
                {

                    //Exemplar Found
                    if (parentdoc!.MasterId == null && parentdoc.Usage == UsageType.Exemplar)
                    {
                        // doc!.MasterId is established, do nothing
                        if (doc.MasterId != null && doc.Usage == UsageType.Student)
                        {
                            // A student already tied to a master, under an exemplar parent that
                            // has no master, is returned as given without any lookup.
                            return (parentdoc, doc);
                        }
                    }

                    // With a verifiable parent and, say, LinkedDocsCount 2, doc becomes the source
                    // and its newest student child is looked up with no status filter; null or 0
                    // moves on to the origin check.
                    if (parentdoc.CanVerify && doc.LinkedDocsCount is not null && doc.LinkedDocsCount > 0)
                    {
                        var response = await ctx.DocumentClient.FindLatestChildAsync(
                            userId,
                            project.Id,
                            stpd.Id,
                            UsageType.Student,
                            masterid: doc.Id
                        );
                        return (doc, response.Result?.FirstOrDefault());
                    }
                    else if (doc.OriginId == parentdoc.Id)
                    {
                        return (parentdoc, doc);
                    }
                    else
                    {
                        try
                        {
                            // No other link matched, so the document's master is fetched; a failed
                            // fetch still keeps doc on the second side.
                            var response = await ctx.DocumentClient.GetDocumentAsync(doc.MasterId);
                            return (response.Result, doc);
                        }
                        catch
                        {
                            return (null, doc);
                        }
                    }
                }

                //CASE 0: Parent without document
                if (parentdoc is not null && doc is null)
                {

                    // A master parent becomes the source and its newest student child is looked
                    // up; a student parent is paired with its origin; other usages fall through to
                    // (null, null).
                    if (parentdoc.Usage == UsageType.Master)
                    {
                        var response = await ctx.DocumentClient.FindLatestChildAsync(
                            userId,
                            project.Id,
                            stpd.Id,
                            UsageType.Student,
                            masterid: parentdoc.Id
                        );
                        return (parentdoc, response.Result?.FirstOrDefault());
                    }
                    else if (parentdoc.Usage == UsageType.Student)
                    {
                        try
                        {
                            var response = await ctx.DocumentClient.GetDocumentAsync(parentdoc.OriginId);
                            return (response.Result, parentdoc);
                        }
                        catch
                        {
                            return (null, parentdoc);
                        }
                    }
                }
            }
            catch
            {

            }

            return (null, null);
        }

    }
}
