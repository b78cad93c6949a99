/*
 * Loads cached document records, collects files from folder trees, and pairs a document with a
 * related one by querying the document service. GetDocumentsAsync reads each cached file fully
 * into memory and deserializes it with DorsaFen's binary JSON helper.
 * GetFilesFromStorageFoldersAsync recurses into subfolders, listing each folder's own files before
 * those of its subfolders. GetOriginalAndReviewlDocAsync picks a lookup path from which of
 * parentdoc and doc are present and from their Usage, and any member of the returned tuple may be
 * null.
 */
using BrilaTro.API;
using BrilaTro.Helpers;
using DorsaFen;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using OpenAI.Chat;
using OpenAI.Responses;
using Syncfusion.Data.Extensions;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.UI.ApplicationSettings;
using static BrilaTro.Helpers.Tools;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.Common
{
    public static partial class Tools
    {
        public static async Task<List<DocumentDataViewModel>> GetDocumentsAsync(int docId)
        {
            var docs = new List<DocumentDataViewModel>();

            // Every file in the folder returned for docId is treated as one serialized record. A
            // read or deserialize failure is not caught, so it aborts the whole load.
            var folder = await GetCreateDocumentsChacheFolder(docId);

            var files = await folder.GetFilesAsync();
            foreach (var f in files)
            {
                using var stream = await f.OpenStreamForReadAsync();
                using var ms = new MemoryStream();
                // The whole file is buffered because the deserializer takes a byte array rather
                // than a stream.
                stream.CopyTo(ms);

                var doc = DorsaFen.Utilities.JSonDeserializeBinary< DocumentDataViewModel >(ms.ToArray());
                docs.Add(doc);
            }
                
            return docs;
        }
        public static async Task<List<StorageFile>> GetFilesFromStorageFoldersAsync(IEnumerable<StorageFolder> folders)
        {
            // Stays null when folders is null or empty, so callers must handle null rather than an
            // empty list. A folder with no files still yields an empty list.
            List<StorageFile> files = null;
            if(folders != null)
            {
                foreach (var folder in folders)
                {
                    var folders1 = await folder.GetFoldersAsync();

                    var files1 = await folder.GetFilesAsync();

                    if (files == null)
                        files = new List<StorageFile>();

                    if (files1 != null && files1.Count > 0)
                        files.AddRange(files1);

                    // Recursion depth follows folder nesting. For example, folder A holding a.txt
                    // and subfolder B holding b.txt gives [a.txt, b.txt].
                    var childFiles = await GetFilesFromStorageFoldersAsync(folders1);

                    if (childFiles != null && childFiles.Count > 0)
                        files.AddRange(childFiles);
                }
            }
            
            return files;
        }
        public static async Task<(DocumentViewModel orgDoc, DocumentViewModel? reviewDoc)> GetOriginalAndReviewlDocAsync(DocumentViewModel? parentdoc, DocumentViewModel? doc, IContext ctx, string userId, ProjectViewModel project, ParameterDefViewModel stpd)
        {
            try
            {
                // Only doc is given, so its relative must be fetched from the service.
                if (parentdoc == null && doc != null)
                {
                    if (doc.Usage == UsageType.Review)
                    {
                        try
                        {
                            // Canceled and Deleted children are excluded. A failure is swallowed
                            // and falls through to the Orginal checks, which cannot match a Review
                            // document, so the method ends with (null, null).
                            var childDocsRes = await ctx.DocumentClient.FindLatestChildAsync(userId, project.Id, stpd.Id, UsageType.Orginal, new List<DocumentStatus> { DocumentStatus.Canceled, DocumentStatus.Deleted }, null, null, doc.Id);
                            return (doc, childDocsRes.Result?.FirstOrDefault());
                        }
                        catch (Exception)
                        {
                        }
                    }
                    // OriginId is checked before MasterId, so a document with both is paired only
                    // through its origin.
                    if (doc.Usage == UsageType.Orginal && doc.OriginId != null)
                    {
                        try
                        {
                            var orderDocRes = await ctx.DocumentClient.GetDocumentAsync(doc.OriginId);
                            return (orderDocRes.Result, doc);
                        }
                        catch
                        {
                            return (null, doc);
                        }
                    }
                    if (doc.Usage == UsageType.Orginal && doc.MasterId != null)
                    {
                        try
                        {
                            var masterDocRes = await ctx.DocumentClient.GetDocumentAsync(doc.MasterId);
                            return (masterDocRes.Result, doc);
                        }
                        catch
                        {
                            return (null, doc);
                        }
                    }
                }
                else if (parentdoc != null && doc != null)
                {
                    // A Review parent with no master and an Orginal child with a master are
                    // returned as a pair without any request.
                    if (parentdoc.MasterId == null && parentdoc.Usage == UsageType.Review)
                    {
                        if (doc.MasterId != null && doc.Usage == UsageType.Orginal)
                        {
                            return (parentdoc, doc);
                        }
                    }
                    if (parentdoc.CanVerify)
                    {
                        // When the doc has linked documents, it becomes the first element and its
                        // newest Orginal child the second. Unlike the call above, no status filter
                        // is applied, and a failure reaches the outer catch.
                        if (doc.LinkedDocsCount != null && doc.LinkedDocsCount > 0)
                        {
                            var childDocsRes = await ctx.DocumentClient.FindLatestChildAsync(userId, project.Id, stpd.Id, UsageType.Orginal, null, null, null, doc.Id);
                            return (doc, childDocsRes.Result?.FirstOrDefault());
                        }
                    }
                    // The doc came from this parent, so no request is needed.
                    if (doc.OriginId == parentdoc.Id)
                    {
                        return (parentdoc, doc);
                    }
                    try
                    {
                        // Fallback for all other parent and doc combinations. doc.MasterId may be
                        // null here, and any failure returns (null, doc).
                        var masterDocRes = await ctx.DocumentClient.GetDocumentAsync(doc.MasterId);
                        return (masterDocRes.Result, doc);
                    }
                    catch
                    {
                        return (null, doc);
                    }
                }
                else if (parentdoc != null && doc == null)
                {
                    if (parentdoc.Usage == UsageType.Detail)
                    {
                        // A Detail parent is paired with its newest Orginal child.
                        var childDocsRes = await ctx.DocumentClient.FindLatestChildAsync(userId, project.Id, stpd.Id, UsageType.Orginal, null, null, null, parentdoc.Id);
                        return (parentdoc, childDocsRes.Result?.FirstOrDefault());
                    }
                    if (parentdoc.Usage == UsageType.Orginal)
                    {
                        try
                        {
                            var orignDocRes = await ctx.DocumentClient.GetDocumentAsync(parentdoc.OriginId);
                            return (orignDocRes.Result, parentdoc);
                        }
                        catch
                        {
                            return (null, parentdoc);
                        }
                    }
                }
            }
            catch { }
            // Reached when no branch returns, such as when both inputs are null or an unguarded
            // call throws.
            return (null, null);
        }
    }
}
