/*
 * Loads per-category labelling statistics, checks or unchecks loaded documents by category, runs a
 * deep search that narrows the displayed list, looks up project and service names, selects nodes
 * in the document tree and loads group roles. Server statistics are joined with the loaded
 * Categories to build FilteredCategories, pick the filter category and fill each category's
 * comment. Deep search queries the server over the time span of the loaded Data and then keeps
 * only loaded documents that match. Project and service lookups try local copies before asking the
 * server.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels
{
	public partial class DocumentsViewModel : BasePersistenceDataViewModel<DocumentViewModel, DocumentsNavigation>
	{
		public async Task LoadCustomLabellingStatisticsAsync(UsageType usageType, List<DocumentStatus> documentStatuses)
		{
			_isCustomLabelling = true;
			var data = await Context.DocumentClient.GetExSummaryAsync(
				UserId ?? CurrentUserId,
				NavigationParameter.Project?.Id,
				NavigationParameter.ServiceId,
				usageType,
				documentStatuses,
				classname: null,
				masterid: null,
				interval: UserPreferences?.DocTimeSpan,
				getLabelledStats: true);

			var results = data.Result;

			var filterCategory = NavigationParameter.FilterCategory;

			// Only categories that occur in the results survive the join, and Distinct is needed
			// because one class can have several summary rows; Id is cast to int? to match the
			// nullable ClassId.
			FilteredCategories = results
				.Join(Categories,
					r => r.ClassId,
					c => (int?)c.Id,
					(r, c) => new { Summary = r, Category = c })
				.Where(x => x.Category.Type == ClassType.Class || x.Category.Type == null)
				.Select(x => x.Category)
				.Distinct()
				.OrderBy(c => c.Name)
				.ToObservableCollection<ClassesViewModel>();
			
			// In studio mode, navigation change notifications are suspended around reassigning the
			// current category.
			if (FilteredCategories.Contains(filterCategory))
			{
				if (NavigationParameter.IsStudio)
					DisableNavPropertyChanges();

				NavigationParameter.FilterCategory = filterCategory;

				if (NavigationParameter.IsStudio)
					EnableNavPropertyChanges();
			} 
			else
			{
				// OrderBy is stable, so the second sort orders by ClassName and keeps
				// LabelledCount order only among equal names; with no results the id is null,
				// matches no category, and the filter becomes null.
				var firstAvailCategoryId = results?.OrderBy(r => r?.LabelledCount).OrderBy(d => d?.ClassName).FirstOrDefault()?.ClassId;
				var firstCategory = Categories?.FirstOrDefault(c => c.Id == firstAvailCategoryId);
				NavigationParameter.FilterCategory = firstCategory;
			}
			
			// Each category's comment reads "accepted of total", with accepted capped at total,
			// e.g. labelled 3 and 5 against counts 4 and 3 gives "7 of 7".
			foreach (var group in results.GroupBy(r => r.ClassId))
			{
				var c = Categories.FirstOrDefault(c => c.Id == group.Key);
				if( c != null )
				{
					var accepted = group?.Sum(d => d.LabelledCount) ?? 0;
					var total = group.Sum(d => d.Count);
					c.Comment = $"{Math.Min(accepted, total)} of {total}";
				}
			}
		}

		/// <summary>
		/// A category matches only when its Levenshtein confidence against the given name is above
		/// 0.95; if none does, null is passed on as the class id.
		/// </summary>
		public async Task CheckByCategoryName(string className)
		{
			await CheckByCategory(
				Categories.FirstOrDefault(c => Utilities.LevenshteinConfidence(
					c.Name, Utilities.LevenshteinDistance(c.Name, className), className) is { } conf && conf > .95f)?.Id);
		}

		public async Task CheckByCategory(int? classId)
		{
			foreach (var doc in Data.Where(d => d.ClassId == classId))
				doc.UX.IsChecked = true;

			// The work above is synchronous; awaiting a completed task only keeps the method
			// async.
			await Task.FromResult(true);
		}

		public async Task UncheckByCategory(int? classId)
		{
			foreach (var doc in Data.Where(d => d.ClassId == classId))
				doc.UX.IsChecked = false;

			await Task.FromResult(true);
		}

		public async Task UncheckByCategoryName(string className)
		{
			await UncheckByCategory(
				Categories.FirstOrDefault(c => Utilities.LevenshteinConfidence(
					c.Name, Utilities.LevenshteinDistance(c.Name, className), className) is { } conf && conf > .95f)?.Id);
		}

		public async Task DeepSearchAsync(string searchText)
		{
			SetBusy("Performing deep data search... Please be patient.");

			try
			{
				// A blank search restores the full loaded set, in a list of its own as the load keeps
				// it, without calling the server.
				if (string.IsNullOrWhiteSpace(searchText))
				{
					DisplayData = Data?.ToObservableCollection<DocumentViewModel>();
					HideBusy();
					return;
				}

				// The search window spans the creation times of the loaded documents, widened by
				// one second on each side so documents on the edges are included; without loaded
				// data the navigation filter bounds are used.
				var beforeId = Data?.Min(d => d.DTC).AddSeconds(-1) ?? NavigationParameter.FilterStart;
				var afterId = Data?.Max(d => d.DTC).AddSeconds(1) ?? NavigationParameter.FilterEnd;

				var results = await Context.ParametersClient.DeepSearchAsync(
					UserId ?? CurrentUserId,
					NavigationParameter.Project?.Id,
					NavigationParameter.ServiceId,
					searchText,
					pdId: null,
					docId: null,
					docUsage: UsageType.ConfigSet,
					docStatus: null,
					docFrom: beforeId,
					docTo: afterId,
					classId: NavigationParameter.FilterCategory?.Id);

				var returnData = new List<DocumentViewModel>();

				// A non-2xx response or an empty result leaves returnData empty, so nothing is
				// displayed.
				if (results.StatusCode >= 200 && results.StatusCode < 300)
				{
					if (results.Result.Count > 0)
					{
						// Outside config-set usage, each distinct hit is fetched one at a time and
						// its MasterId, not its own id, is matched against loaded documents;
						// failed fetches are skipped.
						if( NavigationParameter.FilterUsage != UsageType.ConfigSet )
						{
							var resultDocs = new List<BrilaTro.API.DocumentViewModel>();
							var docIds = results.Result.Select(r => r.DocumentId).Distinct();

							foreach (var docId in docIds)
							{
								var resultItem = await Context.DocumentClient.GetDocumentAsync(docId);
								if (resultItem?.StatusCode >= 200 && resultItem.StatusCode < 300 && resultItem.Result != null)
									resultDocs.Add(resultItem.Result);
							}

							returnData.AddRange(Data.Where(d => resultDocs.Select(r => r.MasterId).Contains(d.Id)));
						}
						else
						{
							returnData.AddRange(Data.Where(d => results.Result.Select(r => r.DocumentId).Contains(d.Id)));
						}
					}
				}

				DisplayData = returnData.ToObservableCollection<DocumentViewModel>();
			}
			catch (Exception e)
			{
				SendException(
					"Deep Search Failed", 
					"The deep search has failed. Please check the error logs and try again later.");

				AddError(e);
			}

			// Reached after both success and a caught failure, so the busy message is always
			// cleared on those paths.
			HideBusy();
		}


		public async Task<string> GetProjectName(int? projectId)
		{
			if (projectId == null)
				return string.Empty;

			try
			{
				// The local copy is tried first; any exception, local or remote, gives an empty
				// name.
				var obj = Context.GetProjectLocal(projectId);

				return (obj ?? await Context.GetProjectAsync(UserId ?? CurrentUserId, projectId))?.Name ?? string.Empty;
			} catch
			{
				return string.Empty;
			}
		}


		public async Task<ObservableCollection<ParameterDefViewModel>?> GetProjectRootServices(int? projectId)
		{
			if (projectId == null)
				return null;

			// The cast cannot fail because null was returned above.
			return await 
				Context.GetProjectsParamDefHierarchiesAsync(
					userId: UserId ?? CurrentUserId,
					projectId: (int)projectId); 
		}

		public async Task<ParameterDefViewModel?> GetService(int? serviceId)
		{
			if (serviceId == null)
				return null;

			// Services is searched first, and the server is asked only when it has no such child.
			return Services.GetChild(serviceId) ??
				await Context.GetServiceAsync(serviceId);
		}

		public async Task<string> GetServiceName(int? serviceId)
		{
			return (await GetService(serviceId))?.Name ?? string.Empty;
		}


		/// <summary>
		/// The whole hierarchy is cleared before the chosen node and all its descendants are
		/// marked, so only one subtree stays selected.
		/// </summary>
		public void NodeSelectedCommandAction(DocumentTreeNode node)
		{
			// Deselect all nodes
			ClearAllSelectedNodes(DocHierarchy);

			SelectNodesRecursively(node);

			SelectedNode = node;
			// Raising the change on UX lets anything watching the node's UX pick up the new
			// selection.
			SelectedNode?.RaisePropertyChanged(nameof(SelectedNode.UX));
		}

		public void NodeDeselectedCommandAction()
		{
			// Deselect all nodes
			ClearAllSelectedNodes(DocHierarchy);

			SelectedNode = null;
		}

		public void ViewNodeCommandAction(DocumentTreeNode node)
		{
			// The returned task is not awaited, so this method returns before viewing finishes.
			ViewDocumentNodeAsync(node);
		}

		public void ClearAllSelectedNodes(ICollection<DocumentTreeNode> nodes)
		{
			foreach (var node in nodes)
			{
				node.UX.IsSelected = false;
				ClearAllSelectedNodes(node.Nodes);
			}
		}

		public void SelectNodesRecursively(DocumentTreeNode node)
		{
			node.UX.IsSelected = true;

			// Recursively select children
			foreach (var subNode in node.Nodes)
			{
				SelectNodesRecursively(subNode);
			}
		}


		public async Task<List<GroupRoleViewModel>?> LoadProjectUsersAsync()
		{
			var projectRoles = new List<GroupRoleViewModel>();

			SetBusy("Loading service users...");

			var response = await Context.GroupClient.GetByUserAsync(UserId ?? CurrentUserId, true);

			// Roles are fetched group by group; a failure for one group is recorded and the loop
			// goes on to the next.
			foreach (GroupViewModel group in response.Result)
			{
				try
				{
					var roles = await Context.GroupClient.GetRolesAsync(group.Id);

					if (roles.StatusCode >= 200 && roles.StatusCode < 300 && roles.Result != null)
					{
						projectRoles.AddRange(roles.Result);
					}
				}
				catch (Exception ex)
				{
					HideBusy();
					AddError(ex);
				}
			}

			HideBusy();

			return projectRoles;
		}


		/// <summary>
		/// Sets every command property to null so the instances are no longer referenced from here.
		/// </summary>
		private void DisposeCommands()
		{
			DocOpenCommand = null;
			DocViewCommand = null;
			DocEditCommand = null;
			DocSaveToDiskCommand = null;
			DocResultsCommand = null;
			DocVerifyCommand = null;
			DocTrainCommand = null;
			DocClassifyCommand = null;
			DocAuditCommand = null;
			DocProcessCommand = null;
			DocLogsCommand = null;
			DocViewHierarchyCommand = null;
			ShowHierarchyCommand = null;
			DocSaveCommand = null;
			DocDeletePageCommand = null;
			NavToParentCommand = null;
			NodeSelectedCommand = null;
			NodeDeselectedCommand = null;
			NodeViewCommand = null;
		}
	}
}
