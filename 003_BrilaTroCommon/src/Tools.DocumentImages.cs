/*
 * Finds documents related to a given document through the document service, and turns stored
 * document bytes into images for display. Lookups either ask for the latest child documents under
 * a master id, or walk a document's hierarchy to pair a parent with its verification document.
 * When the service answers 404, the child lookups fall back to verification documents that are
 * submitted or rejected. Preview loading fetches each document's data, sorts it by index and gives
 * each item a PreviewImage, decoding pictures through ConvertToBitmapImageAsync. Cropping decodes
 * to a SoftwareBitmap and copies it into a WriteableBitmap, while separate System.Drawing helpers
 * crop into GDI+ bitmaps.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using DorsaFen;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Net.Http.Headers;
using System.Text;
using Windows.Data.Pdf;
using Windows.Graphics.Imaging;
using Windows.Storage.Streams;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;
namespace BrilaTro.Common;
public static partial class Tools
{
    /// <summary>
    /// The document as this part's view model: the same object when it already is one, else a copy of its members; null for null.
    /// </summary>
    public static ViewModels.DocumentViewModel? GetDocumentViewModel(this DocumentViewModel? doc)
    {
        if (doc is null or ViewModels.DocumentViewModel) return doc as ViewModels.DocumentViewModel;
        var vm = new ViewModels.DocumentViewModel();
        BrilaTro.Helpers.Tools.AssignByMembers(doc, vm);
        return vm;
    }




    /// <summary>
    /// Looks up the result document for doc and then for parentdoc, one after the other, with the
    /// same user, project and parameter definition. The first result goes in tdoc and the second in
    /// vdoc. A null input leaves its slot null, because GetResultDocAsync returns null for it.
    /// </summary>
    public static async Task<(DocumentViewModel? tdoc,
                             DocumentViewModel? vdoc)> GetLabelDocsAsync(IContext ctx, string userId,
                                                                                        ProjectViewModel project,
                                                                                        ParameterDefViewModel stpd,
                                                                                        DocumentViewModel? parentdoc,
                                                                                        DocumentViewModel? doc)
    {
        DocumentViewModel? tdoc = null;
        DocumentViewModel? vdoc = null;
        tdoc = await GetResultDocAsync(ctx, userId, project, stpd, doc);
        vdoc = await GetResultDocAsync(ctx, userId, project, stpd, parentdoc);
        return (tdoc, vdoc);
    }

    /// <summary>
    /// Finds the newest child of doc with the requested usage, or Result when usage is null,
    /// searching with doc.Id as the master id. A 404 switches to the newest Verification child
    /// whose status is AdminRejected or UserSubmitted. Any other SwaggerException leaves the answer
    /// null. Other errors, including those from the fallback query, are recorded through AddError
    /// and give null instead of throwing.
    /// </summary>
    public static async Task<DocumentViewModel?> GetResultDocAsync(IContext ctx, string userId, ProjectViewModel project, ParameterDefViewModel stpd, DocumentViewModel? doc, UsageType? usage = null)
    {
        if (doc == null) return null;
        DocumentViewModel? resultdoc = null;
        try
        {
            // A document that already has Result usage is its own answer, whatever usage was asked
            // for, so no service call is made.
            if (doc.Usage == UsageType.Result)
            {
                return GetDocumentViewModel(doc);
                
            }

            try
            {

                var resultdocs = await ctx.DocumentClient.FindLatestChildAsync(userId: userId,
                                                                               projectId: project.Id,
                                                                               stpdId: stpd.Id,
                                                                               usage: usage ?? UsageType.Result,
                                                                               statuses: null,
                                                                               filename: null,
                                                                               classname: null,
                                                                               masterid: doc.Id);
                // Only the first listed document is used; a null Result and an empty list both
                // give null.
                resultdoc = resultdocs.Result?.FirstOrDefault();
            }
            catch (SwaggerException ex)
            {
                if (ex.StatusCode == 404)
                {
                    var resultdocs = await ctx.DocumentClient.FindLatestChildAsync(userId: userId,
                                                                                   projectId: project.Id,
                                                                                   stpdId: stpd.Id,
                                                                                   usage: UsageType.Verification,
                                                                                   statuses: 
                                                                                   [
                                                                                        DocumentStatus.AdminRejected,
                                                                                        DocumentStatus.UserSubmitted,
                                                                                   ],
                                                                                   filename: null,
                                                                                   classname: null,
                                                                                   masterid: doc.Id);
                    resultdoc = resultdocs.Result?.FirstOrDefault();
                }
            }
        }
        catch (Exception ex)
        {
            ex.AddError();
        }

        return resultdoc;
    }
    
    /// <summary>
    /// Collection form of GetResultDocAsync: it returns every document the service lists for the
    /// master id rather than the first. A null doc or a non-404 SwaggerException returns the empty
    /// collection created at the start. Other exceptions are recorded through AddError. Both catch
    /// clauses belong to one try, so an exception thrown by the 404 fallback query is not caught
    /// here and reaches the caller.
    /// </summary>
    public static async Task<ObservableCollection<DocumentViewModel>> GetResultDocsAsync(IContext ctx, string userId, ProjectViewModel project, ParameterDefViewModel stpd, DocumentViewModel? doc, UsageType? usage = null)
    {
        ObservableCollection<DocumentViewModel> resultdocs = [];
        if (doc == null) return resultdocs;

        try
        {

            var docs = await ctx.DocumentClient.FindLatestChildAsync(userId: userId,
                                                                           projectId: project.Id,
                                                                           stpdId: stpd.Id,
                                                                           usage: usage ?? UsageType.Result,   

                                                                           statuses: null,
                                                                           filename: null,
                                                                           classname: null,
                                                                           masterid: doc.Id);
            resultdocs = docs.Result!;
        }
        catch (SwaggerException ex)
        {
            if (ex.StatusCode == 404)
            {
                var docs = await ctx.DocumentClient.FindLatestChildAsync(userId: userId,
                                                                               projectId: project.Id,
                                                                               stpdId: stpd.Id,
                                                                               usage: UsageType.Verification,
                                                                               statuses:
                                                                               [
                                                                                    DocumentStatus.AdminRejected,
                                                                                    DocumentStatus.UserSubmitted,
                                                                               ],
                                                                               filename: null,
                                                                               classname: null,
                                                                               masterid: doc.Id);
                resultdocs = docs.Result!;
            }
        }
        catch (Exception ex)
        {
            ex.AddError();
        }

        return resultdocs;
    }

    /// <summary>
    /// Completes a parent and verification pair from whichever half is known. With only
    /// selectedDoc, the parent is the newest document in the hierarchy of selectedDoc.MasterId
    /// whose own MasterId equals that id. When both are given they come back unchanged, and when
    /// both are null the result is (null, null).
    /// </summary>
    public static async Task<(DocumentViewModel? tdoc,
                              DocumentViewModel? vdoc)> GetVerificationDocsAsync(IContext ctx, string? userId,
                                                                                 ProjectViewModel project,
                                                                                 ParameterDefViewModel stpd,
                                                                                 DocumentViewModel? doc,
                                                                                 DocumentViewModel? selectedDoc)
    {
        //get parent(txt) doc from hierarchy instead if not provided
        if (doc == null && selectedDoc != null)
        {
            doc = await GetLatestChildFromHierarchyAsync(ctx, selectedDoc.MasterId);
        }

        //get selected verification(img) doc in hierarchy instead if not provided
        if (selectedDoc == null && doc != null)
        {
            // This branch runs only when selectedDoc was null from the start, so the two lookups
            // never both happen. Unlike GetLatestChildFromHierarchyAsync, this hierarchy call has
            // no try, so a service error here reaches the caller.
            var children = await ctx.DocumentClient.GetHierarchyAsync(doc.MasterId);
            // The verification half is the first document with Verification usage; a null Result
            // or Documents makes the ?. chain yield null instead of throwing.
            selectedDoc = children.Result?.Documents?.Where(d => d.Usage == UsageType.Verification).FirstOrDefault();
        }

        return (doc, selectedDoc);
    }
    
    /// <summary>
    /// The training pair: the parent document and the selected document of one hierarchy, as GetVerificationDocsAsync
    /// finds them (its callers pass the selected document).
    /// </summary>
    public static Task<(DocumentViewModel? tdoc, DocumentViewModel? vdoc)> GetTrainingDocsAsync(IContext ctx, string? userId, ProjectViewModel project,
        ParameterDefViewModel stpd, DocumentViewModel? doc, DocumentViewModel? selectedDoc)
        => GetVerificationDocsAsync(ctx, userId, project, stpd, doc, selectedDoc);

    /// <summary>
    /// Returns the newest document, by DTC, among the hierarchy entries whose MasterId is docId
    /// itself. For example, if two children of master 7 have DTC values t1 earlier than t2, the one
    /// with t2 is returned. A null context or id, a null Result, no match, or any exception all
    /// give null.
    /// </summary>
    public static async Task<DocumentViewModel?> GetLatestChildFromHierarchyAsync(IContext? ctx, int? docId)
    {
        if (ctx == null || docId == null) return null;
        try
        {
            var cdocs = await ctx.DocumentClient.GetHierarchyAsync(docId);
            if (cdocs.Result != null)
            {
                return cdocs.Result.Documents?.OrderByDescending(d => d.DTC)?.Where(d => d.MasterId == docId)?.FirstOrDefault();
            }
        }
        catch
        {
        }
        return null;
    }
    
    
    /// <summary>
    /// Like GetVerificationDocsAsync, but it only fills a missing parent doc and never looks up a
    /// missing selectedDoc. Before the lookup it requests a documents-only background sync of
    /// selectedDoc.MasterId into the cached sub-document folder. That call is made without await.
    /// </summary>
    public static async Task<(DocumentViewModel? tdoc,
                              DocumentViewModel? vdoc)> GetVerificationDocsOnlyAsync(IContext ctx, string? userId,
                                                                                     ProjectViewModel project,
                                                                                     ParameterDefViewModel stpd,
                                                                                     DocumentViewModel? doc,
                                                                                     DocumentViewModel? selectedDoc)
    {
        //get parent(txt) doc from hierarchy   
        if (doc == null && selectedDoc != null)
        {
            // The refresh and silent flags both take the ContextMenuRelated value; when
            // CommServices is null, the ?. skips the request entirely.
            APIExtensions.CommServices?.SyncRequest(directory: AppDataHelper.CachedSubDocFolder!,
                                                    syncType: BackgroundSyncType.DocumentsOnly,
                                                    id: selectedDoc.MasterId,
                                                    projectId: project.Id,
                                                    templateId: stpd.Id,
                                                    parentid: null,
                                                    verificationid: null,
                                                    refresh: ContextMenuRelated,
                                                    silent: ContextMenuRelated);

            doc = await GetLatestChildFromHierarchyAsync(ctx, selectedDoc!.MasterId);
        }


        return (doc, selectedDoc);
    }

    /// <summary>
    /// Counts Label-usage documents for the user, project and parameter definition, optionally
    /// narrowed by className. A missing context, a blank userId, or a null project or stpd gives
    /// null without any call. A status outside 200 to 299 and any exception also give null, so null
    /// means no count is available, not zero.
    /// </summary>
    public static async Task<int?> GetLabelDocumentsCount(IContext ctx, string userId, ProjectViewModel project, ParameterDefViewModel stpd, string? className = null)
    {
        if (ctx == null || string.IsNullOrWhiteSpace(userId) || project == null || stpd == null) return null;

        try
        {
            var result = await ctx.DocumentClient.GetExtendedCountAsync(userId: userId, projectId: project.Id, stpdId: stpd.Id, usage: UsageType.Label, classname: className);
            if (result.StatusCode >= 200 && result.StatusCode < 300)
            {
                return result.Result;
            }
        }
        catch
        {
        }
        return null;
    }
    
    /// <summary>
    /// Same checks and null results as GetLabelDocumentsCount, but this counts Learn-usage
    /// documents.
    /// </summary>
    public static async Task<int?> GetTrainingDocumentsCount(IContext ctx, string userId, ProjectViewModel project, ParameterDefViewModel stpd, string? className = null)
    {
        if (ctx == null || string.IsNullOrWhiteSpace(userId) || project == null || stpd == null) return null;

        try
        {
            var result = await ctx.DocumentClient.GetExtendedCountAsync(userId: userId, projectId: project.Id, stpdId: stpd.Id, usage: UsageType.Learn, classname: className);
            if (result.StatusCode >= 200 && result.StatusCode < 300)
            {
                return result.Result;
            }
        }
        catch
        {
        }
        return null;
    }

    /// <summary>
    /// Loads previews document by document in the order of docs, awaiting each before the next, and
    /// appends each document's items to one list. Nothing here catches an exception from a
    /// document's data request, so one failing document ends the whole load.
    /// </summary>
    public static async Task<ObservableCollection<DocumentDataViewModel>?> LoadPreviewImagesAsync(IContext ctx, ObservableCollection<DocumentViewModel> docs, ParameterDefViewModel stpd, List<DocumentDataType?>? types, int? imagesCount)
    {
        List<DocumentDataViewModel> previews = [];
        await foreach (var doc in docs.ToAsyncEnumerable())
        {
            var result = await LoadPreviewImageAsync(ctx, doc, stpd, types, imagesCount);
            if (result != null)
            {
                previews.AddRange(result);
            }
        }
        return Utilities.ToObservableCollection(previews);
    }
    
    /// <summary>
    /// Fetches the document's data, passing types and imagesCount as request parameters, and
    /// converts it to this part's view models. It then hands the result to the overload below,
    /// which assigns the preview images.
    /// </summary>
    public static async Task<ObservableCollection<DocumentDataViewModel>?> LoadPreviewImageAsync(IContext ctx, DocumentViewModel doc, ParameterDefViewModel stpd, List<DocumentDataType?>? types, int? imagesCount)
    {
        var data = (await ctx.DocumentClient.GetDataAsync(doc.Id, types: types, imagesCount: imagesCount)).Result;
        ObservableCollection<DocumentDataViewModel>? datavms = BrilaTro.Common.ViewModels.DocumentDataViewModel.Convert(data);
        return await LoadPreviewImagesAsync(datavms, types);
    }
    

    /// <summary>
    /// Keeps the items whose Type is in types, or every item when types is null, and sorts them by
    /// Index. It sets PreviewImage on those same objects and returns them. Null data gives an empty
    /// collection.
    /// </summary>
    public static async Task<ObservableCollection<DocumentDataViewModel>> LoadPreviewImagesAsync(ObservableCollection<DocumentDataViewModel>? data, List<DocumentDataType?>? types)
    {
        ObservableCollection<DocumentDataViewModel>? results = [];
        if(data == null) return results;

        var imagedata = data?.Where(d => types == null || types.Contains(d.Type))?.OrderBy(d => d.Index)?.ToList();

        if (imagedata == null) return results;
        
        await foreach (var d in imagedata.ToAsyncEnumerable())
        {
            // The sound test comes first, so a sound file gets the sound icon before any picture
            // check. Picture content types are decoded in preview mode, and everything else gets
            // the logo.
            if (BrilaTro.Tools.IsSoundFileByExt(d.ContentType.GetFileExtension())) 
                d.PreviewImage = new BitmapImage(new Uri("ms-appx:///Assets/SoundPreview.png", UriKind.Absolute));

            else if (d.ContentType.IsPictureContentType())
                await LoadBitmapImageAsync(d, true);
            else
                d.PreviewImage = new BitmapImage(new Uri("ms-appx:///Assets//BrilaTro-Logo.png"));

            results.Add(d);
        }

        return results;
    }

    /// <summary>
    /// Sets docdata.PreviewImage from Data, or in preview mode from Preview when Preview has bytes
    /// and from Data otherwise. ConvertToBitmapImageAsync returns null on a failed decode, so
    /// PreviewImage can end up null. A null docdata changes nothing.
    /// </summary>
    public static async Task LoadBitmapImageAsync(DocumentDataViewModel? docdata, bool ispreview = false)
    {
        try
        {
            if (docdata == null) return;

            if (!ispreview)
                docdata!.PreviewImage = await ConvertToBitmapImageAsync(docdata.Data);
            else if (docdata.Preview != null && docdata.Preview.Length > 0)
                docdata!.PreviewImage = await ConvertToBitmapImageAsync(docdata.Preview);
            else
                docdata!.PreviewImage = await ConvertToBitmapImageAsync(docdata.Data!);
        }
        catch (Exception ex)
        {
            Debug(ex.ToString());
        }
    }

    /// <summary>
    /// Makes the same choice of bytes as LoadBitmapImageAsync, but for the API's data view model,
    /// and returns the image instead of storing it. A null docdata or a failure gives null.
    /// </summary>
    public static async Task<BitmapImage?> GetBitmapImageAsync(BrilaTro.API.DocumentDataViewModel? docdata, bool ispreview = false)
    {
        try
        {
            if (docdata == null) return null;

            if (ispreview)
            {
                if (docdata.Preview != null && docdata.Preview.Length > 0) return await ConvertToBitmapImageAsync(docdata.Preview);
                else
                    return await ConvertToBitmapImageAsync(docdata.Data!);
            }
            else
                return await ConvertToBitmapImageAsync(docdata.Data!);
        }
        catch (Exception ex)
        {
            Debug(ex.ToString());
        }
        return null;
    }

    /// <summary>
    /// Decodes bytes into a BitmapImage. PDF data is recognised by IsPdf, and only its first page
    /// is rendered, at the requested size. Other data is handed to BitmapImage as it is. Any
    /// exception, including one caused by a null array, is written through Debug and gives null.
    /// </summary>
    public static async Task<BitmapImage?> ConvertToBitmapImageAsync(byte[] imagedata, Windows.Foundation.Size? size = null)
    {
        try
        {
            using (MemoryStream ms = new MemoryStream(imagedata))
            {
                if (ms.IsPdf())
                {

                    PdfDocument pdfDocument = await PdfDocument.LoadFromStreamAsync(ms.AsRandomAccessStream());

                    BitmapImage image = new BitmapImage();

                    PdfPage pdfPage = pdfDocument.GetPage(0);

                    // Without a size, GetValueOrDefault gives 0 by 0 here. The uint casts cut
                    // fractional sizes down, so 640.9 by 480.5 asks for 640 by 480.
                    BitmapSize bms = new BitmapSize
                    {
                        Width = (uint)size.GetValueOrDefault().Width,
                        Height = (uint)size.GetValueOrDefault().Height
                    };

                    PdfPageRenderOptions opt = new PdfPageRenderOptions
                    {
                        DestinationWidth = bms.Width,
                        DestinationHeight = bms.Height
                    };

                    using (InMemoryRandomAccessStream pageStream = new InMemoryRandomAccessStream())
                    {
                        await pdfPage.RenderToStreamAsync(pageStream, opt);
                        // Rendering leaves the stream positioned at its end, so it is rewound to 0
                        // for SetSourceAsync to read the page from the start.
                        pageStream.Seek(0);
                        await image.SetSourceAsync(pageStream);
                        return image;
                    }
                }
                else
                {
                    BitmapImage image = new BitmapImage();
                    image.SetSource(ms.AsRandomAccessStream());

                    return image;
                }



            }

        }
        catch (Exception ex)
        {
            Debug(ex.ToString());
        }
        return null;
    }



    /// <summary>
    /// Reports the decoded pixel width and height as a rectangle at the origin, for example
    /// 0,0,1920,1080. It gives Rect.Empty when the decoder comes back null. Nothing here catches,
    /// so a null Data throws from the MemoryStream constructor up to the caller.
    /// </summary>
    public static async Task<Windows.Foundation.Rect> GetBitmapSizeAsync(BrilaTro.API.DocumentDataViewModel dd)
    {
        using (MemoryStream strm = new MemoryStream(dd.Data!))
        {
            var bitmap = await GetBitmapDecoderWithPdfSupport(strm.AsRandomAccessStream());

            if (bitmap != null)
                return new Windows.Foundation.Rect(0, 0, bitmap.PixelWidth, bitmap.PixelHeight);
        }

        return Windows.Foundation.Rect.Empty;
    }

    /// <summary>
    /// Null or empty data gives null. Otherwise the bytes are wrapped in a stream that stays open
    /// until the crop below has finished.
    /// </summary>
    public static async Task<ImageSource?> GetBitmapSectionAsync(BrilaTro.API.DocumentDataViewModel dd, Windows.Foundation.Rect rect)
    {
        if (dd?.Data == null || dd?.Data?.Length == 0) return null;

        using (MemoryStream strm = new MemoryStream(dd.Data))
        {
            return await GetBitmapSectionAsync(strm.AsRandomAccessStream(), rect);
        }
    }
    
    /// <summary>
    /// Crops strm to rect as a SoftwareBitmap, then copies its pixels into a WriteableBitmap of the
    /// same size so the section can be shown as an ImageSource. The SoftwareBitmap is disposed
    /// after the copy. A null stream, an empty rect or a failed crop gives null.
    /// </summary>
    public static async Task<ImageSource?> GetBitmapSectionAsync(Windows.Storage.Streams.IRandomAccessStream strm, Windows.Foundation.Rect rect)
    {
        
        if (strm == null || rect.IsEmpty) return null;

        using (var softwarebitmap = await GetBitmapSectionAsSoftWareBitmapAsync(strm, rect))
        {
            if (softwarebitmap == null) return null;
            var bitmap = new Microsoft.UI.Xaml.Media.Imaging.WriteableBitmap(softwarebitmap!.PixelWidth, softwarebitmap.PixelHeight);
            softwarebitmap.CopyToBuffer(bitmap.PixelBuffer);
            return bitmap;
        }
    }

    /// <summary>
    /// Decodes strm with GetBitmapDecoderWithPdfSupport and extracts only the pixels inside rect.
    /// The decoder's own pixel format and alpha mode are kept, EXIF orientation is ignored and no
    /// colour management is applied, so the pixels come out in their stored layout. ScaledWidth and
    /// ScaledHeight equal the full pixel size, so nothing is scaled and rect is read in source
    /// pixel coordinates.
    /// </summary>
    public static async Task<Windows.Graphics.Imaging.SoftwareBitmap?> GetBitmapSectionAsSoftWareBitmapAsync(Windows.Storage.Streams.IRandomAccessStream strm, Windows.Foundation.Rect rect)
    {
        if (strm == null || rect.IsEmpty) return null;

        {
            var bitmap = await GetBitmapDecoderWithPdfSupport(strm);

            if (bitmap != null)
            {
                // Fractional sizes of rect are truncated by the uint casts, so 199.7 by 99.2
                // becomes 199 by 99; a rect reaching past the right or bottom edge is cut there.
                return await bitmap.GetSoftwareBitmapAsync(bitmap.BitmapPixelFormat, bitmap.BitmapAlphaMode, new Windows.Graphics.Imaging.BitmapTransform
                {
                    ScaledHeight = bitmap.PixelHeight,
                    ScaledWidth = bitmap.PixelWidth,
                    Bounds = new Windows.Graphics.Imaging.BitmapBounds
                    {
                        Height = Math.Min((uint)rect.Height, bitmap.PixelHeight - (uint)rect.Y),
                        Width = Math.Min((uint)rect.Width, bitmap.PixelWidth - (uint)rect.X),
                        X = (uint)rect.X,
                        Y = (uint)rect.Y
                    }
                }, Windows.Graphics.Imaging.ExifOrientationMode.IgnoreExifOrientation, Windows.Graphics.Imaging.ColorManagementMode.DoNotColorManage);
                
            }
        }

        return null;
    }

    /// <summary>
    /// Wraps the bytes in a MemoryStream that is not disposed here, so the returned stream belongs
    /// to the caller; null data gives null.
    /// </summary>
    public static Windows.Storage.Streams.IRandomAccessStream? AsRandomAccessStream(byte[] data)
    {
        if (data == null) return null;
        MemoryStream strm = new MemoryStream(data);
        return strm.AsRandomAccessStream();
    }

    /// <summary>
    /// Byte-array form of the crop: null data gives null, and the stream is disposed only after the
    /// crop has completed.
    /// </summary>
    public static async Task<Windows.Graphics.Imaging.SoftwareBitmap?> GetBitmapSectionAsSoftWareBitmapAsync(byte[] data, Windows.Foundation.Rect rect)
    {
        if (data == null) return null;
        using (MemoryStream strm = new MemoryStream(data))
        {
            return await GetBitmapSectionAsSoftWareBitmapAsync(strm.AsRandomAccessStream(), rect);
        }
    }


    
    public static Bitmap? GetBitmapFromBytes(byte[] data)
    {
        // The stream stays open because GDI+ reads from it for the lifetime of the image.
        {
            var ms = new MemoryStream(data);
            // Embedded colour management is used and the image data is validated. If the stream
            // decodes to something other than a Bitmap, such as a metafile, the as cast returns
            // null.
            var image = Image.FromStream(ms, true, true);

            return image as Bitmap;
        }
    }

    /// <summary>
    /// Crops the decoded image to rect and converts it to the pixel format chosen from contentType,
    /// keeping the source's format when contentType is blank. For example, "image/jpeg" gives
    /// Format24bppRgb and "image/png" gives Format32bppArgb.
    /// </summary>
    public static Bitmap? GetBitmapFromBytes(byte[] data, Windows.Foundation.Rect rect, string contentType)
    {
        var bmp = GetBitmapFromBytes(data);
        return bmp!.Clone(ToRectangle(rect), GetPixelFormatFromContentType(contentType) ?? bmp!.PixelFormat);
    }

    /// <summary>
    /// The match is exact and case-sensitive: only "image/png" maps to 32 bits with alpha. Every
    /// other non-blank type, such as "image/gif", maps to 24-bit RGB, and a null or blank type
    /// gives null.
    /// </summary>
    public static System.Drawing.Imaging.PixelFormat? GetPixelFormatFromContentType(string? contentType)
    {
        if (string.IsNullOrWhiteSpace(contentType)) return null;
        if (contentType == "image/png")
        {
            return System.Drawing.Imaging.PixelFormat.Format32bppArgb;
        }
        else
        {
            return System.Drawing.Imaging.PixelFormat.Format24bppRgb;
        }
    }

    /// <summary>
    /// Returns false when there is no context or no signed-in user. Otherwise it gathers four
    /// facts: whether the document's UserId is the current user's, whether the user is an admin,
    /// the result of the permissions check, and whether CurrentViewUserId has a Supervisor or
    /// Administrator role in the document's project. It passes these with checkPermission to the
    /// overload that decides. A null document or project id checks project 0, and any exception
    /// gives false.
    /// </summary>
    public static bool CanDoDocument(IContext? ctx, DocumentViewModel? d, string checkPermission, params string[] permissions)
    {
        try
        {
            if (ctx == null) return false;

            if (ctx.CurrentUser == null) return false;

            var matchuser = ctx.IsCurrentUserId(d?.UserId);

            bool isadmin = ctx.IsAdmin();

            bool hasperm = ctx.UserHasPermission(permissions);

            bool isprojectuser = ctx.IsProjectUserInRole(CurrentViewUserId, d?.ProjectId ?? 0, null, GroupRoleType.Supervisor, GroupRoleType.Administrator);

            return CanDoDocument(ctx, d, matchuser, isadmin, isprojectuser, hasperm, checkPermission);
        }
        catch (Exception ex)
        {
        }
        return false;
    }
}
