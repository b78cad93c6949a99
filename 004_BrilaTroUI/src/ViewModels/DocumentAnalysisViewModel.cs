/*
 * Loads a service's parameter-definition hierarchy, turns the document's field hierarchy into tree
 * nodes with charges, and derives a total charge and three name-grouped summaries. LoadAsync fixes
 * the order of these steps. Data must be filled before LoadTreeNodesAsync, which resolves
 * parameter definitions from it. TreeNodes must exist before the total and the summaries are
 * computed. Toggling the ChargesOnly navigation flag rebuilds only the tree, and the hierarchy
 * command opens a separate tab for the same project and service.
 */
using CommunityToolkit.Mvvm.Input;
using BrilaTro.API;
using System.ComponentModel;
using System.Collections.ObjectModel;
using BrilaTro.UI.Models;
using BrilaTro.Core.Views;
using BrilaTro.UI.Views;

namespace BrilaTro.UI.ViewModels;

public class DocumentAnalysisViewModel
	: BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<ParameterDefViewModel, AnalysisNavigation>
{
    public DocumentAnalysisViewModel()
    {
        Title = "Document Analysis";

        ShowHierarchyCommand = new(CommandShowDocumentHierarchyActionAsync);
    }

    public AsyncRelayCommand<DocumentViewModel> ShowHierarchyCommand { get; }



	private ObservableCollection<DocumentParameterViewModel> _parameters;
	private ObservableCollection<ParameterTreeNode> _treeNodes;
	private FieldInfoHierarchy _fields;
	public ObservableCollection<DocumentParameterViewModel> Parameters
	{
		get => _parameters;
		set => SetProperty(ref _parameters, value);
	}

	public ObservableCollection<ParameterTreeNode> TreeNodes
	{
		get => _treeNodes;
		set => SetProperty(ref _treeNodes, value);
	}

	public FieldInfoHierarchy Fields
	{
		get => _fields;
		set => SetProperty(ref _fields, value);
	}

	public override async Task RefreshAsync(bool checkUnsaved = true)
	{
		await base.RefreshAsync(checkUnsaved);

		// The reload is skipped while there are unsaved changes, so the current state is kept.
		// Otherwise it reuses the values of the last navigation parameter.
		if (!UnsavedChanges)
			await LoadAsync(NavigationParameter.Project, NavigationParameter.ServiceId, NavigationParameter.Doc, NavigationParameter.Parameters, NavigationParameter.Fields);
	}

	public override async Task LoadAsync(AnalysisNavigation n)
	{
		await base.LoadAsync(n);

		await LoadAsync(n.Project, n.ServiceId, n.Doc, n.Parameters, n.Fields);
	}

    public async Task LoadAsync(BrilaTro.API.ProjectViewModel project, int? stpdid, DocumentViewModel doc, ObservableCollection<DocumentParameterViewModel> parameters, FieldInfoHierarchy fields)
	{
		SetBusy("Loading Cost Analysis...");

		Parameters = parameters;

		// The hierarchy is fetched only when the service has no children yet, and the children of
		// the first returned root become the service's children. If Service is null, the
		// comparison is false and nothing is fetched.
		if (Service?.Children.Count == 0)
        {
		    var h = await Context.GetProjectsParamDefHierarchiesAsync(UserId ?? CurrentUserId, NavigationParameter.Project.Id, NavigationParameter.ServiceId);
		    ObservableCollection<ParameterDefViewModel>? hierarchy = h;

		    Service.Children = hierarchy?.FirstOrDefault()?.Children;
		}

		// Data holds the service and its descendants filtered to the Verification category.
		// LoadTreeNodesAsync looks up parameter definitions by id in this list, so Data must be
		// set first.
		Data = Tools.GetAllChildren(Service, categories: new List<ParameterDefinitionCategory?> { ParameterDefinitionCategory.Verification }, includeRoot: true);
		Fields = fields;

		await LoadTreeNodesAsync(Service);

		// A node without a charge of its own adds nothing, even where its children carry charges.
		TotalCharge = ParameterTreeNode.GetTotal(TreeNodes, HasCharges, n => n.Charge ?? 0m);

		SetSummaryDataSources();
		CommandChangeCanExecute();
		HideBusy();
	}

	/// <summary>
	/// Builds one top-level node per entry of Fields and publishes them all with a single
	/// assignment to TreeNodes. Both charge lists are fetched before the Fields check, and when
	/// Fields is null TreeNodes keeps its previous value.
	/// </summary>
	private async Task LoadTreeNodesAsync(ParameterDefViewModel stpd)
	{
		ObservableCollection<ParameterTreeNode> treenodes = new ObservableCollection<ParameterTreeNode>();

		ServiceTypeViewModel stype = Context.GetServiceType(stpd.ServiceTypeId);

		ObservableCollection<ServiceTypeChargeViewModel> stcharges = await Context.GetServiceTypeChargesAsync(stype.Id);
		ObservableCollection<BrilaTro.API.ServiceChargeViewModel> charges = await Context.GetServiceChargesAsync(stpd.Id);

		if (Fields == null)
			return;

		await foreach (FieldInfoHierarchy f in Fields.ToAsyncEnumerable())
		{
            if (f.Rec?.Parameter != null)
            {
                DocumentParameterViewModel? dp;
                // A parameter that arrives without its definition gets the entry from Data whose
                // Id matches its ParamDefId, or null if none matches.
                if ((dp=f.Rec.Parameter).ParamDef == null)
                {
                    dp.ParamDef = Data.FirstOrDefault(p => p.Id == f.Rec?.Parameter?.ParamDefId);
                }
            }

            ParameterTreeNode node = new ParameterTreeNode(Context, default, f, Data, stcharges, charges, NavigationParameter.ChargesOnly);

			// With ChargesOnly set, a node is dropped when nothing in its subtree carries a
			// charge; otherwise every field gets a node.
			if (!NavigationParameter.ChargesOnly || HasCharges(node))
                treenodes.Add(node);
		}

		TreeNodes = treenodes;
	}

	/// <summary>
	/// Returns true if the node or any descendant has a charge. For example, a parent without a
	/// charge whose child has 5 returns true through the loop. A leaf without a charge returns
	/// false at once.
	/// </summary>
	private bool HasCharges(ParameterTreeNode treeNode)
	{
		if (treeNode == null)
			return false;

        if (treeNode.Nodes?.Count == 0)
        {
            if (!treeNode.Charge.HasValue)
                return false;
        }

		foreach (ParameterTreeNode child in treeNode.Nodes)
		{
			if (HasCharges(child))
				return true;
		}

		return treeNode.Charge.HasValue;
	}

	public override async Task CommandActionAsync(string? p)
	{
		// Each busy call is paired with a HideBusy after the base action finishes.
		SetBusy(default(CoreControl));
		SetBusy("Loading Cost Analysis...");
		await base.CommandActionAsync(p);
		HideBusy();
		HideBusy();
	}

    private decimal _totalCharge;
	public decimal TotalCharge
	{
		get => _totalCharge;
		set => SetProperty(ref _totalCharge, value);
	}


    public override async Task NavigationPropertyChangedAsync(PropertyChangedEventArgs args)
    {
        switch (args.PropertyName)
        {
            // Toggling ChargesOnly rebuilds the tree from the current Fields without reloading
            // data. TotalCharge and the summaries are not recomputed here.
            case nameof(NavigationParameter.ChargesOnly):
                SetBusy("Loading cost analysis...");

                await LoadTreeNodesAsync(Service);
                HideBusy();
                break;
        }

        await base.NavigationPropertyChangedAsync(args);
    }

    private List<DocumentsSummary> _summaryProviders = new();
    public List<DocumentsSummary> SummaryProviders
    {
        get => _summaryProviders;
        set => SetProperty(ref _summaryProviders, value);
    }
    private List<DocumentsSummary> _summaryCharges = new();
    public List<DocumentsSummary> SummaryCharges
    {
        get => _summaryCharges;
        set => SetProperty(ref _summaryCharges, value);
    }
    private List<DocumentsSummary> _summaryConfidence = new();
    public List<DocumentsSummary> SummaryConfidence
    {
        get => _summaryConfidence;
        set => SetProperty(ref _summaryConfidence, value);
    }
    public void SetSummaryDataSources()
    {
        if (TreeNodes == null)
            return;

        // Assigned verifications weigh 1.0 when charged and 0.1 when not, summed per name. Two
        // charged nodes and one uncharged node named X give 2.1.
        SummaryProviders = ParameterTreeNode.GetStatistics(TreeNodes,
            n => n.NodeType == ParamNodeType.Verification && n.VerifyType == VerificationType.Assigned,
            n => new DocumentsSummary { Name = n.Name, Value = n.Charge == null ? 0.1m : 1.0m }).GroupBy(n => n.Name).Select(n => new DocumentsSummary
            {
                Name = n.Key,
                Value = n.Sum(r => r.Value)
            }).ToList();

        // Only charged nodes are taken, so each contributes its own charge, and the charges of
        // nodes sharing a name are added.
        SummaryCharges = ParameterTreeNode.GetStatistics(TreeNodes, n => n.Charge != null,
            n => new DocumentsSummary
            {
                Name = n.Name,
                Value = n.Charge.GetValueOrDefault(0.1m)
            })
            .GroupBy(n => n.Name).Select(n => new DocumentsSummary
            {
                Name = n.Key,
                Value = n.Sum(r => r.Value)
            }).ToList();

        // Confidence is averaged per name, with a missing value counted as 0. Confidences of 0.8
        // and none give 0.4.
        SummaryConfidence = ParameterTreeNode.GetStatistics(TreeNodes, n => n.NodeType == ParamNodeType.ParamDef,
            n => new DocumentsSummary
            {
                Name = n.Name,
                Value = (decimal)(n.Confidence ?? 0)
            }).GroupBy(n => n.Name).Select(n => new DocumentsSummary
            {
                Name = n.Key,
                Value = n.Average(r => r.Value)
            }).ToList();
    }

	public async Task CommandShowDocumentHierarchyActionAsync(DocumentViewModel doc)
	{
		await Task.FromResult(true);
		// The new tab receives the same project and service id, with the document converted to the
		// common view-model type.
		PushTab<DocumentsHierarchyPage, BrilaTro.Common.ViewModels.DocumentsNavigation>(new BrilaTro.Common.ViewModels.DocumentsNavigation(UserId ?? CurrentUserId)
        {
            Project = NavigationParameter?.Project,
            ServiceId = NavigationParameter.ServiceId,
            Doc = BrilaTro.Common.Tools.GetDocumentViewModel(doc)
        });
	}
}
