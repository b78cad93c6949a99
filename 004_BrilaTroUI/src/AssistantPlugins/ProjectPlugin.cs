/*
 * Exposes project and service management to a Semantic Kernel assistant as static kernel functions
 * that list, create, open, rename, enable, disable and delete projects and services, and change
 * service settings. Each kernel function gets the shared context from
 * BrilaTro.Helpers.Tools.GetContext and finds its target through the lookup helpers in the lower
 * half of the class. Those helpers search the cached context.Projects first, using
 * Levenshtein-based fuzzy name matching, and fall back to the API clients. Most changes go through
 * ProjectClient or ParamDefClient. When the response succeeds and carries a result, the change is
 * copied into context.Projects or the PersistenceService. Each kernel function catches every
 * exception, so any failure reaches the model only as false, null or an empty string. Listings,
 * except the service type list, are built by string interpolation into single-quoted JSON-style
 * text.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using Microsoft.SemanticKernel;
using BrilaTro.API;
using BrilaTro.UI.ViewModels;
using System.Linq;
using DorsaFen;
using BrilaTro.Common;
using ValueType = BrilaTro.API.ValueType;
using ProjectViewModel = BrilaTro.API.ProjectViewModel;

namespace BrilaTro.UI.AssistantPlugins
{
	/// <summary>
	/// Holds no instance state: every member is static, and the members share state only through
	/// the context object and the PersistenceService returned by the helper tools.
	/// </summary>
	public class ProjectPlugin
	{
		/// <summary>
		/// KernelFunction exposes the method to Semantic Kernel. The Description texts on the
		/// method, its parameters and its return value are what the model reads when it picks a
		/// function and fills in arguments, so editing them changes how the assistant calls this
		/// code.
		/// </summary>
		[KernelFunction]
		[Description("Lists available projects. Use this when you need to query or list the user's available projects and services or to find a project / service or confirm a project / service name. You do not need to request permission.")]
		[return: Description("Returns a list of projects with their top level services repectively in JSON format.")]
		public static async Task<string?> ListAvailableProjectsAsync()
		{
			// The try spans the whole body, so a failed project load or an exception while
			// formatting ends in the null return below instead of reaching the kernel.
			try
			{
				// A missing context returns null, the same value a failure produces, so the model
				// cannot tell the two apart.
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return null;
                }

                // The null-conditional comparison is false when Projects is null, so loading
                // happens only for an existing but empty collection. A populated cache is used as
                // it is, without a refresh.
                if (context.Projects?.Count == 0)
				{
					await context.GetProjectsAsync();
				}

                // Builds one object per project with its services nested through
                // GenerateServicesJSON; the \r\n pieces only break lines inside the text. For
                // projects 1 "Alpha" and 2 "Beta" the shape is [{'id':1, 'name':'Alpha', ...,
                // 'services':[...]},{'id':2, ...}]. A project with an empty service collection
                // gets 'services':[] because GenerateServicesJSON returns null for it, and null
                // interpolates as nothing.
                var data = "[" + string.Join(",", context.Projects.Select(f => $"{{'id':{f.Id}, \r\n'name':'{f.Name}', \r\n'description':'{f.Description}', \r\n'info':'{f.Comment}',\r\n'services':[{GenerateServicesJSON(f, f.Services)}]}}")) + "]";
                return data;
            }
            catch
			{

			}

			return null;
        }

		/// <summary>
		/// The description asks the model to confirm details first; the code itself shows the user
		/// no prompt before creating.
		/// </summary>
		[KernelFunction]
		[Description("Creates a new project. Use this when you are requested to create a project. You must confirm the details of the new project before creating it.")]
		[return: Description("Returns a boolean value that indicates whether the project was successfully created or not.")]
		public static async Task<bool> CreateProjectAsync([Description("The name of the new project to create. Required.")] string? projectName = null,
			[Description("The description of the new project to create. Optional.")] string? projectDescription = null)
		{
			try
			{
				// Only a null name is rejected here; an empty string is still sent to the server.
				if (projectName == null)
				{
					return false;
				}

				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                // The new view model carries the given name and description, an explicitly null
                // Comment, and EditableValueState.Create before it is sent to
                // ProjectClient.CreateAsync.
                var newProject = new ProjectViewModel() { Name = projectName, Description = projectDescription, Comment = null };
                newProject.EditableValueState = EditableState.Create;
                var response = await context.ProjectClient.CreateAsync(null, newProject);
                // Success needs both a success status and a non-null result; anything else falls
                // through to false.
                if (response.IsSuccessStatusCode() && response.Result != null)
                {
                    // The server's returned project is cached, not newProject, so later lookups by
                    // id in GetProjectByNameIdAsync find it under the id the server assigned.
                    context.Projects.Add(response.Result);
                    return true;
                }
            }
            catch
			{

			}

			return false;
		}

		[KernelFunction]
		[Description("Opens a project. Use this when requested to open or display a project. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the project was successfully opened or not.")]
		public static async Task<bool> OpenProjectAsync([Description("The name of the new project to open. Required if a project Id was not supplied.")] string? projectName = null,
			[Description("The unique Id of the project. Required if a project name was not supplied")] int? projectId = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                // Resolution goes through GetProjectByNameIdAsync, so an id takes precedence over
                // a name, and a name only needs to be a close fuzzy match to a cached project.
                var project = await GetProjectByNameIdAsync(projectName, projectId);
                if (project == null)
                {
                    return false;
                }

                // Prefers the active navigation service and otherwise takes the first entry of
                // FrameNavigation. If neither exists, nothing is pushed, but the method still
                // returns true.
                BrilaTro.Core.NavigationService? navigationService = BrilaTro.Core.NavigationService.ActiveNavigationService ?? BrilaTro.Core.NavigationService.FrameNavigation?.FirstOrDefault().Value;
                if (navigationService != null)
                {
                    // The page receives a BaseProjectNavigation for the project. Its UserId comes
                    // from Common.Tools.CurrentViewUserId when set and otherwise from the
                    // context's CurrentUserId, the same choice every client call in this class
                    // makes.
                    navigationService.Push<Views.ProjectPage, BrilaTro.Common.ViewModels.BaseProjectNavigation>(new BrilaTro.Common.ViewModels.BaseProjectNavigation(project) { UserId = Common.Tools.CurrentViewUserId ?? context.CurrentUserId });
                }

                return true;
            }
            catch { }

            return false;
        }

		[KernelFunction]
		[Description("Renames a project. Use this when requested to rename a project. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the project was successfully renamed or not.")]
		public static async Task<bool> RenameProjectAsync([Description("The name of the project to rename. Required if a project Id was not supplied.")] string? projectName = null,
			[Description("The unique Id of the project to rename. Required if a project name was not supplied")] int? projectId = null,
			[Description("The new name of the project.")] string? newProjectName = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var project = await GetProjectByNameIdAsync(projectName, projectId);
                if (project == null)
                {
                    return false;
                }

                // When the project came from the cache, this is the instance held in
                // context.Projects. The new name is therefore applied locally before the server
                // answers, and it stays there even if the update below fails.
                project.Name = newProjectName;
                var response = await context.ProjectClient.UpdateAsync(Common.Tools.CurrentViewUserId ?? context.CurrentUserId, project);

				// Persistence receives both the local project and the server's copy. A missing
				// persistence service does not turn a successful update into a false result.
				if (response.IsSuccessStatusCode() && response.Result != null)
				{
					BrilaTro.Core.PersistenceService? persistence = Common.Tools.GetPersistence();
					if (persistence != null)
						persistence.UpdateProject(project, response.Result);

					return true;
				}
			}
			catch 
			{ 
			}

            return false;
        }

		[KernelFunction]
		[Description("Changes a project's description. Use this when requested to change or update a project's description. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the project description was successfully changed or not.")]
		public static async Task<bool> ChangeProjectDescriptionAsync([Description("The name of the project to update. Required if a project Id was not supplied.")] string? projectName = null,
			[Description("The unique Id of the project to update. Required if a project name was not supplied")] int? projectId = null,
			[Description("The new description of the project.")] string? newDescription = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var project = await GetProjectByNameIdAsync(projectName, projectId);
                if (project == null)
                {
                    return false;
                }

                // Same flow as RenameProjectAsync with Description as the changed field; a null
                // newDescription is assigned as it is.
                project.Description = newDescription;
                var response = await context.ProjectClient.UpdateAsync(Common.Tools.CurrentViewUserId ?? context.CurrentUserId, project);

				if (response.IsSuccessStatusCode() && response.Result != null)
				{
					BrilaTro.Core.PersistenceService? persistence = Common.Tools.GetPersistence();
					if (persistence != null)
						persistence.UpdateProject(project, response.Result);

					return true;
				}
			}
			catch 
			{
			}

			return false;
		}

		[KernelFunction]
		[Description("Disables a project. Use this when requested to disable a project. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the project was successfully disabled or not.")]
		public static async Task<bool> DisableProjectAsync([Description("The name of the project to disable. Required if a project Id was not supplied.")] string? projectName = null,
			[Description("The unique Id of the project to disable. Required if a project name was not supplied")] int? projectId = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var project = await GetProjectByNameIdAsync(projectName, projectId);
                if (project == null)
                {
                    return false;
                }

                // Disabling is only a status change to ProjectStatus.Inactive, sent through the
                // ordinary update call. The project stays in context.Projects and is passed to
                // persistence like any other update.
                project.Status = ProjectStatus.Inactive;
                var response = await context.ProjectClient.UpdateAsync(Common.Tools.CurrentViewUserId ?? context.CurrentUserId, project);

				if (response.IsSuccessStatusCode() && response.Result != null)
				{
					BrilaTro.Core.PersistenceService? persistence = Common.Tools.GetPersistence();
					if (persistence != null)
						persistence.UpdateProject(project, response.Result);

					return true;
				}
			}
			catch 
			{
			}

            return false;
        }

		[KernelFunction]
		[Description("Enables a project. Use this when requested to enable a project. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the project was successfully enabled or not.")]
		public static async Task<bool> EnableProjectAsync([Description("The name of the project to enable. Required if a project Id was not supplied.")] string? projectName = null,
			[Description("The unique Id of the project to enable. Required if a project name was not supplied")] int? projectId = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var project = await GetProjectByNameIdAsync(projectName, projectId);
                if (project == null)
                {
                    return false;
                }

                // Mirror of DisableProjectAsync, setting ProjectStatus.Active.
                project.Status = ProjectStatus.Active;
                var response = await context.ProjectClient.UpdateAsync(Common.Tools.CurrentViewUserId ?? context.CurrentUserId, project);

				if (response.IsSuccessStatusCode() && response.Result != null)
				{
					BrilaTro.Core.PersistenceService? persistence = Common.Tools.GetPersistence();
					if (persistence != null)
						persistence.UpdateProject(project, response.Result);

					return true;
				}
			}
			catch 
			{
			}

			return false;
		}

		[KernelFunction]
		[Description("Deletes a project. Use this when requested to delete a project. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the project was successfully deleted or not.")]
		public static async Task<bool> DeleteProjectAsync([Description("The name of the project to delete. Required if a project Id was not supplied.")] string? projectName = null,
			[Description("The unique Id of the project to delete. Required if a project name was not supplied")] int? projectId = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var project = await GetProjectByNameIdAsync(projectName, projectId);
                if (project == null)
                {
                    return false;
                }
                // Deletion needs two confirmations from the user whatever the model was told:
                // first a text input that must read exactly "Yes", then a Yes/No alert that names
                // the project.
                var result = await Common.Tools.DisplayInputAsync("Confirm Deletion", "Please enter \"Yes\" to confirm deletion", "Confirm", "Cancel");
                // A null result from the input dialog counts as a cancel.
                if (result == null)
                {
                    return false;
                }

                // The comparison is case-sensitive and exact, so "yes" or " Yes" cancels the
                // deletion.
                if (!result.FirstOrDefault().Item2.Equals("Yes"))
                {
                    return false;
                }

                var confirm = await Common.Tools.DisplayAlertAsync("Confirm Deletion", $"Are you sure you want to delete the project {project.Name}?", "Yes", "No");
                // Answering No in the alert falls through to the false return without calling the
                // server.
                if (confirm)
                {
                    // The server delete is keyed by project id and the user id choice. Only after
                    // a successful response with a result is the resolved project removed from
                    // context.Projects.
                    var response = await context.ProjectClient.DeleteAsync(Common.Tools.CurrentViewUserId ?? context.CurrentUserId, project.Id);
                    if (response.IsSuccessStatusCode() && response.Result != null)
                    {
                        context.Projects.Remove(project);
                        return true;
                    }
                }
            }
            catch
			{

			}

			return false;
        }

		[KernelFunction]
		[Description("Lists available services. Use this when you need to list a user's available services or if you need to find a specific service. You do not need to request permission.")]
		[return: Description("Returns a list of services in JSON format.")]
		public static async Task<string?> ListAvailableServicesAsync([Description("The name of the project containing the services. This is optional. If this is supplied then it will only return the services for a specific project.")] string? projectName = null,
			[Description("The unique Id of the project containing the services. This is optional. If this is supplied then it will only return the services for a specific project.")] int? projectId = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return null;
                }

                // Uses the same lazy project load as ListAvailableProjectsAsync.
                if (context.Projects?.Count == 0)
				{
					await context.GetProjectsAsync();
				}

                var servicesJSON = "";
                ProjectViewModel? project;
                // A name or an id narrows the listing to one project; without either, every cached
                // project is walked.
                if (!string.IsNullOrEmpty(projectName) || projectId.HasValue)
				{
					project = await GetProjectByNameIdAsync(projectName, projectId);
					if (project == null)
					{
						return null;
					}

					var services = project.Services;
					// An empty cached service collection triggers a fetch of the project's
					// parameter definition hierarchies for the current user choice.
					if (services?.Count == 0)
					{
						services = await context.GetProjectsParamDefHierarchiesAsync(Common.Tools.CurrentViewUserId ?? context.CurrentUserId, project.Id);
					}

					// When one project was requested and it still has no services, the result is
					// null rather than an empty list.
					if (services?.Count == 0)
					{
						return null;
					}

                    servicesJSON = "[";
                    servicesJSON += GenerateServicesJSON(project, services);
                    servicesJSON += "]";

                }
                else
				{
					// In the all-projects branch, a project without services is skipped instead of
					// ending the call, so the result can be just "[]".
					servicesJSON = "[";
					foreach (var p in context.Projects)
					{
						project = p;
						var services = project.Services;
                        if (services?.Count == 0)
                        {
                            services = await context.GetProjectsParamDefHierarchiesAsync(Common.Tools.CurrentViewUserId ?? context.CurrentUserId, project.Id);
                        }

                        if (services?.Count == 0)
                        {
							continue;
                        }

						// A comma is added only once something has been appended, which is
						// detected by servicesJSON still being exactly "[". With project A holding
						// services a1 and a2 and project B holding b1, the text grows from "[" to
						// "[a1,a2" and then to "[a1,a2, b1", and the "]" below closes it.
						servicesJSON += (servicesJSON == "[" ? "" : ", ") + GenerateServicesJSON(project, services);
					}
                    servicesJSON += "]";
                }

                return servicesJSON;
            }
            catch
			{

			}

			return null;
        }

		[KernelFunction]
		[Description("Creates a new service in a project and opens its configuration wizard. Use this when you are requested to create a service. You must confirm the details of the new service before creating it.")]
		[return: Description("Returns a boolean value that indicates whether the service was successfully created or not.")]
		public static async Task<bool> CreateServiceAsync([Description("The name of the project where the service will be created. Required if a project Id was not supplied.")] string? projectName = null,
			[Description("The unique Id of the project where the service will be created. Required if a project name was not supplied")] int? projectId = null,
			[BrilaTro.Helpers.Common.ConstantsDescription("The service type enum of the service to create. Required. The Service is a type of Service, such as Microsoft Form Recognizor, Microsoft Invoices, BrilaTro Classifier, etc.\r\n" +
							    "These are the only available Services and their corresponding enum values:", typeof(ServiceTypeConstants))] int serviceTypeId = 0,
			[Description("The name of the new service that will be created. Required.")] string? serviceName = null,
			[Description("The description of the new service that will be created. Optional.")] string? serviceDescription = null)
		{
			try
			{
				// Only a null service name is rejected; an empty name continues.
				if (serviceName == null)
				{
					return false;
				}

				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                // Persistence is required here, while the update functions treat it as optional,
                // because this function makes no API call and records the new service only through
                // persistence.
                var persistence = Common.Tools.GetPersistence();
                if (persistence == null)
                {
                    return false;
                }
                // The project may be found by id or by fuzzy name; no service type check happens,
                // so serviceTypeId 0 is accepted as it is.
                var project = await GetProjectByNameIdAsync(projectName, projectId);


                // The service is built as a root-category parameter definition with
                // ValueType.Service and the given type id. ProjectId falls back to 0 when no
                // project was resolved.
                var newService = new ParameterDefViewModel() { ProjectId = project?.Id ?? 0, Name = serviceName, Description = serviceDescription, Category = ParameterDefinitionCategory.Root, ValueType = ValueType.Service, ServiceTypeId = serviceTypeId };

                // A project whose Services collection is null gets an empty ObservableCollection
                // first, so the new service can be added to it.
                if (project.Services == null)
                {
                    project.Services = new System.Collections.ObjectModel.ObservableCollection<ParameterDefViewModel>();
                }

                // The service is added to the project, passed to persistence and its wizard
                // opened, all without waiting for a server response. True therefore means these
                // local steps ran, not that a server stored the service.
                project.Services.Add(newService);
                persistence?.UpdateService(project, newService);
                OpenServiceWizard(project, newService, Common.Tools.CurrentViewUserId ?? context.CurrentUserId);
                return true;
			}
			catch { }

			return false;
        }

		[KernelFunction]
		[Description("Opens the details view of an existing service. Use this when you are requested to show or open the details for a service. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the service details view was successfully opened or not.")]
		public static async Task<bool> OpenServiceAsync([Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of opening the correct service.")] string? projectName = null,
			[Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of opening the correct service.")] int? projectId = null,
			[Description("The name of the service to open. Required.")] string? serviceName = null,
			[Description("The unique Id of the service to open. Required if the service name was not supplied.")] int? serviceId = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                // GetProjectServiceByNameIdAsync can find the service by name alone and derive its
                // project from the service's ProjectId, which is why a project name or id is
                // optional here.
                var projectService = await GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);

                if(projectService.project == null || projectService.service == null)
                {
                    return false;
                }

                // Opens ServicePage as a new tab through OpenServiceDetails.
                OpenServiceDetails(projectService.project, projectService.service, Common.Tools.CurrentViewUserId ?? context.CurrentUserId);
                return true;
			}
			catch { }

			return false;
		}

		[KernelFunction]
		[Description("Opens the configuration wizard of an existing service. Use this when you are requested to show or open a service or its wizard. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the service wizard was successfully opened or not.")]
		public static async Task<bool> OpenServiceWizardAsync([Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of opening the correct service.")] string? projectName = null,
			[Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of opening the correct service.")] int? projectId = null,
			[Description("The name of the service to open. Required.")] string? serviceName = null,
			[Description("The unique Id of the service to open. Required if the service name was not supplied.")] int? serviceId = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var projectService = await GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);

                if (projectService.project == null || projectService.service == null)
                {
                    return false;
                }

                // Opens ServiceWizardPage as a new tab through OpenServiceWizard, for an existing
                // service this time.
                OpenServiceWizard(projectService.project, projectService.service, Common.Tools.CurrentViewUserId ?? context.CurrentUserId);
                return true;
			}
			catch { }

			return false;
		}


		[KernelFunction]
		[Description("Disables an existing service. Use this when you are requested to disable a service. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the service was successfully disabled or not.")]
		public static async Task<bool> DisableServiceAsync([Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of disabling the correct service.")] string? projectName = null,
			[Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of disabling the correct service.")] int? projectId = null,
			[Description("The name of the service to disable. Required.")] string? serviceName = null,
			[Description("The unique Id of the service to disable. Required if the service name was not supplied.")] int? serviceId = null)
		{

			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var projectService = await GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (projectService.project == null || projectService.service == null)
                {
                    return false;
                }

                // Disabling does not touch the service record itself. It looks for a Boolean
                // setting named "Enabled" anywhere in the service's settings tree and changes that
                // setting's default value.
                var enabledSetting = await GetServiceSettingAsync(projectService.service, projectService.project.Id, "Enabled", null, ValueType.Boolean);
                if (enabledSetting == null)
                {
                    return false;
                }

                // Stored as the string "False", the same form ChangeServiceSettingAsync writes
                // when it formats a Boolean setting.
                enabledSetting.DefaultValue = "False";
                // Only the setting is sent to the server, and persistence receives the updated
                // setting as the server returned it.
                var response = await context.ParamDefClient.UpdateAsync(enabledSetting);
                if (response.IsSuccessStatusCode() && response.Result != null)
                {
                    BrilaTro.Core.PersistenceService? persistence = Common.Tools.GetPersistence();
                    if (persistence != null)
                        persistence.UpdateService(projectService.project, response.Result);

                    return true;
                }
            }
            catch { }

            return false;
        }

		[KernelFunction]
		[Description("Enables an existing service. Use this when you are requested to enable a service. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the service was successfully enabled or not.")]
		public static async Task<bool> EnableServiceAsync([Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of enabling the correct service.")] string? projectName = null,
			[Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of enabling the correct service.")] int? projectId = null,
			[Description("The name of the service to enable. Required.")] string? serviceName = null,
			[Description("The unique Id of the service to enable. Required if the service name was not supplied.")] int? serviceId = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var projectService = await GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (projectService.project == null || projectService.service == null)
                {
                    return false;
                }

                var enabledSetting = await GetServiceSettingAsync(projectService.service, projectService.project.Id, "Enabled", null, ValueType.Boolean);
                if (enabledSetting == null)
                {
                    return false;
                }

                // Mirror of DisableServiceAsync, writing "True".
                enabledSetting.DefaultValue = "True";
                var response = await context.ParamDefClient.UpdateAsync(enabledSetting);
                if (response.IsSuccessStatusCode() && response.Result != null)
                {
                    BrilaTro.Core.PersistenceService? persistence = Common.Tools.GetPersistence();
                    if (persistence != null)
                        persistence.UpdateService(projectService.project, response.Result);

                    return true;
                }
            }
            catch { }

            return false;
        }

		[KernelFunction]
		[Description("Renames an existing service. Use this when you are requested to rename a service. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the service was successfully renamed or not.")]
		public static async Task<bool> RenameServiceAsync([Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of renaming the correct service.")] string? projectName = null,
			[Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of renaming the correct service.")] int? projectId = null,
			[Description("The name of the service to rename. Required.")] string? serviceName = null,
			[Description("The unique Id of the service to rename. Required if the service name was not supplied.")] int? serviceId = null,
			[Description("The new name of the service. Required.")] string? newServiceName = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var projectService = await GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (projectService.project == null || projectService.service == null)
                {
                    return false;
                }

                // As with the project renames, the resolved service instance is changed before the
                // update. The whole service view model is then sent to ParamDefClient.UpdateAsync.
                projectService.service.Name = newServiceName;
                var response = await context.ParamDefClient.UpdateAsync(projectService.service);
                if (response.IsSuccessStatusCode() && response.Result != null)
                {
                    BrilaTro.Core.PersistenceService? persistence = Common.Tools.GetPersistence();
                    if (persistence != null)
                        persistence.UpdateService(projectService.project, response.Result);

                    return true;
                }
            }
            catch { }

            return false;
        }

		[KernelFunction]
		[Description("Set the description of an existing service. Use this when you are requested to change or set the description of a service. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the service description was successfully set or changed.")]
		public static async Task<bool> SetServiceDescriptionAsync([Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of updating the correct service.")] string? projectName = null,
			[Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of updating the correct service.")] int? projectId = null,
			[Description("The name of the service to update. Required.")] string? serviceName = null,
			[Description("The unique Id of the service to update. Required if the service name was not supplied.")] int? serviceId = null,
			[Description("The new description of the service. Required.")] string? newServiceDescription = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var projectService = await GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (projectService.project == null || projectService.service == null)
                {
                    return false;
                }

                // Same flow as RenameServiceAsync, changing Description.
                projectService.service.Description = newServiceDescription;
                var response = await context.ParamDefClient.UpdateAsync(projectService.service);
                if (response.IsSuccessStatusCode() && response.Result != null)
                {
                    BrilaTro.Core.PersistenceService? persistence = Common.Tools.GetPersistence();
                    if (persistence != null)
                        persistence.UpdateService(projectService.project, response.Result);

                    return true;
                }
            }
            catch { }

            return false;
        }

		[KernelFunction]
		[Description("Set the comment of an existing service. Use this when you are requested to change or set the comment of a service. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the service comment was successfully set or changed.")]
		public static async Task<bool> SetServiceCommentAsync([Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of updating the correct service.")] string? projectName = null,
			[Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of updating the correct service.")] int? projectId = null,
			[Description("The name of the service to update. Required.")] string? serviceName = null,
			[Description("The unique Id of the service to update. Required if the service name was not supplied.")] int? serviceId = null,
			[Description("The new comment of the service. Required.")] string? newServiceComment = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var projectService = await GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (projectService.project == null || projectService.service == null)
                {
                    return false;
                }

                // The service comment is kept in the Info property, which the listings report as
                // 'info'.
                projectService.service.Info = newServiceComment;
                var response = await context.ParamDefClient.UpdateAsync(projectService.service);
                if (response.IsSuccessStatusCode() && response.Result != null)
                {
                    BrilaTro.Core.PersistenceService? persistence = Common.Tools.GetPersistence();
                    if (persistence != null)
                        persistence.UpdateService(projectService.project, response.Result);

                    return true;
                }
            }
            catch { }

            return false;
        }

		[KernelFunction]
		[Description("Changes a service setting / configuration value. Use this when you are requested to change the value of a setting in a service or to change its configuration. You do not need to request permission.")]
		[return: Description("Returns a boolean value that indicates whether the service setting / configuration was successfully changed or not.")]
		public static async Task<bool> ChangeServiceSettingAsync([Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName = null,
			[Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
			[Description("The name of the the service where the setting should be changed. Required.")] string? serviceName = null,
			[Description("The unique Id of the service where the setting should be changed. Required if the service name was not supplied.")] int? serviceId = null,
			[Description("The name of the setting / configuration to change.")] string? settingName = null,
			[Description("The unique Id of the setting / configuration to change. Required if settingName is not supplied.")] int? settingId = null,
			[Description("The new value to set.")] string? settingValue = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return false;
                }

                var projectService = await GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
                if (projectService.project == null || projectService.service == null)
                {
                    return false;
                }

                // No settingType is passed, so the setting is matched on name or id alone. A name
                // must pass the 0.8 fuzzy threshold in GetServiceSettingRecursive.
                var setting = await GetServiceSettingAsync(projectService.service, projectService.project.Id, settingName, settingId);
                if (setting == null)
                {
                    return false;
                }

				// The incoming text is normalised by the setting's ValueType before it goes into
				// DefaultValue. Text that cannot be parsed for its type, and any type not listed,
				// return false before the server is contacted.
				switch (setting.ValueType)
				{
					case ValueType.Unknown:
					case ValueType.Byte:
					case ValueType.String:
					case ValueType.MultiString:
						// Text-like types are stored verbatim, including a null value.
						setting.DefaultValue = settingValue;
						break;
					case ValueType.Boolean:
						// Utilities.ToBool gives null for text it cannot read. A readable value is
						// stored through interpolation as "True" or "False".
						var boolValue = Utilities.ToBool(settingValue);
						if (!boolValue.HasValue)
							return false;
						setting.DefaultValue = $"{boolValue}";
						break;
					case ValueType.Integer:
					case ValueType.Float:
                        // Integer and Float share a decimal parse with the invariant culture.
                        // NumberStyles.Any accepts thousands separators and currency symbols, so
                        // "1,000" becomes 1000. The decimal is then formatted with the invariant
                        // culture.
                        if (!decimal.TryParse(settingValue, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var decimalValue))
                            return false;
                        // Decimal keeps the scale of the input, so "2.50" is stored as "2.50".
                        // NumberStyles.Any also allows parentheses, so "(5)" is stored as "-5".
                        setting.DefaultValue = decimalValue.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        break;
					case ValueType.Duration:
                        // The value is parsed with the invariant culture and written back in the
                        // constant TimeSpan format, so "1:30" is read as hours and minutes and
                        // stored as "01:30:00".
                        if (!TimeSpan.TryParse(settingValue, System.Globalization.CultureInfo.InvariantCulture, out var timespanValue))
                            return false;
                        setting.DefaultValue = $"{timespanValue}";
                        break;
					case ValueType.DateTime:
                        // Surrounding whitespace is allowed, and a time-only input keeps the
                        // minimum date instead of the current date. Text without an offset is
                        // taken as local time, so the "o" round-trip format writes the full date,
                        // the time and the local offset.
                        if (!DateTime.TryParse(settingValue, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AllowWhiteSpaces | System.Globalization.DateTimeStyles.NoCurrentDateDefault | System.Globalization.DateTimeStyles.AssumeLocal, out var dateValue))
                            return false;
                        setting.DefaultValue = dateValue.ToString("o", System.Globalization.CultureInfo.InvariantCulture);
                        break;
					case ValueType.Enum:
						// The setting's enum type name has "DAL" replaced with "API" before
						// Utilities.GetEnumValues lists the allowed names.
						var enumValues = Utilities.GetEnumValues(setting.ValueTypeName?.Replace("DAL", "API")).ToObservableCollection();
						// The first enum name that scores above 0.95 against the input wins. The
						// canonical enum name is stored, not the text the model supplied.
						var resultValue = enumValues.FirstOrDefault(e => Utilities.LevenshteinConfidence(settingValue, Utilities.LevenshteinDistance(e, settingValue), e) > 0.95);
						if (resultValue == null)
							return false;

						setting.DefaultValue = resultValue;
						break;
					default:
						return false;
				}

                var response = await context.ParamDefClient.UpdateAsync(setting);
                if (response.IsSuccessStatusCode() && response.Result != null)
				{
					BrilaTro.Core.PersistenceService? persistence = Common.Tools.GetPersistence();
					if (persistence != null)
					{
						// The update returns only the setting, so the owning service is fetched
						// again through ServicesClient and that copy goes to persistence. If the
						// fetch fails, persistence is skipped, but the function still returns true
						// because the server update succeeded.
						var serviceResponse = await context.ServicesClient.GetAsync(projectService.service.Id);
						if (serviceResponse.IsSuccessStatusCode() && serviceResponse.Result != null)
						{
							persistence.UpdateService(projectService.project, serviceResponse.Result);
						}
					}

					return true;
				}
            }
            catch { }

            return false;
        }

		[KernelFunction]
		[Description("List all the settings / configuration values of a service. Since you may be provided with an incomplete setting name, use this when you are requested to change the value of a setting in a service or to change its configuration and need to find the correct configuration setting. You do not need to request permission.")]
		[return: Description("Returns a list of configuration settings in JSON syntax")]
		public static async Task<string?> ListServiceSettingsAsync([Description("The name of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] string? projectName = null,
			[Description("The unique Id of the project that contains the service. Optional. Supplying this will increase the chance of finding the correct service.")] int? projectId = null,
			[Description("The name of the the service where the settings should exist. Required.")] string? serviceName = null,
			[Description("The unique Id of the service where the settings should exist. Required if the service name was not supplied.")] int? serviceId = null)
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
				if (context == null)
				{
					// This function reports failure as an empty string rather than null, unlike
					// the other listings.
					return string.Empty;
				}

				var projectService = await GetProjectServiceByNameIdAsync(serviceName, serviceId, projectName, projectId);
				if (projectService.project == null || projectService.service == null)
				{
					return string.Empty;
				}

                // The service's first child of category Setting is used as the settings root. When
                // the cached service has none, the hierarchy for this project and service is
                // fetched instead.
                var serviceGroupSetting = projectService.service.Children?.FirstOrDefault(c => c.Category == ParameterDefinitionCategory.Setting);
				if (serviceGroupSetting == null)
				{
                    serviceGroupSetting = await context.GetProjectsParamDefHierarchyAsync(projectService.project.Id, projectService.service.Id, false);
                }

				var settings = BrilaTro.Tools.GetSettings(serviceGroupSetting);
                // Only leaf settings are listed: entries whose Children collection exists and is
                // empty. An entry with a null Children collection fails the comparison and is left
                // out as well.
                settings = [.. settings.Where(f => f.Children?.Count == 0)];
                // Every value is quoted, the id included. Each entry repeats serviceId, which
                // matches the serviceId parameter of ChangeServiceSettingAsync.
                var output = "[" + string.Join(",", settings.Select(f => $"{{'id':'{f.Id}', 'name':'{f.Name}', 'description':'{f.Description}', 'info':'{f.Info}', 'value':'{f.DefaultValue}', 'type':'{f.ValueType}', 'serviceId':'{projectService.service.Id}'}}")) + "]";
                return output;
            }
            catch
			{

			}

			return string.Empty;
        }

		[KernelFunction]
		[Description("Lists available service types. Use this when you need to list or find or provide information on BrilaTro's available document extraction, classification and other service types.\r\n" +
				    "This is especially useful when you are asked or tasked to assist with adding a service to a project, or are asked to recommend a service. You do not need to request permission.")]
		[return: Description("Returns a list of service types in JSON format.")]
		public static async Task<string?> ListAvailableServiceTypesAsync()
		{
			try
			{
				var context = BrilaTro.Helpers.Tools.GetContext();
				if (context == null)
				{
                    return null;
                }
                
				// Service types are loaded only when the cached list exists and is empty.
				if (context.ServiceTypes?.Count == 0)
				{
                    await context.GetServiceTypesAsync();
                }

				// The list is held in an object variable because SerializeObject takes its
				// argument by ref as object, and a ref argument must match the parameter type
				// exactly.
				object data = context.ServiceTypes;
                return BrilaTro.Helpers.Tools.SerializeObject(ref data);
            }
            catch
			{

			}

			return null;
		}

        /// <summary>
        /// Resolves a project from the cache or the API. An id wins over a name when both are
        /// given, and the cache is checked first unless forceAPICall is true. A cache miss falls
        /// back to the project client, and any missing input, missing context, lack of a match or
        /// exception yields null.
        /// </summary>
        public static async Task<ProjectViewModel?> GetProjectByNameIdAsync(string? projectName, int? projectId = null, bool forceAPICall = false)
        {
            ProjectViewModel? project = null;
            try
            {
                // An empty name with no id passes this guard but matches neither branch below, so
                // it also yields null.
                if (projectName == null && !projectId.HasValue)
                {
                    return null;
                }

                var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return null;
                }

                if (!string.IsNullOrEmpty(projectName) && !projectId.HasValue)
                {
                    if (!forceAPICall)
                    {
                        // Cached names are compared fuzzily against a 0.95 threshold without
                        // lowercasing. The first project above the threshold is taken, so the
                        // order of context.Projects decides between close names.
                        project = context.Projects.FirstOrDefault(p => Utilities.LevenshteinConfidence(projectName, Utilities.LevenshteinDistance(p.Name, projectName), p.Name) > 0.95);
                    }

                    if (project == null)
                    {
                        // On a cache miss, or when forced, the server lookup by name uses the
                        // viewed user id when set and otherwise the current user's id.
                        var response = await context.ProjectClient.GetByNameAsync(Common.Tools.CurrentViewUserId ?? context.CurrentUserId, projectName);
                        if (response.IsSuccessStatusCode() && response.Result != null)
                        {
                            project = response.Result;
                        }
                    }
                }
                else if (projectId.HasValue)
                {
                    if (!forceAPICall)
                    {
                        // Id lookups in the cache are exact.
                        project = context.Projects.FirstOrDefault(p => p.Id == projectId);
                    }

                    if (project == null)
                    {
                        // The server lookup by id is scoped by the same user id choice as the name
                        // lookup.
                        var response = await context.ProjectClient.GetUserProjectAsync(Common.Tools.CurrentViewUserId ?? context.CurrentUserId, projectId);
                        if (response.IsSuccessStatusCode() && response.Result != null)
                        {
                            project = response.Result;
                        }
                    }
                }
            }
            catch
            {

            }
            return project;
        }

        /// <summary>
        /// Resolves a project and one of its services from any mix of names and ids, trying cheaper
        /// lookups first. It returns whatever pair it ended with, and either member may be null, so
        /// callers must check both.
        /// </summary>
        public static async Task<(ProjectViewModel? project, ParameterDefViewModel? service)> GetProjectServiceByNameIdAsync(string? serviceName, int? serviceId = null, string? projectName = null, int? projectId = null)
        {
            ProjectViewModel? project = null;
            ParameterDefViewModel? service = null;
            try
            {
                // Only all four inputs being absent stops the search early; empty names or an id
                // of zero still go through.
                if (serviceName == null && !serviceId.HasValue && projectName == null && !projectId.HasValue)
                {
                    return (null, null);
                }

                var context = BrilaTro.Helpers.Tools.GetContext();
                if (context == null)
                {
                    return (null, null);
                }

                // A project given by name or id is resolved first. Without one, the service is
                // looked up across all cached projects, and its ProjectId is used to load the
                // owning project.
                project = await GetProjectByNameIdAsync(projectName, projectId);
                if (project == null)
                {
                    service = await GetServiceByNameIdAsync(serviceName, serviceId);
                    project = await GetProjectByNameIdAsync(null, service?.ProjectId);
                }

                // The lifted comparison is false for a null service, so this early return fires
                // only when the global service lookup found a service with a positive id and its
                // project also resolved.
                if (project != null && service?.Id > 0)
                {
                    return (project, service);
                }

                if (project != null)
                {
                    // With a known project, the service is searched among that project's services
                    // by fuzzy name or by id.
                    service = await GetServiceFromProjectAsync(project, serviceName, serviceId);
                }

                // Last resort: the project is reloaded with forceAPICall, bypassing
                // context.Projects, and the service search is repeated on the fresh copy. When a
                // project was resolved, its id wins in that reload; otherwise the caller's
                // projectName is used, and with neither a name nor an id both results end up null.
                if (service == null || service.Id == 0)
                {
                    var pname = project?.Name;
                    if(pname == null) 
                        pname = projectName;

                    project = await GetProjectByNameIdAsync(pname, project?.Id, true);
                    service = await GetServiceFromProjectAsync(project, serviceName, serviceId);
                }

            }
            catch
            {
            }

            return (project, service);
        }

		/// <summary>
		/// Searches services across every cached project by name or id, with the id branch able to
		/// fall back to a fetch through the context.
		/// </summary>
		public static async Task<ParameterDefViewModel?> GetServiceByNameIdAsync(string? serviceName, int? serviceId = null)
		{
			ParameterDefViewModel? service = null;
            if (serviceName == null && !serviceId.HasValue)
            {
                return null;
            }

            var context = BrilaTro.Helpers.Tools.GetContext();
            if (context == null)
            {
                return null;
            }

            try
			{
                // The name search runs only when no id is given and considers only Active
                // services. An exact case-insensitive match is tried first, and only if none
                // exists a fuzzy match on lowercased names above 0.9, so an exact name always
                // beats a close one from an earlier project.
                if (!string.IsNullOrEmpty(serviceName) && !serviceId.HasValue)
                {
                    // Projects whose Services is null are treated as having no services.
                    service = context.Projects.SelectMany(p => p.Services ?? Enumerable.Empty<ParameterDefViewModel>()).Where(s => s.Status == ParameterDefinitionStatus.Active).FirstOrDefault(s => s.Name.Equals(serviceName, StringComparison.OrdinalIgnoreCase));
					if (service == null)
						service = context.Projects.SelectMany(p => p.Services ?? Enumerable.Empty<ParameterDefViewModel>()).Where(s => s.Status == ParameterDefinitionStatus.Active).FirstOrDefault(s => Utilities.LevenshteinConfidence(serviceName.ToLower(), Utilities.LevenshteinDistance(s.Name.ToLower(), serviceName.ToLower()), s.Name.ToLower()) > 0.9);
                }
                else if (serviceId.HasValue)
                {
                    service = context.Projects.Select(p => { return p.Services?.FirstOrDefault(s => s.Id == serviceId); }).FirstOrDefault();
                    // When the cached lookup by id gives nothing, the service is fetched through
                    // the context by id.
                    if (service == null)
					{
                        service = await context.GetServiceAsync(serviceId);
                    }
                }
            }
			catch 
			{
			}

            return service;
        }

        /// <summary>
        /// Finds a setting of a service by name or id, optionally restricted to one ValueType. It
        /// uses the settings already on the service, fetches the hierarchy when those are empty,
        /// and leaves the final match to GetServiceSettingRecursive.
        /// </summary>
        public static async Task<ParameterDefViewModel?> GetServiceSettingAsync(ParameterDefViewModel? service, int projectId, string? settingName, int? settingId, ValueType? settingType = null)
        {
            ParameterDefViewModel? serviceSetting = null;
            // && binds tighter than ||, so the guard rejects a null service, or a call with
            // neither a setting name nor an id.
            if (service == null || settingName == null && !settingId.HasValue)
            {
                return null;
            }
           
            try
            {
                // Spaces are removed from the requested name, so "Max Pages" is searched as
                // "MaxPages"; the names in the tree are not changed.
                settingName = settingName?.Replace(" ", string.Empty);
                ICollection<ParameterDefViewModel> serviceSettings;

                // With a type, BrilaTro.Tools.GetSettings also receives the name and the type;
                // without one it is called with the service alone.
                if (settingType.HasValue)
                {
                    serviceSettings = BrilaTro.Tools.GetSettings(service, settingName, settingType.Value);
                }
                else
                {
                    serviceSettings = BrilaTro.Tools.GetSettings(service);
                }

                // An empty candidate list triggers a hierarchy fetch from ParamDefClient, with the
                // setting type passed as a one-element filter when one was given. The same
                // GetSettings call is then repeated on the fetched tree.
                if (serviceSettings?.Count == 0)
                {
                    var context = BrilaTro.Helpers.Tools.GetContext();
                    if (context == null)
                    {
                        return null;
                    }
                    var response = await context.ParamDefClient.GetHierachyAsync(projectId, service.Id, false, true, false, null, null, settingType.HasValue ? [settingType] : null);
                    if (response.IsSuccessStatusCode() && response.Result != null)
                    {
                        if (settingType.HasValue)
                        {
                            serviceSettings = BrilaTro.Tools.GetSettings(response.Result, settingName, settingType.Value);
                        }
                        else
                        {
                            serviceSettings = BrilaTro.Tools.GetSettings(response.Result);
                        }
                    }
                }

                if (serviceSettings?.Count == 0)
                {
                    return null;
                }

				// The candidates and their children are searched by GetServiceSettingRecursive
				// with the same name, id and type.
				serviceSetting = GetServiceSettingRecursive(serviceSettings, settingName, settingId, settingType);
            }
            catch
            {
            }

            return serviceSetting;
        }

		public static async Task<ParameterDefViewModel?> GetServiceFromProjectAsync(ProjectViewModel? project, string? serviceName, int? serviceId = null)
		{
			ParameterDefViewModel? service = null;
			var context = BrilaTro.Helpers.Tools.GetContext();
			if (context == null || project == null)
			{
				return null;
			}
			
			try
			{
				// The name is used when the id is null or 0, so an id of 0 from the model does not
				// block a name match. Names are lowercased and matched fuzzily above 0.9 against
				// this project's services only.
				if (!string.IsNullOrEmpty(serviceName) && serviceId is 0 or null)
				{
					service = project.Services?.FirstOrDefault(s => Utilities.LevenshteinConfidence(serviceName.ToLower(), Utilities.LevenshteinDistance(s.Name.ToLower(), serviceName.ToLower()), s.Name.ToLower()) > 0.9);
				}
				else if (serviceId.HasValue)
				{
					// An id that is not among the project's services falls back to the context's
					// fetch, which takes only the id.
					service = project.Services?.FirstOrDefault(s => s.Id == serviceId);
					if (service == null)
						service = await context.GetServiceAsync(serviceId);
                }
            }
			catch
			{
			}

			return service;
		}

		/// <summary>
		/// Searches a settings tree: the whole current list is checked first, and only if nothing
		/// there matches does the search descend into each entry's Children in order, returning the
		/// first hit. A candidate must be of category Setting and, when settingType is given, of
		/// that ValueType.
		/// </summary>
		public static ParameterDefViewModel? GetServiceSettingRecursive(ICollection<ParameterDefViewModel>? settings, string? settingName, int? settingId, ValueType? settingType)
		{
			ParameterDefViewModel? serviceSetting = null;
            // An empty list ends the branch with null.
            if (settings != null && settings.Count == 0)
            {
                return null;
            }

            try
            {
                // A name is used only when no id is given. The 0.8 name threshold is lower than
                // the 0.9 and 0.95 thresholds used for services and projects.
                if (!string.IsNullOrEmpty(settingName) && !settingId.HasValue)
                {
                    serviceSetting = settings.FirstOrDefault(s => s.Category == ParameterDefinitionCategory.Setting && Utilities.LevenshteinConfidence(s.Name, Utilities.LevenshteinDistance(settingName, s.Name), settingName) > 0.8 && (!settingType.HasValue || s.ValueType == settingType.Value));

                }
                else
                {
                    // With an id, matching is exact. An empty name with no id also lands here, and
                    // comparing with a null id matches nothing.
                    serviceSetting = settings.FirstOrDefault(s => s.Category == ParameterDefinitionCategory.Setting && s.Id == settingId && (!settingType.HasValue || s.ValueType == settingType.Value));
                }

                if (serviceSetting == null)
                {
                    // Child collections are searched depth first in list order, so a match deep in
                    // an earlier branch wins over one in a later branch.
                    foreach (var child in settings)
                    {
                        serviceSetting = GetServiceSettingRecursive(child.Children, settingName, settingId, settingType);
                        if (serviceSetting != null)
                        {
                            break;
                        }
                    }
                }
            }
            catch
            {

            }

            return serviceSetting;
        }

		/// <summary>
		/// Returns one project's services as comma-separated object texts without surrounding
		/// brackets, which the callers add. Each entry carries the owning project's name and id,
		/// and the service type's name and description joined by ": ".
		/// </summary>
		public static string? GenerateServicesJSON(ProjectViewModel project, ICollection<ParameterDefViewModel>? services)
		{
			// A null project or an empty collection gives null, which interpolates as nothing in
			// ListAvailableProjectsAsync.
			if(project == null || (services != null && services.Count == 0))
			{
				return null;
			}

			var context = BrilaTro.Helpers.Tools.GetContext();
			if (context == null)
			{
				return null;
            }

            // Looking up a service type id that is not loaded yields an empty type name and
            // description rather than failing the listing.
            var result = string.Join(",", services.Select(s => $"{{'id':{s.Id}, \r\n'name':'{s.Name}', \r\n'description':'{s.Description}', \r\n'info':'{s.Info}', \r\n'type':'{context.ServiceTypes?.FirstOrDefault(st => st.Id == s.ServiceTypeId)?.Name}: {context.ServiceTypes?.FirstOrDefault(st => st.Id == s.ServiceTypeId)?.Description}', \r\n'transactionCharge':{s.TotalCharge}, \r\n'documents':{s.DocumentCount}, \r\n'projectName':'{project.Name}', \r\n'projectId':{project.Id}}}")) ?? "";
			return result;
		}

		/// <summary>
		/// Pushes a page of type TPage as a new tab on the active navigation service, or on the
		/// first frame navigation service when none is active. The constraints tie each page type
		/// to the navigation parameter type it accepts.
		/// </summary>
		public static void PushTab<TPage, TNewNav>(TNewNav navpar, Microsoft.UI.Xaml.Media.Animation.NavigationTransitionInfo? transitionInfo = null) where TPage : Microsoft.UI.Xaml.Controls.Page, BrilaTro.Core.IGenericPage<TNewNav>, BrilaTro.Core.IGenericPage where TNewNav : BrilaTro.Core.ViewModels.CoreNavigationParameter, BrilaTro.Core.ICoreNavigationParameter, new()
		{
			var nav = BrilaTro.Core.NavigationService.ActiveNavigationService ?? BrilaTro.Core.NavigationService.FrameNavigation?.FirstOrDefault().Value;
			nav.PushTab<TPage, TNewNav>(navpar, transitionInfo);
		}

		/// <summary>
		/// Opens ServicePage for the service. It builds the same ProjectServiceNavigation as
		/// OpenServiceWizard, IsWizard set to true included, and differs only in the page type.
		/// </summary>
		public static void OpenServiceDetails(ProjectViewModel project, ParameterDefViewModel service, string userId)
		{
			PushTab<Views.ServicePage, BrilaTro.Common.ViewModels.ProjectServiceNavigation>(new BrilaTro.Common.ViewModels.ProjectServiceNavigation(userId) {
				Project = project, ServiceId = service.Id, IsWizard = true
            });
        }

		/// <summary>
		/// Opens ServiceWizardPage with the project, the service id and the given user id.
		/// CreateServiceAsync and OpenServiceWizardAsync both use it.
		/// </summary>
		public static void OpenServiceWizard(ProjectViewModel project, ParameterDefViewModel service, string userId)
		{
			PushTab<Views.ServiceWizardPage, BrilaTro.Common.ViewModels.ProjectServiceNavigation>(new BrilaTro.Common.ViewModels.ProjectServiceNavigation(userId) {
                Project = project, ServiceId = service.Id, IsWizard = true
            });
		}
	}
}
