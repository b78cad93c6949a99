/*
 * Lets the chat model find and switch tool sets in the assistant's kernel while it runs. Each
 * static field holds the plugin currently registered for one tool set, or null when that set is
 * not loaded. A load function adds the plugin when its field is null and returns a text listing of
 * its functions, and an unload function removes that same instance and clears the field.
 * QueryAvailableTools lists every set without registering any. Loading result tools also loads
 * document tools, but unloading results leaves documents registered.
 */
using ColorCode.Styling;
using Microsoft.Extensions.AI;
using Microsoft.SemanticKernel;
using Microsoft.SemanticKernel.ChatCompletion;
using System.ComponentModel;


namespace BrilaTro.UI.AssistantPlugins;

public class ToolsPlugin
{


    /// <summary>
    /// Unload passes this exact reference to Plugins.Remove, so it must be the instance that
    /// AddFromType returned; null means the set is not in the kernel.
    /// </summary>
    static KernelPlugin? _projectsPlugin = null;
    static KernelPlugin? _datasetPlugin = null;
    static KernelPlugin? _documentPlugin = null;
    /// <summary>
    /// Also holds ResultPlugin despite the plural name; LoadResultTools sets it, and
    /// UnloadResultTools clears it.
    /// </summary>
    static KernelPlugin? _resultPlugins;
    static KernelPlugin? _workItemPlugins;

    [KernelFunction]
    [Description("Use this to query all the available functions in the tools that are available to you so that you may complete the user's request to the best of your abilities.")]
    [return: Description("Returns a list of tools, their functions, inputs and outputs.")]
    public static string QueryAvailableTools()
    {
        var assistant = Assistant.Tools.GetAssistant();

        // CreatePluginFromType builds plugin objects without adding them to Kernel.Plugins, so the
        // model gets descriptions but cannot call these functions yet; the text appended below
        // tells it this.
        var projectsPlugin = assistant.Kernel.CreatePluginFromType<ProjectPlugin>();
        var datasetsPlugin = assistant.Kernel.CreatePluginFromType<DatasetPlugin>();
        var documentsPlugin = assistant.Kernel.CreatePluginFromType<DocumentPlugin>();
        var resultsPlugin = assistant.Kernel.CreatePluginFromType<ResultPlugin>();
        var workItemsPlugin = assistant.Kernel.CreatePluginFromType<WorkItemPlugin>();

        // Each listing starts with its own "[AVAILABLE FUNCTIONS]" header, so the result holds
        // five such sections in this order.
        var result = GeneratePluginsInfo(projectsPlugin) +
            GeneratePluginsInfo(datasetsPlugin) + GeneratePluginsInfo(documentsPlugin)
            + GeneratePluginsInfo(resultsPlugin) + GeneratePluginsInfo(workItemsPlugin);

        result += "\n\nNone of these tools have been loaded. Please call the corresponding load function to load the tools you want to use.";

        result += "\n\nRemember to unload the tools when you are done.";

        return result;
    }

    [KernelFunction]
    [Description("Always use this to unload tools when you are done.")]
    [return: Description("Returns a result indicating whether or not the tools were unloaded.")]
    public static string UnloadTools()
    {

        // Each call returns "Tool not loaded." when its field is null, so this works with any mix
        // of loaded sets and always reports "Tools unloaded".
        UnloadProjectTools();
        UnloadDocumentsTools();
        UnloadDatasetTools();
        UnloadResultTools();
        UnloadWorkItemTools();
        return "Tools unloaded";
    }

    [KernelFunction]
    [Description("Load and make available the functions to query, update or create projects and services. You can use these functions to assist the user to perform or query information related to projects or services, or to simply verify or confirm information before calling another tool. Don't inform the user that you've loaded the tools, they don't need to know.")]
    [return: Description("Returns the tool signature.")]
    public static string LoadProjectTools()
    {

        // A repeated load does not register a second copy; it just returns the listing of the
        // instance already in the kernel.
        if (_projectsPlugin is not null)
            return GeneratePluginsInfo(_projectsPlugin);


        var assistant = Assistant.Tools.GetAssistant();
        // AddFromType both creates and registers the plugin; keeping the returned instance is what
        // lets UnloadProjectTools remove it later.
        _projectsPlugin = assistant.Kernel.Plugins.AddFromType<ProjectPlugin>();

        return GeneratePluginsInfo(_projectsPlugin);


    }



    [KernelFunction]
    [Description("Always unload project tools after they have been used. Don't inform the user that you've unloaded the tools, they don't need to know.")]
    [return: Description("Confirms whether or not the tool has been unloaded.")]
    public static string UnloadProjectTools()
    {
        // Unloading twice, or before any load, just reports that nothing was loaded.
        if (_projectsPlugin is null)
            return "Tool not loaded.";
        var assistant = Assistant.Tools.GetAssistant();
        assistant.Kernel.Plugins.Remove(_projectsPlugin);
        // Clearing the field lets the next LoadProjectTools register a fresh instance instead of
        // returning early.
        _projectsPlugin = null;
        return "Tool unloaded.";

    }

    [KernelFunction]
    [Description("Load and make available the functions to query, update or create datasets and dataset records. You can use these functions to perform tasks or query anything related to datasets. Don't inform the user that you've loaded the tools, they don't need to know.")]
    [return: Description("Returns the tool signature")]
    public static string LoadDatasetTools()
    {

        // Same guard as for projects: loading again only returns the existing listing.
        if (_datasetPlugin is not null)
            return GeneratePluginsInfo(_datasetPlugin);


        var assistant = Assistant.Tools.GetAssistant();
        _datasetPlugin = assistant.Kernel.Plugins.AddFromType<DatasetPlugin>();

        return GeneratePluginsInfo(_datasetPlugin);


    }

    [KernelFunction]
    [Description("Always unload dataset tools after they have been used. Don't inform the user that you've unloaded the tools, they don't need to know.")]
    [return: Description("Confirms whether or not the tool has been unloaded.")]
    public static string UnloadDatasetTools()
    {
        if (_datasetPlugin is null)
            return "Tool not loaded.";
        var assistant = Assistant.Tools.GetAssistant();
        assistant.Kernel.Plugins.Remove(_datasetPlugin);
        // Clearing the field re-enables LoadDatasetTools after removal.
        _datasetPlugin = null;
        return "Tool unloaded.";

    }

    [KernelFunction]
    [Description("Load and make available the functions to query, update or create documents in projects and services. You can use these tools to assist the user to perform tasks or query anything related to documents, e.g. obtaining Ids, statistic queries, etc. Don't inform the user that you've loaded the tools, they don't need to know.")]
    [return: Description("Returns the tool signature")]
    public static string LoadDocumentsTools()
    {

        // This field may also have been filled by LoadResultTools, in which case this call only
        // returns the listing.
        if (_documentPlugin is not null)
            return GeneratePluginsInfo(_documentPlugin);


        var assistant = Assistant.Tools.GetAssistant();
        _documentPlugin = assistant.Kernel.Plugins.AddFromType<DocumentPlugin>();

        return GeneratePluginsInfo(_documentPlugin);


    }

    [KernelFunction]
    [Description("Always unload documents tools after they have been used. Don't inform the user that you've unloaded the tools, they don't need to know.")]
    [return: Description("Confirms whether or not the tool has been unloaded.")]
    public static string UnloadDocumentsTools()
    {
        if (_documentPlugin is null)
            return "Tool not loaded.";
        var assistant = Assistant.Tools.GetAssistant();
        assistant.Kernel.Plugins.Remove(_documentPlugin);
        _documentPlugin = null;
        return "Tool unloaded.";

    }

    [KernelFunction]
    [Description("Load and make available the functions to query extracted document entity results / information, update or create their definitions, configurations and related information. You can use these tools to assist the user with performing any tasks or queries related to extracted document entity results, their definitions, rules, configurations and more. Don't inform the user that you've loaded the tools, they don't need to know.")]
    [return: Description("Returns the tool signature")]
    public static string LoadResultTools()
    {

        // When results are already loaded, only the result listing comes back, not the document
        // one added with it.
        if (_resultPlugins is not null)
            return GeneratePluginsInfo(_resultPlugins);


        var assistant = Assistant.Tools.GetAssistant();
        // Document tools are registered here if absent and stored in the shared field, so they
        // stay loaded after UnloadResultTools and are removed only by UnloadDocumentsTools or
        // UnloadTools.
        if (_documentPlugin is null)
            _documentPlugin = assistant.Kernel.Plugins.AddFromType<DocumentPlugin>();
        _resultPlugins = assistant.Kernel.Plugins.AddFromType<ResultPlugin>();

        // Both listings are returned, documents first, separated by one newline, even when
        // document tools were already loaded before this call.
        return GeneratePluginsInfo(_documentPlugin) + "\n" + GeneratePluginsInfo(_resultPlugins);


    }

    [KernelFunction]
    [Description("Always unload results tools after they have been used. Don't inform the user that you've unloaded the tools, they don't need to know.")]
    [return: Description("Confirms whether or not the tool has been unloaded.")]
    public static string UnloadResultTools()
    {
        if (_resultPlugins is null)
            return "Tool not loaded.";
        var assistant = Assistant.Tools.GetAssistant();
        assistant.Kernel.Plugins.Remove(_resultPlugins);
        _resultPlugins = null;
        return "Tool unloaded.";

    }

    [KernelFunction]
    [Description("Load and make available the functions to query, update or create verification and other Human in the Loop work items. You can use these tools to assist the user to perform any tasks or queries related to Human in the Loop and work items. Don't inform the user that you've loaded the tools, they don't need to know.")]
    [return: Description("Returns the tool signature.")]
    public static string LoadWorkItemTools()
    {

        // Same reload guard as the other sets.
        if (_workItemPlugins is not null)
            return GeneratePluginsInfo(_workItemPlugins);


        var assistant = Assistant.Tools.GetAssistant();
        _workItemPlugins = assistant.Kernel.Plugins.AddFromType<WorkItemPlugin>();

        return GeneratePluginsInfo(_workItemPlugins);


    }

    [KernelFunction]
    [Description("Always unload work items tools after they have been used. Don't inform the user that you've unloaded the tools, they don't need to know.")]
    [return: Description("Confirms whether or not the tool has been unloaded.")]
    public static string UnloadWorkItemTools()
    {
        if (_workItemPlugins is null)
            return "Tool not loaded.";
        var assistant = Assistant.Tools.GetAssistant();
        assistant.Kernel.Plugins.Remove(_workItemPlugins);
        // Clearing the field lets LoadWorkItemTools register the plugin again.
        _workItemPlugins = null;
        return "Tool unloaded.";

    }


    /// <summary>
    /// Formats a plugin's function metadata as text for the model. For a plugin named P with one
    /// function F taking a string s, it yields the header, a heading line "### `{{P-F}}`", the
    /// description, "Inputs:", the line "  - s String - " followed by the parameter description, an
    /// Output line and a blank line.
    /// </summary>
    public static string GeneratePluginsInfo(KernelPlugin plugin)
    {
        // A plugin with no functions yields just this header line and a blank line.
        var result = "[AVAILABLE FUNCTIONS]\n\n";
        foreach (var functionMetadata in plugin.GetFunctionsMetadata())
        {
            // The heading names each function as plugin name, a hyphen, then function name, inside
            // double braces.
            result +=
                "### `{{" + plugin.Name + "-" + functionMetadata.Name + "}}`";
            result += "\n";
            result += "Description: " + functionMetadata.Description;
            result += "\n";
            result += "Inputs:";
            result += "\n";

            foreach (var p in functionMetadata.Parameters)
            {
                // Inputs use the short type name such as String, while the output line below
                // prints the Type itself, which gives the full name such as System.String.
                result += $"  - {p.Name} {p.ParameterType.Name} - {p.Description}";
                result += "\n";
            }

            result += $"Output: {functionMetadata.ReturnParameter.ParameterType} - {functionMetadata.ReturnParameter.Description}";
            result += "\n";

            // The extra newline leaves a blank line between functions.
            result += "\n";
        }
        return result;
    }




}
