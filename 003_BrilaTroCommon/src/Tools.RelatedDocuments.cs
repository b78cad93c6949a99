/*
 * Resolves which two documents belong together, starting from whichever of two documents is
 * supplied, and exports a document's stored data by opening it or saving it to a file.
 * GetRelatedDocAsync branches on which of doc and selectedDoc are null and on their UsageType. It
 * fetches the missing partner through ctx.DocumentClient by OriginId, by MasterId, by data entries
 * or by the latest verified child. Client exceptions are caught and turned into null tuple
 * elements instead of being rethrown. PromptForSaveAsDocumentAsync walks a document's data
 * entries, builds a file name for each, and opens it or prompts for a save location, showing a
 * toast when no matching entry exists.
 */
using BrilaTro.API;
using CommunityToolkit.WinUI.Notifications;
using Windows.Storage.Pickers;
using Windows.Storage;
using System.Runtime.InteropServices;

namespace BrilaTro.Common
{
    public static partial class Tools
    {
        /// <summary>
        /// Returns (null, null) when both inputs are null, when only doc is given and its Usage is
        /// neither Processed nor Verified, or when an exception escapes the inner handlers.
        /// </summary>
        public static async Task<(DocumentViewModel, DocumentViewModel)> GetRelatedDocAsync(IContext ctx, string userId, ProjectViewModel project, ParameterDefViewModel stpd, DocumentViewModel doc, DocumentViewModel selectedDoc)
        {
            try
            {
                // Only the selected document is known, so its partner is found from its own usage
                // and links.
                if (doc == null && selectedDoc != null)
                {
                    if (selectedDoc.Usage == UsageType.Processed)
                    {
                        try
                        {
                            // The foreach runs before the null check below, so a null Result
                            // throws here. The inner catch swallows it, the Verified checks cannot
                            // match a Processed document, and the call ends at the (null, null)
                            // return.
                            var dataResult = await ctx.DocumentClient.GetDataAsync(selectedDoc.Id, [DocumentDataType.Related, DocumentDataType.Origin, DocumentDataType.Content]);
                            var docs = new List<DocumentViewModel>();
                            foreach (var d in dataResult.Result)
                            {
                                var docResult = await ctx.DocumentClient.GetDocumentAsync(d.DocumentId);
                                // Only lookups with a 2xx status are kept; failed ones are skipped
                                // silently.
                                if (docResult.StatusCode >= 200 && docResult.StatusCode < 300)
                                    docs.Add(docResult.Result);
                            }
                            if (dataResult.Result != null && dataResult.Result.Count > 0)
                            {
                                // The second element can still be null when entries exist but
                                // every lookup failed.
                                return (selectedDoc, docs.FirstOrDefault());
                            }
                            // With no related entries, the processed document fills both slots.
                            return (selectedDoc, selectedDoc);
                        }
                        catch 
                        {
                        }
                    }
                    // OriginId takes precedence, so the MasterId branch below only runs when
                    // OriginId is null.
                    if (selectedDoc.Usage == UsageType.Verified && selectedDoc.OriginId != null)
                    {
                        try
                        {
                            var relatedDocResult = await ctx.DocumentClient.GetDocumentAsync(selectedDoc.OriginId);
                            return (relatedDocResult.Result, selectedDoc);
                        }
                        catch
                        {
                            return (null, selectedDoc);
                        }
                    }
                    if (selectedDoc.Usage == UsageType.Verified && selectedDoc.MasterId != null)
                    {
                        try
                        {
                            var relatedDocResult = await ctx.DocumentClient.GetDocumentAsync(selectedDoc.MasterId);
                            return (relatedDocResult.Result, selectedDoc);
                        }
                        catch
                        {
                            return (null, selectedDoc);
                        }
                    }
                    // Reached for Verified documents without OriginId or MasterId and for any
                    // other usage.
                    return (null, null);

                }
                else if (doc != null && selectedDoc != null)
                {
                    // The pair already has the expected processed/verified shape, so it is
                    // returned unchanged.
                    if (doc.MasterId == null && doc.Usage == UsageType.Processed && selectedDoc.MasterId != null && selectedDoc.Usage == UsageType.Verified)
                    {
                        return (doc, selectedDoc);
                    }
                    else if (doc.CanVerify && selectedDoc.LinkedDocsCount != null && selectedDoc.LinkedDocsCount > 0)
                    {
                        // Looks up the newest Verified child of selectedDoc within this project
                        // and parameter definition; an empty or null result gives a null second
                        // element.
                        var latestChildResult = await ctx.DocumentClient.FindLatestChildAsync(userId, project.Id, stpd.Id, UsageType.Verified, null, null, null, selectedDoc.Id);
                        return (selectedDoc, latestChildResult.Result?.FirstOrDefault());
                    }
                    else if (selectedDoc.OriginId == doc.Id)
                    {
                        // selectedDoc was derived from doc, so the order is already correct.
                        return (doc, selectedDoc);
                    }
                    else
                    {
                        // Falls back to the selected document's MasterId as its partner.
                        try
                        {
                            // Something doesn't align with the UsageType, so try to find and match
                            var relatedDocResult = await ctx.DocumentClient.GetDocumentAsync(selectedDoc.MasterId);
                            return (relatedDocResult.Result, selectedDoc);
                        }
                        catch
                        {
                            return (null, selectedDoc);
                        }
                    }
                }
                else if (doc != null && selectedDoc == null)
                {
                    if (doc.Usage == UsageType.Processed)
                    {
                        // A processed document is paired with its newest Verified child, if any.
                        var latestChildResult = await ctx.DocumentClient.FindLatestChildAsync(userId, project.Id, stpd.Id, UsageType.Verified, null, null, null, doc.Id);
                        return (doc, latestChildResult.Result?.FirstOrDefault());
                    }
                    else if (doc.Usage == UsageType.Verified)
                    {
                        try
                        {
                            var documentResult = await ctx.DocumentClient.GetDocumentAsync(doc.OriginId);
                            // selectedDoc is null in this branch, so the document itself is the
                            // second element.
                            return (documentResult.Result, doc);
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
            return (null, null);
        }


        public static async Task PromptForSaveAsDocumentAsync(IContext ctx, DocumentViewModel doc, ParameterDefViewModel stpd, DocumentAction documentAction)
        {
            // All data entries are requested here, and only the Origin, Related and Content types
            // are handled below.
            var result = await ctx.DocumentClient.GetDataAsync(doc.Id);
            int dataCount = 0;
            foreach (var data in result.Result)
            {
                if (data.Type == DocumentDataType.Origin || data.Type == DocumentDataType.Related || data.Type == DocumentDataType.Content)
                {
                    dataCount++;
                    // The extension falls back from the entry's content type to the document's
                    // content type and then to its FileType. For example, with Id 42, Filename
                    // "report.docx" and ext ".pdf", the name is "42_report.pdf".
                    var ext = ContentTypeToExt(data.ContentType);
                    if (string.IsNullOrWhiteSpace(ext))
                        ext = ContentTypeToExt(doc.ContentType);
                    if (string.IsNullOrWhiteSpace(ext))
                        ext = doc.FileType;
                    string filename = $"{doc.Id}_{System.IO.Path.GetFileNameWithoutExtension(doc.Filename)}{ext}";
                    // For the email-scraping service type the stored file name is dropped and only the Id and the
                    // extension are used.
                    if (stpd?.ServiceTypeId == EmailScraping)
                    {
                        // An empty FileType means the extension comes from the document's content
                        // type instead.
                        if (string.IsNullOrEmpty(doc.FileType))
                        {
                            filename = $"{doc.Id}{ContentTypeToExt(doc.ContentType)}";
                        }
                        else
                        {
                            filename = $"{doc.Id}{doc.FileType}";
                        }
                    }
                    // This runs once per matching entry, so a document with several entries opens
                    // several files or shows several save prompts.
                    switch (documentAction)
                    {
                        case DocumentAction.View:
                            await BrilaTro.Helpers.Tools.OsOpenFileAsync(filename, data?.Data);
                            break;

                        case DocumentAction.Save:
                            // The suggested save name is the bare file name without the Id prefix,
                            // and the only file type offered is the computed extension.
                            var file = await BrilaTro.Helpers.Tools.GetSaveAsDocumentAsync(PickerLocationId.DocumentsLibrary, System.IO.Path.GetFileNameWithoutExtension(doc.Filename), new Dictionary<string, List<string>>() { { "Export", [ext] } });
                            // If no file is returned, nothing is written.
                            if (file != null)
                                await Windows.Storage.FileIO.WriteBytesAsync(file, data?.Data);
                            break;

                        default:
                            break;
                    }
                }
            }
            // Entries of other data types do not count, so a document holding only such entries
            // still triggers the error toast.
            if (dataCount == 0)
            {
                // No files were stored with the document, so no document data found.
                SendToastNotification("Error", "No document data.", null);
            }
        }
    }
}
