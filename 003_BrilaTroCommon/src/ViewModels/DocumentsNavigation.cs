/*
 * Navigation state for document lists and document views. It keeps the open document and the one
 * shown before it, the filters applied to the list (status, usage, file name and type, comment,
 * result and several ids), and view switches. Every constructor here starts with an ascending
 * sort. DisposeAsync releases the data and previews of both documents, disposes their child
 * documents and then the documents themselves, and clears the filter lists before the base
 * disposal chain runs.
 */
using BrilaTro.Helpers.Common;
using CommunityToolkit.Mvvm.ComponentModel;
namespace BrilaTro.Common.ViewModels;

using API;
using Tools = BrilaTro.Common.Tools;
using System;
using System.Collections.Generic;
public partial class DocumentsNavigation : BaseServiceNavigation
{
    private DocumentViewModel _prevDoc;
    private DocumentViewModel _doc;
    private List<DocumentStatus> _filterStatuses= [];
    private UsageType? _filterDocUsage;
    private string _filterFilename;
    private string _filterFileType;
    private string _filterComment;
    private string _filterResult;
    private string _filterResultId;
    /// <summary>
    /// The toolkit generates a FilterDocId property from this field.
    /// </summary>
    [ObservableProperty]
    private int? filterDocId;
    private int? _filterMasterId;
    private string _filterExternalId;
    private bool includeAllLinkedDocs = false;
    private bool _hideFilters;
    private bool _isTraining;
    private bool _deepSearch = false;

    /// <summary>
    /// Unlike most flags here, management mode is on by default.
    /// </summary>
    public bool IsManagement { get; set; } = true;

    /// <summary>
    /// Set when the list is opened for all of a project's documents (no service chosen).
    /// </summary>
    public bool ShowAll { get; set; }

    public DocumentsNavigation() : base()
    {
        // Each constructor sets ascending order itself, because none of them chains to another
        // constructor in this class.
        SortByDirection = SortDirection.Ascending;
    }
    public DocumentsNavigation(string userId) : base(userId)
    {
        SortByDirection = SortDirection.Ascending;
    }
    public DocumentsNavigation(LaunchUri uri) : base(uri)
    {
        SortByDirection = SortDirection.Ascending;
    }
    public int? DocId { get; set; }
    public DocumentViewModel PrevDoc
    {
        get { return _prevDoc; }
        set { SetProperty(ref _prevDoc, value); }
    }
    public DocumentViewModel Doc
    {
        get { return _doc; }
        set
        {
            // Saves the outgoing document before storing the new one: with Doc A, setting B makes
            // PrevDoc A, and setting C then makes PrevDoc B; when Doc already equals PrevDoc,
            // PrevDoc is left alone.
            if (!object.Equals(Doc, PrevDoc))
                PrevDoc = Doc;

            SetProperty(ref _doc, value);
        }
    }
    public List<ParameterDefinitionCategory?> ParameterCategories { get; set; }
    public string Info { get; set; }
    public bool IsStudio { get; set; }
    public bool IsSimpleView { get; set; }
    public bool IsInbox { get; set; }
    /// <summary>
    /// Starts as an empty list, not null.
    /// </summary>
    public List<DocumentStatus> FilterStatuses { get => _filterStatuses; set => SetProperty(ref _filterStatuses, value); }
    public UsageType? FilterUsage
    {
        get => _filterDocUsage;
        set => SetProperty(ref _filterDocUsage, value);
    }
    public string FilterFilename
    {
        get { return _filterFilename; }
        set { SetProperty(ref _filterFilename, value); }
    }
    public string FilterFileType
    {
        get { return _filterFileType; }
        set { SetProperty(ref _filterFileType, value); }
    }
    public string FilterComment
    {
        get { return _filterComment; }
        set { SetProperty(ref _filterComment, value); }
    }
    public string FilterResult
    {
        get { return _filterResult; }
        set { SetProperty(ref _filterResult, value); }
    }
    public string FilterResultId
    {
        get { return _filterResultId; }
        set { SetProperty(ref _filterResultId, value); }
    }
    public int? FilterMasterId
    {
        get { return _filterMasterId; }
        set { SetProperty(ref _filterMasterId, value); }
    }
    public string FilterExternalId
    {
        get { return _filterExternalId; }
        set { SetProperty(ref _filterExternalId, value); }
    }
    public bool IncludeAllLinkedDocs { get => includeAllLinkedDocs; set => SetProperty(ref includeAllLinkedDocs, value); }
    public bool HideFilters { get => _hideFilters; set => SetProperty(ref _hideFilters, value); }
    public bool IsTraining { get => _isTraining; set => SetProperty(ref _isTraining, value); }
    public bool DeepSearch { get => _deepSearch; set => SetProperty(ref _deepSearch, value); }

    public override async ValueTask DisposeAsync()
    {
        SetDisposing();
        if (PrevDoc != null)
        {
            // Each item's data and preview are nulled first, so the payloads are no longer
            // reachable through these items even if other code still holds them.
            if(PrevDoc != null && PrevDoc.Data != null)
                foreach(var d in PrevDoc.Data)
                {
                    d.Data = null;
                    d.Preview = null;
                }
            // Child documents are disposed before their parent view model.
            await Tools.DisposeBindableBaseAsync(PrevDoc.Documents);
            PrevDoc.Dispose();
        }
        PrevDoc = null;
        if(Doc!= null)
        {
            if (Doc != null && Doc.Data != null)
                foreach (var d in Doc.Data)
                {
                    d.Data = null;
                    d.Preview = null;
                }
            await Tools.DisposeBindableBaseAsync(Doc.Documents);
            Doc.Dispose();
        }
        Doc = null;
        // Clear empties the list objects themselves, so a caller holding the same list sees it
        // emptied.
        ParameterCategories?.Clear();
        ParameterCategories = null;
        FilterStatuses?.Clear();
        FilterStatuses = null;
        // FilterCategory is inherited from the project level and is only dropped here, not
        // disposed.
        FilterCategory = null;
        FilterUsage = null;
        await base.DisposeAsync();
    }
}
