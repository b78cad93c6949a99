using BrilaTro.API;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace BrilaTro.UI;

/// <summary>
/// Document reads that the documents, verification and results view models call as Tools.X.
/// </summary>
public static partial class Tools
{
    public static Task<(DocumentViewModel? tdoc, DocumentViewModel? vdoc)> GetLabelDocsAsync(IContext ctx, string userId, ProjectViewModel project, ParameterDefViewModel stpd, DocumentViewModel? parentdoc, DocumentViewModel? doc)
        => global::BrilaTro.Common.Tools.GetLabelDocsAsync(ctx, userId, project, stpd, parentdoc, doc);

    public static Task<(DocumentViewModel? tdoc, DocumentViewModel? vdoc)> GetVerificationDocsAsync(IContext ctx, string? userId, ProjectViewModel project, ParameterDefViewModel stpd, DocumentViewModel? doc, DocumentViewModel? selectedDoc)
        => global::BrilaTro.Common.Tools.GetVerificationDocsAsync(ctx, userId, project, stpd, doc, selectedDoc);

    /// <summary>
    /// The data entries of a document of the given types (all types when null). imagesSkip is
    /// handed to the server as the number of images to skip. An empty list when the document is
    /// null or the server returns nothing.
    /// </summary>
    public static async Task<ObservableCollection<DocumentDataViewModel>> GetDocumentDataAsync(IContext ctx, DocumentViewModel? doc, List<DocumentDataType?>? types,
        string? contentType = null, string? text = null, int? blobId = null, int? pageindex = null, int? imagesSkip = null)
    {
        if (doc == null)
            return [];
        var response = await ctx.DocumentClient.GetDataAsync(doc.Id, types, contentType, text, blobId, pageindex, imagesSkip);
        return response?.Result ?? [];
    }

    /// <summary>
    /// The services that can process the documents of stpd: stpd itself and the document-type
    /// services under it, in the order of its hierarchy. The hierarchy is loaded when stpd has no
    /// children yet.
    /// </summary>
    public static async Task<ObservableCollection<ParameterDefViewModel>> GetProcessingServicesAsync(IContext ctx, ParameterDefViewModel? stpd)
    {
        ObservableCollection<ParameterDefViewModel> services = [];
        if (stpd == null)
            return services;
        if (stpd.Children == null || stpd.Children.Count == 0)
        {
            var parent = await ctx.GetProjectsParamDefHierarchyAsync(stpd.ProjectId, stpd.Id);
            if (parent?.Children != null)
                stpd.Children = parent.Children;
        }
        services.Add(stpd);
        foreach (var service in stpd.Children ?? [])
        {
            if (service.Id != stpd.Id && service.Category == ParameterDefinitionCategory.DocumentType)
                services.Add(service);
        }
        return services;
    }
}
