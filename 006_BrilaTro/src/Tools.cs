/*
 * Shared helpers for a document-processing app. They search, filter and reshape trees of parameter
 * definitions, groups, documents and document parameters. They also work out service charges,
 * round-trip enum values through key/value pairs, encrypt and encode text, and classify files by
 * extension or content type. Most tree helpers come in pairs, one for a node and one for a
 * collection, that call each other to walk depth-first. IsMatch and IsMatchFilter are the single
 * matching rule behind GetChild, GetAllChildren, GetChildrenView, GetServices, GetResults and the
 * settings lookups. The state shared across calls is the enum-pair cache and the static category
 * and value-type lists.
 */
using BrilaTro.API;
using DorsaFen;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using ValueType = BrilaTro.API.ValueType;

namespace BrilaTro;

public static partial class Tools
{
    /// <summary>
    /// Cache from an enum type to its list of value/name pairs, filled by ConvertEnumToKeyValuePair
    /// the first time a type is seen and never cleared, so every later call for that type reuses
    /// the same list.
    /// </summary>
    private static readonly Dictionary<Type, List<KeyValueCheckPair<Enum, string>>> EnumDict = new();

    /// <summary>
    /// Exact names of settings and setting containers in a parameter-definition tree. GetSettings,
    /// GetSetting and IsSetting compare them with string.Equals, so case and spelling must match
    /// the stored Name.
    /// </summary>
    public const string RootSettingContainer = "Setting";
    public const string EnabledProcess = "Enabled";
    public const string ExecuteBeforeProcess = "ExecuteBeforeProcess";
    public const string ExecuteAfterProcess = "ExecuteAfterProcess";
    public const string ExecuteOnTrigger = "ExecuteOnTrigger";
    public const string BatchSize = "BatchSize";
    public const string DocumentProcessedStatus = "DocumentProcessedStatus";
    public const string AutoExecution = "AutoExecution";
    public const string ExecutionInterval = "ExecutionInterval";
    public const string ArchivingStrategy = "ArchivingStrategy";
    public const string ArchivingHardDelete = "ArchivingHardDelete";
    public const string Cloning = "Cloning";
    public const string CloningInterval = "CloningInterval";
    public const string CloningProject = "CloningProject";
    public const string CloningService = "CloningService";
    public const string CloningSettings = "CloningSettings";
    public const string Password = "Password";
    public const string RemoveComments = "RemoveComments";
    public const string ForcePdfImage = "ForcePdfImage";
    public const string ClientId = "ClientId";
    public const string ClientSecret = "ClientSecret";
    public const string TenantId = "TenantId";
    public const string RedirectUri = "RedirectUri";
    public const string WorkFlowDocument = "WorkFlowDocument";
    public const string WorkFlowShred = "WorkFlowShred";
    public const string WorkFlowAlgorithm = "WorkFlowAlgorithm";
    public const string WorkFlowGracePeriod = "WorkFlowGracePeriod";
    public const string WorkFlowCategory = "WorkFlowCategory";
    public const string WorkFlowVerifiedDocStatus = "WorkFlowVerifiedDocStatus";
    public const string WorkFlowRejectedDocStatus = "WorkFlowRejectedDocStatus";
    public const string WorkFlowCode = "WorkFlowCode";
    public const string WorkFlowWebHookEnabled = "WorkFlowWebHookEnabled";
    public const string WorkFlowReasonDataSet = "WorkFlowReasonDataSet";
    public const string WorkFlowGroup = "WorkFlowGroup";
    public const string WorkFlowRoles = "WorkFlowRoles";
    public const string PublishRerunRules = "PublishRerunRules";
    public const string PublishExecuteWorkFlowCode = "PublishExecuteWorkFlowCode";
    public const string PublishExecuteCustomCode = "PublishExecuteCustomCode";
    public const string PublishExecuteUtilities = "PublishExecuteUtilities";
    public const string PublishExecuteWebHooks = "PublishExecuteWebHooks";
    public const string AllowVerifyPublish = "AllowVerifyPublish";
    public const string AllowVerifyRerunAll = "AllowVerifyRerunAll";
    public const string AllowVerifyClassify = "AllowVerifyClassify";
    public const string AllowWorkflowFinalize = "AllowWorkflowFinalize";
    public const string CategoryLookupMethod = "CategoryLookupMethod";
    public const string MinClassificationConfidence = "MinClassificationConfidence";
    public const string ExcludeBlankPages = "ExcludeBlankPages";
    public const string PageStart = "PageStart";
    public const string PageEnd = "PageEnd";
    public const string ClassificationHeaderTemplate = "ClassificationHeaderTemplate";
    public const string ClassificationFooterTemplate = "ClassificationFooterTemplate";

    /// <summary>
    /// Full interface names kept as strings, so they can be compared with type names without
    /// referencing the interfaces themselves.
    /// </summary>
    public const string UtilityServiceFilter = "BrilaTro.Engines.IUtilityEngine";
    public const string RootServiceFilter = "BrilaTro.Engines.IRootService";
    public const string VerificationServiceFilter = "BrilaTro.Engines.IVerificationRuleService";

    public const string Extraction = "Extraction";
    public const string ExtractionResults = "ExtractionResults";

    /// <summary>
    /// Flat charge that GetCharge returns for system verifications flagged as a service when the
    /// provider is not "BrilaTro". It is a mutable static, so assigning it changes every later
    /// charge in the process.
    /// </summary>
    public static int BaseServiceChange = 2;

    /// <summary>
    /// Filter lists for IsMatch and the tree searches. Entries are nullable to match the nullable
    /// list parameters, and a node matches when its value is in the list. These lists are static
    /// and shared, so adding to one changes every query that passes it.
    /// </summary>
    public static List<ParameterDefinitionCategory?> ServiceAndDepParamDefCategories = new() { ParameterDefinitionCategory.Service, ParameterDefinitionCategory.Dependency, ParameterDefinitionCategory.Verification };
    public static List<ParameterDefinitionCategory?> ServiceParamDefCategories = new() { ParameterDefinitionCategory.Service, ParameterDefinitionCategory.Verification };
    public static List<ParameterDefinitionCategory?> ResultsCategories = new() { ParameterDefinitionCategory.Results };
    /// <summary>
    /// Unlike the other lists, this one holds non-nullable categories, so it cannot be handed to
    /// IsMatch's nullable list parameters as it stands.
    /// </summary>
    public static List<ParameterDefinitionCategory> ChargableCategories = new() { ParameterDefinitionCategory.Service, ParameterDefinitionCategory.Verification };
    public static List<ParameterDefinitionCategory?> DependencyParamDefCategories = new() { ParameterDefinitionCategory.Dependency };
    public static List<ValueType?> DependencyValueTypes = new() { ValueType.ServiceType, ValueType.Service };
    public static List<ParameterDefinitionCategory?> SettingParamDefCategories = new() { ParameterDefinitionCategory.Setting };
    public static List<ParameterDefinitionCategory?> WizardChildCategories = new() { ParameterDefinitionCategory.Setting, ParameterDefinitionCategory.PreProcessor, ParameterDefinitionCategory.PostProcessor, ParameterDefinitionCategory.Processor };
    public static List<ValueType?> ServiceValueType = new() { ValueType.Service };
    public static List<ValueType?> ServiceValueTypes = new() { ValueType.ServiceType, ValueType.Service };
    public static List<ValueType?> ServiceValueTypesAndNone = new() { ValueType.None, ValueType.ServiceType, ValueType.Service };
    public static List<ValueType?> SettingContainerValueType = new() { ValueType.None };

    private const string Digits = "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz";
    /// <summary>
    /// Namespace that TestEnumToKeyValuePair scans for enums, and the first folder under the temp
    /// path in GetTempStorageBase.
    /// </summary>
    private const string SystemBase = "DorsaFen";

    /// <summary>
    /// Picks a glyph string for a file extension. The input is normalised by MakeExtention, so
    /// "PDF", ".pdf" and "pdf" all match the ".pdf" case. A full file name such as "a.pdf" becomes
    /// ".a.pdf", matches nothing and falls to the default. An unlisted extension returns the same
    /// string as the Word group.
    /// </summary>
    public static string GetFileTypeGlyph(string filetype)
    {
        // Null or empty input gets its own glyph and never reaches MakeExtention, which would
        // otherwise turn it into ".".
        if (string.IsNullOrEmpty(filetype))
            return "\uE9CE";

        var ext = MakeExtention(filetype);
        switch (ext)
        {
            case ".pdf":
                return "\uEA90";

            case ".txt":
                return "\uE8E4";

            case ".png":
            case ".jpg":
            case ".gif":
            case ".bmp":
            case ".tiff":
            case ".jpeg":
                return "\uEB9F";

            case ".xml":
            case ".json":
            case ".html":
                return "\uE943";

            case ".xls":
            case ".csv":
            case ".xlsx":
                return "\uE80A";

            case ".doc":
            case ".rtf":
            case ".docx":
                return "\uE9F9";

            case ".ppt":
            case ".pptx":
                return "\uE173";

            case ".mp3":
            case ".wav":
            case ".ogg":
            case ".snd":
            case ".flac":
                return "\uE8D6";

            case ".mp4":
            case ".avi":
            case ".flv":
            case ".mpeg":
                return "\uE714";

            case ".tar":
            case ".zip":
            case ".7z":
                return "\uE799";

            default:
                return "\uE9F9";
        }
    }

    /// <summary>
    /// Same idea as GetFileTypeGlyph, but keyed on a MIME content type. The value is lower-cased
    /// before matching, so "Application/PDF" matches. A type carrying parameters, such as
    /// "text/plain; charset=utf-8", matches no case and gets the default glyph.
    /// </summary>
    public static string GetContentTypeGlyph(string contenttype)
    {
        if (string.IsNullOrEmpty(contenttype))
            return "\uE9CE";

        switch (contenttype.ToLower())
        {
            // Application Content Types (PDF, Word, Json, etc.)
            case "application/pdf":
                return "\uEA90";

            case "text/vcard":
                return "\uE779";

            // Images
            case "image/tiff":
            case "image/jpeg":
            case "image/png":
            case "image/gif":
            case "image/vnd.microsoft.icon":
                return "\uEB9F";

            // Text
            case "text/html":
                return "\uE8E3";

            case "text/plain":
                return "\uE8E4";

            // XML and JSON (application/xml, application/json, etc.)
            case "application/xml":
            case "text/css":
            case "text/cmd":
            case "text/xml":
            case "application/soap+xml":
            case "application/atom+xml":
            case "application/json":
            case "application/json-patch+json":
            case "application/javascript":
            case "application/postscript":
            case "application/ecmascript":
            case "application/xml-dtd":
                return "\uE943";

            case "application/ogg":
            case "audio/mpeg":
            case "audio/wave":
            case "audio/ogg":
            case "audio/mp4":
            case "audio/x-wav":
            case "audio/vorbis":
            case "audio/vnd.wave":
            case "audio/x-ms-wma":
                return "\uE8D6";

            // videos
            case "video/mpeg":
            case "video/webm":
            case "video/ogg":
            case "video/mp4":
            case "video/x-flv":
            case "video/x-ms-wmv":
                return "\uE714";

            case "text/csv": return "\uE80A";
            case "application/vnd.ms-excel": return "\uE80A";

            case "application/msword":
            case "application/vnd.openxmlformats-officedocument.wordprocessingml.document": return "\uE9F9";

            case "application/vnd.ms-powerpoint": return "\uE173";

            case "application/zip":
            case "application/x-gzip":
            case "application/x-tar":
            case "application/x-rar-compressed":
            case "application/x-www-form-urlencoded": return "\uE799";

            default:
                return "\uE9F9";
        }
    }

    /// <summary>
    /// Round-trips every value of every enum found in two namespaces through
    /// ConvertEnumToKeyValuePair and ConvertEnumBackFromKeyValuePair. The first scan reads
    /// namespace SystemBase in the assembly that declares AddressField. The second reads namespace
    /// "BrilaTro" in the assembly that declares DocumentStatus.
    /// </summary>
    public static void TestEnumToKeyValuePair()
    {
        // check the enums
        var enumtypes = typeof(DorsaFen.AddressField).GetTypeInfo().Assembly.GetTypes().Where(t => t.Namespace == SystemBase && t.IsEnum).ToList();
        var others = typeof(BrilaTro.API.DocumentStatus).GetTypeInfo().Assembly.GetTypes().Where(t => t.Namespace == "BrilaTro" && t.IsEnum).ToList();
        TestEnumToKeyValuePair(enumtypes);
        TestEnumToKeyValuePair(others);
    }

    /// <summary>
    /// For each enum type, each declared value is turned into its pair and back with no target
    /// type, then compared to the original with object.Equals. Any exception in either conversion
    /// stops the loop.
    /// </summary>
    private static void TestEnumToKeyValuePair(List<Type> enumtypes)
    {
        foreach (var enumtype in enumtypes)
        {
            var vals = Enum.GetValues(enumtype);
            foreach (var enumval in vals)  // an enum
            {
                var newenumval = ConvertEnumBackFromKeyValuePair(ConvertEnumToKeyValuePair(enumval), null);
                var boolval = object.Equals(enumval, newenumval);
            }
        }
    }

    /// <summary>
    /// Turns an enum value into the cached KeyValueCheckPair whose key is the value and whose text
    /// is its ToString name. Null and non-enum values are returned unchanged, so callers can pass
    /// any object through.
    /// </summary>
    public static object ConvertEnumToKeyValuePair(object value)
    {
        if(value == null)
        {
            return value;
        }

        if (value is Enum enumval)
        {
            var type = value.GetType();

            // The pair list is built once per enum type and stored in EnumDict. Later calls return
            // pair objects from that same list.
            List<KeyValueCheckPair<Enum, string>> kvs;
            if(EnumDict.ContainsKey(type))
            {
                kvs = EnumDict[type];
            }
            else
            {
                // Enum.GetValues yields each declared member. A value that is not declared, such
                // as a combination of flag members, has no pair in the list, so Find yields the
                // default for the pair type.
                kvs = Enum.GetValues(type).Cast<Enum>()
                     .ToList()
                     .ConvertAll(v => new KeyValueCheckPair<Enum, string>(v, $"{v}"));
                EnumDict.Add(type, kvs);
            }

            var kv = kvs.Find(kv => object.Equals(kv.Key, enumval));
            return kv;
        }

        return value;
    }

    /// <summary>
    /// Reverses ConvertEnumToKeyValuePair. A null value returns null. Anything implementing
    /// IKeyValueCheck returns its GetKey() result, and targetType is ignored on that path. Other
    /// values are checked by reflection, and anything not recognised is returned unchanged.
    /// </summary>
    public static object ConvertEnumBackFromKeyValuePair(object value, Type targetType)
    {
        if (value == null)
        {
            return value;
        }

        if (value is IKeyValueCheck key)
        {
            return key.GetKey();
        }

        var type = value.GetType();
        // Recognises a generic type named KeyValueCheckPair with exactly two type arguments. The
        // first argument must be an enum or Enum itself, and the second must be string. Only then
        // is the Key property read.
        if (type.IsGenericType && type.Name.StartsWith("KeyValueCheckPair`", StringComparison.InvariantCultureIgnoreCase) && type.GenericTypeArguments.Length == 2)
        {
            var t1 = type.GenericTypeArguments[0];
            if (t1.IsEnum || t1 == typeof(Enum) || t1.BaseType == typeof(Enum))
            {
                var t2 = type.GenericTypeArguments[1];
                if (t2 == typeof(string))
                {
                    var pi = type.GetProperty("Key", BindingFlags.Public | BindingFlags.Instance);
                    var evalue = pi.GetValue(value);
                    // With a target type the key goes through Convert.ChangeType, so passing
                    // typeof(int) turns an enum key into its underlying number. Without one, the
                    // enum key is returned as is.
                    if (targetType != null)
                        return System.Convert.ChangeType(evalue, targetType);
                    else
                        return evalue;

                }
            }
        }

        return value;
    }




    /// <summary>
    /// Default text for a new value of the given type. ServiceType returns "0", since the
    /// interpolated constant 0 formats as "0". Enum returns the first option from the JSON in data,
    /// or, when data is blank, the first value found by valueTypeName. Every other value type
    /// returns null.
    /// </summary>
    public static string GetDefaultValue(ValueType valueType, string valueTypeName = null, string data = null)
    {
        switch (valueType)
        {
            case ValueType.ServiceType:
                return $"{0}";
                
            case ValueType.Enum:
                // Non-blank data is trusted on its own. If it parses to no option, the result is
                // null and FallbackIfDataIsEmpty is not tried.
                if(!string.IsNullOrWhiteSpace(data))
                {
                    return GetFirstOptionFromEnumData(data);
                }

                return FallbackIfDataIsEmpty(valueTypeName);
        }

        return null;
    }

    /// <summary>
    /// Tries two library lookups by type name in turn and returns the first element of the first
    /// non-empty result. Exceptions from either lookup are swallowed, so an unknown name gives null
    /// instead of throwing.
    /// </summary>
    public static string FallbackIfDataIsEmpty(string valueTypeName)
    {
        try
        {
            var enumvalues = DorsaFen.Utilities.GetEnumValues(valueTypeName);
            if (enumvalues != null && enumvalues.Any())
                return enumvalues.First();
        }
        catch { }

        try
        {
            var enumoptions = new DorsaFen.EnumOptions(valueTypeName);
            if (enumoptions.Options != null && enumoptions.Options.Any())
                return enumoptions.Options.First();
        }
        catch { }

        return null;
    }

    /// <summary>
    /// Reads the first option from JSON enum data in either of two shapes. For
    /// {"Options":["A","B"]} the result is "A". For {"Colors":{"Options":["Red"]}} the result is
    /// "Red", taken from the first named entry that has a non-empty Options array. Parse errors,
    /// and a root that is not an object (where the string indexer throws), both return null.
    /// </summary>
    public static string GetFirstOptionFromEnumData(string data)
    {
        if (string.IsNullOrWhiteSpace(data))
            return null;

        try
        {
            var node = JsonNode.Parse(data);
            if (node == null) return null;

            // Case 0: Root is EnumOptions { "Options": [ ... ] }
            if (node["Options"] is JsonArray root && root.Count > 0)
            {
                var first = root[0];
                // JsonNode.ToString gives the bare text for a string value, so "A" comes back
                // without quotes. A number gives its digits, and a JSON null element gives null.
                return first?.ToString();
            }

            // Case 2: Root is object of named EnumOptions
            if (node is JsonObject obj)
            {
                // Entries are visited in document order, and entries whose value is not an object
                // with a non-empty Options array are skipped.
                foreach (var (_, value) in obj)
                {
                    if (value is JsonObject options &&
                        options.TryGetPropertyValue("Options", out var opts) &&
                        opts is JsonArray arr &&
                        arr.Count > 0)
                    {
                        var first = arr[0];
                        return first?.ToString();
                    }
                }
            }
        }
        catch
        {
            return null;
        }

        return null;
    }

    /// <summary>
    /// Flattens a group list to two levels: each group is followed directly by its children.
    /// Grandchildren are not added. The items are the same objects, not copies.
    /// </summary>
    public static ObservableCollection<GroupViewModel> MakeLinear(ObservableCollection<GroupViewModel> groups)
    {
        if (groups == null)
            return null;

        ObservableCollection<GroupViewModel> newgroups = new();
        foreach (var group in groups)
        {
            newgroups.Add(group);
            if (group.Children != null)
                foreach (var child in group.Children)
                {
                    newgroups.Add(child);
                }
        }

        return newgroups;
    }

    /// <summary>
    /// Finds a group by id among the top groups and their direct children, checking each parent
    /// before its children. Deeper levels are not searched.
    /// </summary>
    public static GroupViewModel GetGroup(ObservableCollection<GroupViewModel> groups, int? id)
    {
        if (groups == null)
            return null;

        foreach (var group in groups)
        {
            if (group.Id == id)
                return group;

            if (group.Children != null)
                foreach (var child in group.Children)
                {
                    if (child.Id == id)
                        return child;
                }
        }

        return null;
    }

    /// <summary>
    /// Counts checked groups over two levels. A child is counted only by its own IsChecked, not by
    /// its parent's.
    /// </summary>
    public static int GetCheckedCount(ObservableCollection<GroupViewModel> groups)
    {
        var count = 0;

        if (groups == null)
            return count;

        foreach (var group in groups)
        {
            if (group.UX.IsChecked)
                count++;

            if (group.Children != null)
                foreach (var child in group.Children)
                {
                    if (child.UX.IsChecked)
                        count++;
                }
        }

        return count;
    }

    /// <summary>
    /// Collects checked groups over two levels. An unchecked child is still included when its
    /// parent is a checked Tenant group and the parent has the IsAdmin, IsOwner or IsPartner flag
    /// set. Example: a checked tenant with IsOwner set and two unchecked children yields all three.
    /// </summary>
    public static ObservableCollection<GroupViewModel> GetChecked(ObservableCollection<GroupViewModel> groups)
    {
        if (groups == null)
            return null;

        ObservableCollection<GroupViewModel> newgroups = new();
        foreach (var group in groups)
        {
            if (group.UX.IsChecked)
                newgroups.Add(group);

            if (group.Children != null)
                foreach (var child in group.Children)
                {
                    if (child.UX.IsChecked)
                        newgroups.Add(child);
                    else if (group.UX.IsChecked && group.Type == GroupType.Tenant)
                    {
                        if (group.IsAdmin || group.IsOwner || group.IsPartner)
                            newgroups.Add(child);
                    }
                }
        }

        return newgroups;
    }

    /// <summary>
    /// Convenience form keyed on the group's Id. A null group passes a null id.
    /// </summary>
    public static bool IsChecked(ObservableCollection<GroupViewModel> groups, GroupViewModel group)
    {
        return IsChecked(groups, group?.Id);
    }

    /// <summary>
    /// Same rule as GetChecked for a single id. The id counts as checked if a top group with it is
    /// checked, or a child with it is checked, or a child with it sits under a checked Tenant
    /// parent with admin, owner or partner rights. Every match is tried until one returns true.
    /// </summary>
    public static bool IsChecked(ObservableCollection<GroupViewModel> groups, int? groupId)
    {
        if (groups == null)
            return false;

        foreach (var group in groups)
        {
            if (group.Id == groupId)
            {
                if (group.UX.IsChecked)
                    return true;
            }

            if (group.Children != null)
                foreach (var child in group.Children)
                {
                    if (child.Id == groupId)
                    {
                        if (child.UX.IsChecked)
                            return true;

                        if (group.UX.IsChecked && group.Type == GroupType.Tenant)
                        {
                            if (group.IsAdmin || group.IsOwner || group.IsPartner)
                                return true;
                        }
                    }
                }
        }

        return false;
    }

    /// <summary>
    /// Maps each definition Id to a constant-style name built from the path of names above it.
    /// Nodes in the Results, DataSet, Setting, Service or Dependency categories are added, and
    /// recursion carries their name down as the prefix. Other categories are neither added nor
    /// descended, so their whole subtree is left out. Dictionary.Add throws if the same Id appears
    /// twice.
    /// </summary>
    public static void BuildConstantDictionary(Dictionary<int, string> constdict, ParameterDefViewModel item, ParameterDefViewModel parent, string prefix = null)
    {
        if (item == null)
            return;

        var name = (string)null;
        // For layout groupings (Page, Form, Cluster, Table, Column, Row) with a non-blank Info,
        // Info replaces the name and the prefix is dropped, so the chain of names restarts at that
        // node.
        if (item.Grouping == GroupingType.Page || item.Grouping == GroupingType.Form || item.Grouping == GroupingType.Cluster || item.Grouping == GroupingType.Table || item.Grouping == GroupingType.Column || item.Grouping == GroupingType.Row)
        {
            if (!string.IsNullOrWhiteSpace(item.Info))
            {
                prefix = null;
                name = item.Info;
            }
        }

        if (string.IsNullOrWhiteSpace(name))
        {
            name = item.Name;
        }

        // With prefix "Invoice" and name "Total", the raw text is "Invoice_Total". With no prefix
        // it is "_Total", and the Trim('_') on MakeFieldName's result strips underscores left at
        // either end.
        var output = Utilities.MakeFieldName($"{prefix}_{name}").Trim('_');
        if (item.Category == ParameterDefinitionCategory.Results 
            || item.Category == ParameterDefinitionCategory.DataSet 
            || item.Category == ParameterDefinitionCategory.Setting 
            || item.Category == ParameterDefinitionCategory.Service
            || item.Category == ParameterDefinitionCategory.Dependency)
        {
            constdict.Add(item.Id, output);

            // The node's own output becomes the prefix of its children, so names grow level by
            // level.
            BuildConstantDictionary(constdict, item, item.Children, output);
        }
    }

    /// <summary>
    /// Applies the per-node builder to each item in stored order, passing the same prefix to every
    /// sibling.
    /// </summary>
    public static void BuildConstantDictionary(Dictionary<int, string> constdict, ParameterDefViewModel parent, ObservableCollection<ParameterDefViewModel> items, string prefix = null)
    {
        if (items == null)
            return;

        foreach (var item in items)
        {
            BuildConstantDictionary(constdict, item, parent, prefix);
        }
    }

    public static Dictionary<int, string> GetConstantDictionary(ObservableCollection<ParameterDefViewModel> items)
    {
        var constdict = new Dictionary<int, string>();

        if (items == null)
            return constdict;

        // A null parent is passed, and the items collection selects the collection overload.
        BuildConstantDictionary(constdict, null, items, null);

        return constdict;
    }

    public static Dictionary<int, string> GetConstantDictionary(ParameterDefViewModel item)
    {
        var constdict = new Dictionary<int, string>();

        if (item == null)
            return constdict;

        // The cast to ParameterDefViewModel is needed, because a bare null could bind to either
        // the node or the collection overload. The cast selects the single-node builder.
        BuildConstantDictionary(constdict, item, (ParameterDefViewModel)null, null);

        return constdict;
    }

    /// <summary>
    /// Picks the active charge for a service type whose period contains dt, where FromDate is
    /// inclusive and a null ToDate means open-ended. When several periods overlap, LastOrDefault
    /// takes the last one in the collection's order, so that order decides which charge wins.
    /// </summary>
    public static ServiceTypeChargeViewModel GetEffectiveCharge(ObservableCollection<ServiceTypeChargeViewModel> stcharges, int serviceTypeId, DateTime dt)
    {
        return stcharges.Where(c => c.ServiceTypeId == serviceTypeId && c.Status == ChargeStatus.Active && dt >= c.FromDate && (dt <= c.ToDate || c.ToDate == null)).LastOrDefault();
    }

    /// <summary>
    /// Same selection as for service types, keyed on ServiceId.
    /// </summary>
    public static ServiceChargeViewModel GetEffectiveCharge(ObservableCollection<ServiceChargeViewModel> servicecharges, int serviceId, DateTime dt)
    {
        return servicecharges.Where(c => c.ServiceId == serviceId && c.Status == ChargeStatus.Active && dt >= c.FromDate && (dt <= c.ToDate || c.ToDate == null)).LastOrDefault();
    }

    public static decimal GetEffectiveChargeValue(ServiceTypeViewModel st, ObservableCollection<ServiceTypeChargeViewModel> stcharges, DateTime dt)
    {
        // Falls back in steps: the dated charge, then the service type's own Charge, then 1.
        // Example: no active period and a null st.Charge give 1. The st argument must not be null,
        // since st.Id is read first.
        return GetEffectiveCharge(stcharges, st.Id, dt)?.Charge ?? st.Charge ?? decimal.One;
    }

    public static decimal GetEffectiveChargeValue(ObservableCollection<ServiceChargeViewModel> servicecharges, int serviceId, DateTime dt)
    {
        // A service with no active charge period costs 0, not 1 as for service types.
        return GetEffectiveCharge(servicecharges, serviceId, dt)?.Charge ?? 0;
    }

    public static decimal GetEffectiveChargeValue(ObservableCollection<ServiceTypeChargeViewModel> stcharges, ObservableCollection<ServiceChargeViewModel> servicecharges, ServiceTypeViewModel st, ParameterDefViewModel stpd, DateTime dt)
    {
        // Total charge is the service type part plus the service part. The definition's Id is used
        // as the service id. Example: service type falls back to 1 and the service has a 0.5
        // charge, giving 1.5.
        return GetEffectiveChargeValue(st, stcharges, dt) + GetEffectiveChargeValue(servicecharges, stpd.Id, dt);
    }

    /// <summary>
    /// A System verification flagged Service is charged at a flat BaseServiceChange, except with
    /// the "BrilaTro" provider, which is charged 0. Otherwise the charge depends on a service being
    /// present, and it is taken at the verification's date.
    /// </summary>
    public static decimal GetCharge(ParameterDefViewModel service, ServiceTypeViewModel st, VerificationViewModel v, ObservableCollection<ServiceTypeChargeViewModel> stcharges, ObservableCollection<ServiceChargeViewModel> servicecharges)
    {
        if (v.Type == VerificationType.System && v.Status.HasFlag(VerificationStatus.Service))
        {
            if (string.Equals(v.Provider, "BrilaTro", StringComparison.InvariantCultureIgnoreCase))
                return 0;
            
            return BaseServiceChange;
        }

        // From here the charge applies to non-system verifications and is taken at the
        // verification's DT. A null service costs 0 before st or the charge lists are touched.
        if (service == null)
            return 0;

        return GetEffectiveChargeValue(stcharges, servicecharges, st, service, v.DT);
    }

    /// <summary>
    /// System verifications with the Service flag are always chargeable. Any other verification
    /// must be of type Service and have a service id, a status and a service document id. Even
    /// then, one flagged Bypassed without the Service flag is not charged. Example: Service type
    /// with status Bypassed only gives false, and Bypassed plus Service gives true.
    /// </summary>
    public static bool IsChargeable(VerificationType? type, VerificationStatus? status, int? serviceId, int? serviceDocId)
    {
        if (type == VerificationType.System && status != null && status.Value.HasFlag(VerificationStatus.Service))
            return true;

        if (type != VerificationType.Service)
            return false;

        if (serviceId == null)
            return false;

        if (status == null)    
            return false;

        if (serviceDocId == null)
            return false;

        if (status.Value.HasFlag(VerificationStatus.Bypassed) && !status.Value.HasFlag(VerificationStatus.Service))
            return false;

        return true;
    }

    /// <summary>
    /// A null verification is not chargeable; otherwise its four fields go through the rule above.
    /// </summary>
    public static bool IsChargeable(VerificationViewModel v)
    {
        if (v == null)
            return false;

        return IsChargeable(v.Type, v.Status, v.ServiceId, v.ServiceDocId);
    }

    /// <summary>
    /// The single matching rule for parameter definitions. Deleted definitions never match. A null
    /// or empty criterion, or a list holding only nulls, matches anything. The name must be equal
    /// exactly, including case. All given criteria must hold together. The pd argument must not be
    /// null.
    /// </summary>
    public static bool IsMatch(ParameterDefViewModel pd, string name = null, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null, List<Availability?> avl = null, int? classId = null)
    {
        if (pd.Status == ParameterDefinitionStatus.Deleted)
            return false;

        // Null entries are removed first. This is what lets the single-value IsMatchFilter
        // overload wrap a null criterion in a list and still mean "any".
        categories = categories?.Where(r => r != null).ToList();
        groupings = groupings?.Where(r => r != null).ToList();
        vts = vts?.Where(r => r != null).ToList();
        avl = avl?.Where(r => r.HasValue).ToList();

        if ((string.IsNullOrWhiteSpace(name) || string.Equals(name, pd.Name))
            && (categories == null || categories.Count == 0 || categories.Contains(pd.Category)) &&
            (groupings == null || groupings.Count == 0 || groupings.Contains(pd.Grouping)) &&
            (vts == null || vts.Count == 0 || vts.Contains(pd.ValueType)) &&
            (avl == null || avl.Count == 0 || avl.Contains(pd.Availability)) &&
            (classId == null || classId == pd.ClassId))
            return true;

        return false;
    }

    /// <summary>
    /// Adds an optional id filter to IsMatch. When the filter collection is non-empty, a match also
    /// needs a filter entry with the same Id. An empty or null filter leaves the IsMatch result
    /// alone.
    /// </summary>
    public static bool IsMatchFilter(ParameterDefViewModel pd, string name = null, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null, List<Availability?> avl = null, int? classId = null, ICollection<ParameterDefViewModel> filter = null)
    {
        var isMatch = IsMatch(pd, name, categories, groupings, vts, avl, classId);
        if(isMatch && filter != null && filter.Count > 0)
        {
            isMatch = filter.Where(r => r.Id == pd.Id).Any();
        }
        return isMatch;
    }

    /// <summary>
    /// Wraps each single criterion in a one-item list. A null criterion becomes a list of one null,
    /// which IsMatch strips to empty, so a null here means "any".
    /// </summary>
    public static bool IsMatchFilter(ParameterDefViewModel pd, string name = null, ParameterDefinitionCategory? category = null, GroupingType? grouping = null, ValueType? vt = null, Availability? avl = null, int? classId = null, ICollection<ParameterDefViewModel> filter = null)
    {
        return IsMatchFilter(pd, name, new List<ParameterDefinitionCategory?> { category }, new List<GroupingType?> { grouping }, new List<ValueType?> { vt }, new List<Availability?> { avl }, classId, filter);
    }

    /// <summary>
    /// Depth-first search by Id, checking the node before its children. Status is not checked, so
    /// deleted definitions are found too. A null id returns null straight away.
    /// </summary>
    public static ParameterDefViewModel GetChild(this ParameterDefViewModel item, int? id)
    {
        if (id == null)
            return null;

        if (item == null)
            return null;

        if (item.Id == id)
            return item;

        return GetChild(item.Children, id);
    }

    /// <summary>
    /// Searches each item's subtree in stored order and returns the first hit, so an Id found
    /// earlier in the list wins over a repeat later.
    /// </summary>
    public static ParameterDefViewModel GetChild(this ICollection<ParameterDefViewModel> items, int? id)
    {
        if (id == null)
            return null;

        if (items == null)
            return null;

        foreach (var item in items)
        {
            var found = GetChild(item, id);
            if (found != null)
                return found;
        }

        return null;
    }

    /// <summary>
    /// Returns the first definition in pre-order that passes IsMatch, starting with the node
    /// itself. Children are visited in stored order, not sorted, so with two matches the earlier
    /// sibling wins.
    /// </summary>
    public static ParameterDefViewModel GetChild(this ParameterDefViewModel item, string name = null, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null, List<Availability?> avl = null, int? classId = null)
    {
        if (item == null)
            return null;

        // matching is fine for GetChild
        if (IsMatch(item, name, categories, groupings, vts, avl, classId))
            return item;

        return GetChild(item.Children?.ToList(), name, categories, groupings, vts, avl, classId);
    }

    /// <summary>
    /// Goes through the list in order and returns the first subtree that yields a match.
    /// </summary>
    public static ParameterDefViewModel GetChild(this List<ParameterDefViewModel> items, string name = null, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null, List<Availability?> avl = null, int? classId = null)
    {
        if (items == null)
            return null;

        foreach (var item in items)
        {
            var child = GetChild(item, name, categories, groupings, vts, avl, classId);
            if (child != null)
                return child;
        }

        return null;
    }

    /// <summary>
    /// True if either the category is Service or Verification, or the value type is ServiceType or
    /// Service; one of the two is enough. IsWizardService instead needs category Service and a
    /// service value type together.
    /// </summary>
    public static bool IsService(ParameterDefViewModel stpd)
    {
        if (ServiceParamDefCategories.Contains(stpd.Category))
            return true;

        if (ServiceValueTypes.Contains(stpd.ValueType))
            return true;

        return false;
    }

    /// <summary>
    /// Collects every node in the subtree that the predicate accepts, the node itself first. The
    /// predicate also gets the remaining depth, which drops by one per level and stays null when no
    /// depth is given, so the predicate decides how depth limits apply.
    /// </summary>
    public static List<ParameterDefViewModel> GetAllChildren(ParameterDefViewModel item, Func<ParameterDefViewModel, int?, bool> predicate, int? depth = null)
    {
        var all = new List<ParameterDefViewModel>();
        if (item == null)
            return all;

        if (predicate(item, depth))
            all.Add(item);

        all.SafeAddRange(GetAllChildren(item.Children, predicate, depth == null ? null : depth - 1));

        return all;
    }

    /// <summary>
    /// Siblings are visited sorted by Category, then Index, then Name, so the result order follows
    /// that sort and not the stored order.
    /// </summary>
    public static List<ParameterDefViewModel> GetAllChildren(ICollection<ParameterDefViewModel> items, Func<ParameterDefViewModel, int?, bool> predicate, int? depth = null)
    {
        var all = new List<ParameterDefViewModel>();
        if (items == null)
            return all;

        foreach (var item in items.OrderBy(i => i.Category).ThenBy(i => i.Index).ThenBy(i => i.Name))
        {
            all.SafeAddRange(GetAllChildren(item, predicate, depth));
        }

        return all;
    }

    /// <summary>
    /// Collects nodes that match and are within depth, the node first and then its sorted children.
    /// The depth drops by one per level, so with depth 1 a node and its direct children can match
    /// but grandchildren cannot. Recursion still walks the whole subtree.
    /// </summary>
    public static List<ParameterDefViewModel> GetAllChildren(ParameterDefViewModel item, string name = null, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null, List<Availability?> avl = null, int? depth = null, int? classId = null)
    {
        var all = new List<ParameterDefViewModel>();
        if (item == null)
            return all;

        // matching is fine for finding all children 
        if (IsMatch(item, name, categories, groupings, vts) && (depth == null || depth >= 0))
            all.Add(item);

        all.SafeAddRange(GetAllChildren(item.Children, name, categories, groupings, vts, avl, depth == null ? null : depth - 1, classId));

        return all;
    }

    /// <summary>
    /// Runs the single-node collector on each item in Category, Index, Name order and joins the
    /// results.
    /// </summary>
    public static List<ParameterDefViewModel> GetAllChildren(List<ParameterDefViewModel> items, string name = null, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null, List<Availability?> avl = null, int? depth = null, int? classId = null)
    {
        var all = new List<ParameterDefViewModel>();
        if (items == null)
            return all;

        foreach (var item in items.OrderBy(i => i.Category).ThenBy(i => i.Index).ThenBy(i => i.Name))
        {
            all.SafeAddRange(GetAllChildren(item, name, categories, groupings, vts, avl, depth, classId));
        }

        return all;
    }

    /// <summary>
    /// Main subtree collector behind GetServices and GetSettings. A node is added when it passes
    /// IsMatchFilter and is within depth, unless includeRoot is false. With alwaysTraverse false,
    /// descent continues only below a matching node or the starting node. That is the node reached
    /// with callcount 0, which is treated as found.
    /// </summary>
    public static ObservableCollection<ParameterDefViewModel> GetAllChildren(ParameterDefViewModel item, string name = null, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null, List<Availability?> avl = null, int? depth = null, int? classId = null, int callcount = 0, bool includeRoot = true, bool alwaysTraverse = true, ICollection<ParameterDefViewModel> filter = null)
    {
        var all = new ObservableCollection<ParameterDefViewModel>();
        if (item == null)
            return all;

        var foundone = callcount == 0;
        if (IsMatchFilter(item, name, categories, groupings, vts, avl, classId, filter) && (depth == null || depth >= 0))
        {
            foundone = true;
            if (includeRoot)
                all.Add(item);
        }

        // callcount is raised before the recursive call, so every level below the start sees a
        // non-zero count and needs its own match to keep descending when alwaysTraverse is false.
        if (alwaysTraverse || foundone)
            all.SafeAddRange(GetAllChildren(item.Children, name, categories, groupings, vts, avl, depth == null ? null : depth - 1, classId, ++callcount, alwaysTraverse, filter));

        return all;
    }

    /// <summary>
    /// Collection side of the collector. Each item is processed with includeRoot true, and the
    /// count grows with every item, so no item in a collection counts as the start. The given name
    /// has no default here, unlike the single-node overload.
    /// </summary>
    public static ObservableCollection<ParameterDefViewModel> GetAllChildren(ICollection<ParameterDefViewModel> items, string name, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null, List<Availability?> avl = null, int? depth = null, int? classId = null, int callcount = 0, bool alwaysTraverse = true, ICollection<ParameterDefViewModel> filter = null)
    {
        var all = new ObservableCollection<ParameterDefViewModel>();
        if (items == null)
            return all;

        foreach (var item in items.OrderBy(i => i.Category).ThenBy(i => i.Index).ThenBy(i => i.Name))
        {
            all.SafeAddRange(GetAllChildren(item, name, categories, groupings, vts, avl, depth, classId, ++callcount, true, alwaysTraverse, filter));
        }

        return all;
    }

    /// <summary>
    /// Rebuilds Children for a node from a flat list by matching ParentId to the node's Id, then
    /// recurses into the new children. Existing Children are replaced. ParentId links must form a
    /// tree, since a cycle would make the recursion never end.
    /// </summary>
    public static void BuidHierarchy(ParameterDefViewModel svc, ICollection<ParameterDefViewModel> allservices)
    {
        svc.Children = allservices.Where(s => s.ParentId == svc.Id).ToObservableCollection();
        BuidHierarchy(svc.Children, allservices);
    }

    /// <summary>
    /// Builds the hierarchy for each given node. Pass the root nodes with the full flat list as
    /// allservices.
    /// </summary>
    public static void BuidHierarchy(ICollection<ParameterDefViewModel> services, ICollection<ParameterDefViewModel> allservices)
    {
        foreach (var svc in services)
        {
            BuidHierarchy(svc, allservices);
        }
    }

    /// <summary>
    /// Sets DocumentCount to the sum of the second tuple item over all stats whose first item
    /// equals the node's Id, then does the same down the tree. A node with no stats gets 0.
    /// </summary>
    public static void SetDocStats(ParameterDefViewModel svc, List<(int, int)> stats)
    {
        if (svc == null)
            return;

        svc.DocumentCount = stats.Where(s => s.Item1 == svc.Id).Sum(r => r.Item2);

        SetDocStats(svc.Children, stats);
    }

    public static void SetDocStats(ICollection<ParameterDefViewModel> services, List<(int, int)> stats)
    {
        if (services == null)
            return;

        foreach (var svc in services)
        {
            SetDocStats(svc, stats);
        }
    }

    /// <summary>
    /// Applies PopulateStatsRecursive to each node in the collection. A null collection is ignored.
    /// </summary>
    public static void PopulateStatsRecursive(ICollection<ParameterDefViewModel> stpdvms, List<(int, int?, int)> summary)
    {
        if (stpdvms == null)
            return;

        foreach (var stpdvm in stpdvms)
        {
            PopulateStatsRecursive(stpdvm, summary);
        }
    }

    /// <summary>
    /// Fills counts from summary tuples of (document id, definition id, parameter count). Example:
    /// (10,5,2), (10,5,3) and (11,5,1) give node 5 a DocumentCount of 2 distinct documents and a
    /// ParameterCount of 6. A null or empty summary returns at once, so existing counts are left as
    /// they were.
    /// </summary>
    public static void PopulateStatsRecursive(ParameterDefViewModel stpdvm, List<(int, int?, int)> summary)
    {
        if (stpdvm == null)
            return;

        if (summary == null)
            return;

        if (summary.Count == 0)
            return;

        stpdvm.DocumentCount = summary.Where(s => s.Item2 == stpdvm.Id).Select(s => s.Item1).Distinct()?.Count() ?? 0;
        stpdvm.ParameterCount = summary.Where(s => s.Item2 == stpdvm.Id)?.Sum(s => s.Item3) ?? 0;

        PopulateStatsRecursive(stpdvm.Children, summary);
    }

    /// <summary>
    /// Builds a pruned copy of the subtree. A node is cloned if it matches, or if any descendant
    /// does, so the path down to every match is kept. A node whose value type is in excludevts is
    /// dropped together with its whole subtree. A kept node always gets a non-null Children
    /// collection, and null means nothing in this subtree qualified.
    /// </summary>
    public static ParameterDefViewModel GetChildrenView(ParameterDefViewModel item, string name = null, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null, List<ValueType?> excludevts = null, List<Availability?> avl = null, int? depth = null, int? classId = null, ICollection<ParameterDefViewModel> filter = null)
    {
        ParameterDefViewModel view = null;

        excludevts = excludevts?.Where(v => v.HasValue).ToList();
        // This check runs before any recursion, which is why an excluded node hides its
        // descendants even if they would match.
        if (excludevts != null && excludevts.Count > 0 && excludevts.Contains(item.ValueType))
            return view;

        if (IsMatchFilter(item, name, categories, groupings, vts) && (depth == null || depth >= 0))
            view = Clone(item);

        // items not matching on "service" are added when starting a new path
        var children = GetChildrenView(item.Children, name, categories, groupings, vts, excludevts, avl, depth == null ? null : depth - 1, classId, filter);
        if (view == null && children != null && children.Count > 0)
            view = Clone(item);

        if (view != null && children != null && children.Count > 0)
            view.Children = new ObservableCollection<ParameterDefViewModel>(children);

        if (view != null)
            view.Children ??= new ObservableCollection<ParameterDefViewModel>();

        return view;
    }

    /// <summary>
    /// Builds views of the items in Category, Index, Name order and keeps only the non-null ones.
    /// An empty collection means no item had a match anywhere below it.
    /// </summary>
    public static ObservableCollection<ParameterDefViewModel> GetChildrenView(ICollection<ParameterDefViewModel> items, string name = null, List<ParameterDefinitionCategory?> categories = null, List<GroupingType?> groupings = null, List<ValueType?> vts = null, List<ValueType?> excludevts = null, List<Availability?> avl = null, int? depth = null, int? classId = null, ICollection<ParameterDefViewModel> filter = null)
    {
        var all = new ObservableCollection<ParameterDefViewModel>();
        if (items == null)
            return all;

        foreach (var item in items.OrderBy(i => i.Category).ThenBy(i => i.Index).ThenBy(i => i.Name))
        {
            var view = GetChildrenView(item, name, categories, groupings, vts, excludevts, avl, depth, classId, filter);
            if (view != null)
                all.Add(view);
        }

        return all;
    }

    /// <summary>
    /// Loads a project's definition hierarchy for one service-type definition, then picks that
    /// definition by stpdId from among the service nodes. It returns null if the loaded tree holds
    /// no service node with that Id.
    /// </summary>
    public static async Task<ParameterDefViewModel> LoadServiceAsync(IContext ctx, ProjectViewModel project, int stpdId, int? groupId, bool includeCount, bool onlyServices, bool includeSettings, bool includechildren = false)
    {
        var stpdvms = await ctx.GetProjectsParamDefHierarchiesAsync(userId: project.UserId, projectId: project.Id, stpdId: stpdId, groupId: groupId, includeCounts: includeCount, onlyServices: onlyServices, includeSettings: includeSettings, includeChildren: includechildren);
        return GetChild(GetServices(stpdvms), stpdId); // services return only one item as the root service, but will contain the parameter hierarchy
    }

    /// <summary>
    /// Copies the listed scalar properties into a new definition. Reference-typed properties such
    /// as Tags and TagList are assigned as is, and Children is not set, so the copy keeps whatever
    /// the constructor gives it. The UX initializer sets IsChecked on the new object's own UX, so
    /// the constructor must create UX.
    /// </summary>
    public static ParameterDefViewModel Clone(ParameterDefViewModel pd)
    {
        return new ParameterDefViewModel
        {
            Id = pd.Id,
            ParentId = pd.ParentId,
            ProjectId = pd.ProjectId,
            ServiceTypeId = pd.ServiceTypeId,
            ServiceId = pd.ServiceId,
            Availability = pd.Availability,
            Status = pd.Status,
            Category = pd.Category,
            ClassId = pd.ClassId,
            Grouping = pd.Grouping,
            Name = pd.Name,
            Label = pd.Label,
            Description = pd.Description,
            Tags = pd.Tags,
            Info = pd.Info,
            Index = pd.Index,
            DefaultValue = pd.DefaultValue,
            Rating = pd.Rating,
            Required = pd.Required,
            Reference = pd.Reference,
            UserCount = pd.UserCount,
            Validation = pd.Validation,
            ValueType = pd.ValueType,
            ValueTypeName = pd.ValueTypeName,
            TotalCharge = pd.TotalCharge,
            DocumentCount = pd.DocumentCount,
            ParameterCount = pd.ParameterCount,
            DTC = pd.DTC,
            DTM = pd.DTM,
            TagList = pd.TagList,
            UX = { IsChecked = pd.UX.IsChecked },
        };
    }

    /// <summary>
    /// Looks only at the node's direct children, in stored order, and returns the first that passes
    /// IsMatchFilter. Item and its Children must not be null.
    /// </summary>
    public static ParameterDefViewModel GetChildOneLevel(this ParameterDefViewModel item, string name = null, ParameterDefinitionCategory? category = null, GroupingType? grouping = null, ValueType? vt = null, Availability? avl = null, int? classId = null, ObservableCollection<ParameterDefViewModel> filter = null)
    {
        foreach (var child in item.Children)
        {
            if (IsMatchFilter(child, name, category, grouping, vt, avl, classId, filter))
                return child;
        }

        return null;
    }

    /// <summary>
    /// Fills ParamDef on a document parameter and all its child parameters by looking up ParamDefId
    /// in the definition tree. Parameters that already have a ParamDef keep it. Those whose id is
    /// not found stay null.
    /// </summary>
    public static void PopulateParameterDefs(this ParameterDefViewModel hierachy, DocumentParameterViewModel parameter)
    {
        if (hierachy == null)
            return;

        if (parameter == null)
            return;

        if (parameter.ParamDef == null)
            parameter.ParamDef = GetChild(hierachy, parameter.ParamDefId);

        PopulateParameterDefs(hierachy, parameter.Children);
    }

    /// <summary>
    /// Runs the fill on each parameter. A null hierarchy or list does nothing.
    /// </summary>
    public static void PopulateParameterDefs(this ParameterDefViewModel hierachy, ICollection<DocumentParameterViewModel> parameters)
    {
        if (hierachy == null)
            return;

        if (parameters == null)
            return;

        foreach (var parameter in parameters)
        {
            PopulateParameterDefs(hierachy, parameter);
        }
    }

    /// <summary>
    /// Wraps the single node in an array so the collection search can walk up from the found node.
    /// </summary>
    public static ParameterDefViewModel GetRoot(ParameterDefViewModel item, int? id)
    {
        if (id == null)
            return null;

        if (item == null)
            return null;

        return GetRoot(new ParameterDefViewModel[1] { item }, id);
    }

    /// <summary>
    /// Finds the node with the id, then repeatedly looks up its ParentId in the same items until it
    /// reaches a node with no parent. If a parent id is not present in the items, the lookup gives
    /// null and so does the result. Example: searching a subtree whose top node still has a
    /// ParentId ends in null.
    /// </summary>
    public static ParameterDefViewModel GetRoot(ICollection<ParameterDefViewModel> items, int? id)
    {
        if (id == null)
            return null;

        if (items == null)
            return null;

        var found = GetChild(items, id);

        while (found != null && found.ParentId != null)
        {
            found = GetChild(items, found.ParentId);
        }

        return found;
    }

    /// <summary>
    /// Service nodes are those with category Service or Verification and value type ServiceType or
    /// Service together. Descent always continues and the starting node can be included, so
    /// services nested under non-service nodes are still found.
    /// </summary>
    public static ObservableCollection<ParameterDefViewModel> GetServices(ParameterDefViewModel item, ICollection<ParameterDefViewModel> filter = null, int? depth = null)
    {
        return GetAllChildren(item, (string)null, ServiceParamDefCategories, null, ServiceValueTypes, null, depth, null, 0, true, true, filter);
    }

    public static ObservableCollection<ParameterDefViewModel> GetServices(this ObservableCollection<ParameterDefViewModel> items, ICollection<ParameterDefViewModel> filter = null, int? depth = null)
    {
        return GetAllChildren(items, (string)null, ServiceParamDefCategories, null, ServiceValueTypes, null, depth, null, 0, true, filter);
    }

    /// <summary>
    /// Result definitions below the node shown as a pruned tree. Any ServiceType-valued node is cut
    /// off with its subtree, so results of nested service types are left out.
    /// </summary>
    public static ObservableCollection<ParameterDefViewModel> GetResults(this ParameterDefViewModel item)
    {
        return GetChildrenView(item.Children, null, ResultsCategories, null, null, new List<ValueType?> { ValueType.ServiceType });
    }

    public static ObservableCollection<ParameterDefViewModel> GetResults(this ObservableCollection<ParameterDefViewModel> items)
    {
        return GetChildrenView(items, null, ResultsCategories, null, null, new List<ValueType?> { ValueType.ServiceType });
    }

    /// <summary>
    /// Depth 2 lets the node itself, its children and its grandchildren match by name and value
    /// type. Deeper levels are walked but cannot match, so a setting container one level down can
    /// hold the setting.
    /// </summary>
    public static ObservableCollection<ParameterDefViewModel> GetSettings(ParameterDefViewModel item, string name, ValueType vt)
    {
        return GetAllChildren(item, name, SettingParamDefCategories, null, new List<ValueType?>() { vt }, null, 2, null, 0, true, true, null);
    }

    /// <summary>
    /// All settings below the node, with an optional depth limit and no name or value-type filter.
    /// </summary>
    public static ObservableCollection<ParameterDefViewModel> GetSettings(ParameterDefViewModel item, int? depth = null)
    {
        return GetAllChildren(item, (string)null, SettingParamDefCategories, null, null, null, depth, null, 0, true, true, null);
    }

    public static ObservableCollection<ParameterDefViewModel> GetSettings(ObservableCollection<ParameterDefViewModel> item, int? depth = null)
    {
        return GetAllChildren(item, (string)null, SettingParamDefCategories, null, null, null, depth, null, 0, true, null);
    }

    public static ObservableCollection<ParameterDefViewModel> GetEnabledSettings(ParameterDefViewModel item)
    {
        return GetSettings(item, EnabledProcess, ValueType.Boolean);
    }

    public static ObservableCollection<ParameterDefViewModel> GetBeforeProcessSettings(this ParameterDefViewModel item)
    {
        return GetSettings(item, ExecuteBeforeProcess, ValueType.Boolean);
    }

    public static ObservableCollection<ParameterDefViewModel> GetAfterProcessSettings(this ParameterDefViewModel item)
    {
        return GetSettings(item, ExecuteAfterProcess, ValueType.Boolean);
    }

    /// <summary>
    /// Returns the first matching setting whose DefaultValue is non-empty and converts to T;
    /// otherwise defaultvalue. Nullable T is converted through its underlying type, so int? and "5"
    /// give 5. Defaults that fail to convert are skipped and the next match is tried. Order follows
    /// GetSettings: node first, then sorted children.
    /// </summary>
    public static T GetSetting<T>(this ParameterDefViewModel item, string name, ValueType vt, T defaultvalue)
    {
        var children = GetSettings(item, name, vt);
        foreach (var child in children)
        {
            // get default value
            if (!string.IsNullOrEmpty(child.DefaultValue))
            {
                try
                {
                    var ttype = typeof(T);
                    ttype = Nullable.GetUnderlyingType(ttype) ?? ttype; // support Nullable<> or not

                    var val = System.Convert.ChangeType(child.DefaultValue, ttype);
                    if (val == null)
                        continue;

                    if (val is T v)
                        return v;
                }
                catch { }
            }
        }

        return defaultvalue;
    }

    /// <summary>
    /// A Boolean setting, as the execute-before/after flags are stored.
    /// </summary>
    public static bool IsSetting(this ParameterDefViewModel item, string name, bool value) => IsSetting(item, name, ValueType.Boolean, value);

    /// <summary>
    /// True if any matching setting's DefaultValue converts to T and equals value. A setting stored
    /// as "True" is matched by IsSetting(name, true), and unconvertible defaults are skipped
    /// without error.
    /// </summary>
    public static bool IsSetting<T>(this ParameterDefViewModel item, string name, ValueType vt, T value)
    {
        var children = GetSettings(item, name, vt);
        foreach (var child in children)
        {
            // get default value
            if (!string.IsNullOrEmpty(child.DefaultValue))
            {
                try
                {
                    var ttype = typeof(T);
                    ttype = Nullable.GetUnderlyingType(ttype) ?? ttype; // support Nullable<> or not

                    var val = System.Convert.ChangeType(child.DefaultValue, ttype);
                    if (val == null)
                        continue;

                    if (val is T v)
                    {
                        if (v.Equals(value))
                            return true;
                    }
                }
                catch { }
            }
        }

        return false;
    }

    public static bool IsWizardService(ParameterDefViewModel pd)
    {
        if (pd != null && pd.Category == ParameterDefinitionCategory.Service && ServiceValueTypes.Contains(pd?.ValueType))
            return true;

        return false;
    }

    /// <summary>
    /// Gathers document parameters with the given definition id, at most one per sibling list.
    /// Matches from deeper levels are added unless a parameter with the same Id is already there.
    /// Children must be non-null at every level, since the recursion enumerates it directly.
    /// </summary>
    public static ObservableCollection<DocumentParameterViewModel> GetAllChildren(ICollection<DocumentParameterViewModel> items, int ParamDefId)
    {
        var all = new ObservableCollection<DocumentParameterViewModel>();
        foreach (var item in items)
        {
            if (item.ParamDefId == ParamDefId)
            {
                if (!all.Any(c => c.ParamDefId == ParamDefId))  // must be unique List is default of entry
                    all.Add(item);
            }
        }

        foreach (var item in items)
        {
            var found = GetAllChildren(item.Children, ParamDefId);
            if (found != null)
                foreach (var foundchild in found)
                {
                    if (!all.Any(c => c.Id == foundchild.Id))  // must be unique List is default of entry
                        all.Add(foundchild);
                }
        }

        return all;
    }

    /// <summary>
    /// Rebuilds the Documents collection of a document from a flat list by matching MasterId to its
    /// Id, recursing into the new children. MasterId links must form a tree for the recursion to
    /// end.
    /// </summary>
    public static DocumentViewModel BuidHierarchy(DocumentViewModel doc, ICollection<DocumentViewModel> alldocs)
    {
        doc.Documents = alldocs.Where(s => s.MasterId == doc.Id).ToObservableCollection();
        BuidHierarchy(doc.Documents, alldocs);
        return doc;
    }

    public static ICollection<DocumentViewModel> BuidHierarchy(ICollection<DocumentViewModel> docs, ICollection<DocumentViewModel> alldocs)
    {
        foreach (var doc in docs)
        {
            BuidHierarchy(doc, alldocs);
        }

        return docs;
    }

    /// <summary>
    /// Collects document parameters whose ParamDef matches the category, grouping and value type
    /// within depth, then searches the child parameters. ParamDef must be set on every visited
    /// parameter, for example by PopulateParameterDefs, because matching reads it.
    /// </summary>
    public static ObservableCollection<DocumentParameterViewModel> GetAllChildrenRoot(DocumentParameterViewModel item, ParameterDefinitionCategory? category = null, GroupingType? grouping = null, ValueType? vt = null, Availability? avl = null, int? depth = null, bool includeRoot = true)
    {
        var all = new ObservableCollection<DocumentParameterViewModel>();

        if (includeRoot && IsMatchFilter(item.ParamDef, null, category, grouping, vt, null, null, null) && (depth == null || depth >= 0))
            all.Add(item);

        all.SafeAddRange(GetAllChildrenRoot(item.Children, category, grouping, vt, avl, depth == null ? null : depth - 1));

        return all;
    }

    public static ObservableCollection<DocumentParameterViewModel> GetAllChildrenRoot(ICollection<DocumentParameterViewModel> items, ParameterDefinitionCategory? category = null, GroupingType? grouping = null, ValueType? vt = null, Availability? avl = null, int? depth = null)
    {
        var all = new ObservableCollection<DocumentParameterViewModel>();
        foreach (var item in items)
        {
            if (IsMatchFilter(item.ParamDef, null, category, grouping, vt, null, null, null) && (depth == null || depth >= 0))
                all.Add(item);
        }

        foreach (var item in items)
        {
            all.SafeAddRange(GetAllChildrenRoot(item, category, grouping, vt, avl, depth == null ? null : depth - 1));
        }

        return all;
    }

    /// <summary>
    /// Encrypts the text with the caller's key and IV and returns the bytes as standard Base64.
    /// </summary>
    public static string EncryptToBase64(string text, byte[] key, byte[] iv)
    {
        return System.Convert.ToBase64String(Encrypt(text, key, iv));
    }

    public static string DecryptFromBase64(string text, byte[] key, byte[] iv)
    {
        return Decrypt(System.Convert.FromBase64String(text), key, iv);
    }

    /// <summary>
    /// Same as EncryptToBase64 but encoded in Base58, which keeps the result free of '+', '/' and
    /// '='.
    /// </summary>
    public static string EncryptToBase58(string text, byte[] key, byte[] iv)
    {
        return EncodeBase58(Encrypt(text, key, iv));
    }

    public static string DecryptFromBase58(string text, byte[] key, byte[] iv)
    {
        return Decrypt(DecodeBase58(text), key, iv);
    }

    /// <summary>
    /// AES with the caller's key and IV and PKCS7 padding. The key must be 16, 24 or 32 bytes and
    /// the IV 16, or the setters throw. The output is always a whole number of 16-byte blocks: 5
    /// bytes of text give 16, and exactly 16 give 32, because PKCS7 then adds a full block.
    /// </summary>
    public static byte[] Encrypt(string text, byte[] key, byte[] iv)
    {
        using var aes = Aes.Create();
        aes.Key = key;
        aes.IV = iv;
        aes.Padding = PaddingMode.PKCS7;

        var encryptor = aes.CreateEncryptor();
        using var output = new MemoryStream();
        using var cryptoStream = new CryptoStream(output, encryptor, CryptoStreamMode.Write);
        var bytes = Encoding.UTF8.GetBytes(text);
        cryptoStream.Write(bytes);
        // FlushFinalBlock writes the padded last block. Reading the buffer before it would lose
        // the tail of the data.
        cryptoStream.FlushFinalBlock();
        return output.ToArray();
    }

    /// <summary>
    /// Reverses Encrypt with the same key and IV and reads the plain bytes as UTF-8. Data that does
    /// not decrypt to valid PKCS7 padding usually throws a CryptographicException instead of
    /// returning text.
    /// </summary>
    public static string Decrypt(byte[] data, byte[] key, byte[] iv)
    {
        using var aes = Aes.Create();
        aes.Key = key;
        aes.IV = iv;
        aes.Padding = PaddingMode.PKCS7;

        var decryptor = aes.CreateDecryptor();
        using var input = new MemoryStream(data);
        using var cryptoStream = new CryptoStream(input, decryptor, CryptoStreamMode.Read);
        using var output = new MemoryStream();
        cryptoStream.CopyTo(output);
        return Encoding.UTF8.GetString(output.ToArray());
    }

    /// <summary>
    /// SHA-256 of the bytes, always 32 bytes long.
    /// </summary>
    public static byte[] Hash(byte[] data)
    {
        using var sha = SHA256.Create();
        return sha.ComputeHash(data);
    }

    public static byte[] Hash(string data)
    {
        return Hash(Encoding.UTF8.GetBytes(data));
    }

    /// <summary>
    /// SHA-256 of the UTF-8 text in Base58, about 43 or 44 characters.
    /// </summary>
    public static string HashBase58(string data)
    {
        return EncodeBase58(Hash(data));
    }

    /// <summary>
    /// Copies the first length bytes into a new array. Array.Copy throws if length is more than
    /// data holds.
    /// </summary>
    public static byte[] Pick(byte[] data, long length)
    {
        var result = new byte[length];
        Array.Copy(data, result, length);
        return result;
    }

    /// <summary>
    /// Reads the bytes as one big-endian number and writes it in base 58 by repeated division,
    /// placing each remainder's digit in front. Example: bytes {0x00, 0x01} give the number 1,
    /// which is "2". The one leading zero byte then adds a "1", giving "12".
    /// </summary>
    public static string EncodeBase58(byte[] data)
    {
        BigInteger number = 0;
        for (int i = 0; i < data.Length; i++)
        {
            number = number * 256 + data[i];
        }

        var result = "";
        while (number > 0)
        {
            var remainder = (int)(number % 58);
            number /= 58;
            result = Digits[remainder] + result;
        }

        // leading zero bytes are written as '1'
        for (int i = 0; i < data.Length && data[i] == 0; i++)
        {
            result = "1" + result;
        }

        return result;
    }

    /// <summary>
    /// Reverses EncodeBase58: each character's alphabet index is a digit of a base-58 number, and
    /// any character outside the alphabet throws FormatException. Example: "12" gives the number 1
    /// and one leading '1', so the bytes are {0x00, 0x01}.
    /// </summary>
    public static byte[] DecodeBase58(string s)
    {
        BigInteger number = 0;
        for (int i = 0; i < s.Length; i++)
        {
            var digit = Digits.IndexOf(s[i]);
            if (digit < 0)
                throw new FormatException($"Invalid Base58 character `{s[i]}` at position {i}");

            number = number * 58 + digit;
        }

        // Each leading '1' stands for one zero byte that the number itself cannot hold.
        var leadingZeroCount = s.TakeWhile(c => c == '1').Count();
        var leadingZeros = Enumerable.Repeat((byte)0, leadingZeroCount);
        // BigInteger.ToByteArray is little-endian and may add a zero sign byte: 255 gives {0xFF,
        // 0x00}. Reversing and skipping zeros yields {0xFF}. For the number 0 it yields no bytes,
        // so "11" decodes to two zero bytes.
        var bytes = Enumerable.Reverse(number.ToByteArray()).SkipWhile(b => b == 0);

        return leadingZeros.Concat(bytes).ToArray();
    }

    public static string GetTempStorageBase(string baseFolder, string id)
    {
        // The id is passed through MakeFileName before it becomes a folder name under
        // temp/DorsaFen/baseFolder.
        return Path.Combine(Path.GetTempPath(), SystemBase, baseFolder, DorsaFen.Utilities.MakeFileName(id, string.Empty));
    }

    public static string UriCombine(string baseuri, string relative)
    {
        return (baseuri?.Trim()?.TrimEnd('/') + "/" + relative?.Trim()?.TrimStart('/')).Trim();
    }

    /// <summary>
    /// A document pack is a PDF or a TIFF fax file.
    /// </summary>
    public static bool IsDocumentPackByExt(string ext)
    {
        return IsPdfByExt(ext) || IsFaxByExt(ext);
    }

    public static bool IsPdfByExt(string ext)
    {
        return MakeExtention(ext) == ".pdf";
    }

    public static bool IsFaxByExt(string ext)
    {
        switch (MakeExtention(ext))
        {
            case ".tiff":
            case ".tif":
                return true;

            default:
                return false;
        }
    }

    public static bool IsZipByExt(string ext)
    {
        return MakeExtention(ext) == ".zip";
    }

    public static bool IsPictureFileByExt(string ext)
    {
        switch (MakeExtention(ext))
        {
            case ".png":
            case ".jpg":
            case ".jpeg":
            case ".bmp":
            case ".gif":
                return true;

            default:
                return false;
        }
    }

    public static bool IsSoundFileByExt(string ext)
    {
        switch (MakeExtention(ext))
        {
            case ".wav":
            case ".ogg":
            case ".mp3":
            case ".flac":
                return true;

            default:
                return false;
        }
    }

    public static bool IsVideoFileByExt(string ext)
    {
        switch (MakeExtention(ext))
        {
            case ".avi":
            case ".mpg":
            case ".mpeg":
            case ".mp4":
            case ".wmv":
            case ".mkv":
            case ".flv":
                return true;

            default:
                return false;
        }
    }

    public static bool IsTextFileByExt(string ext)
    {
        switch (MakeExtention(ext))
        {
            case ".txt":
            case ".csv":
            case ".md":
                return true;

            default:
                return false;
        }
    }

    public static bool IsExcelFileByExt(string ext)
    {
        switch (MakeExtention(ext))
        {
            case ".xls":
            case ".xlsx":
                return true;

            default:
                return false;
        }
    }

    public static bool IsWordFileByExt(string ext)
    {
        switch (MakeExtention(ext))
        {
            case ".doc":
            case ".docx":
                return true;

            default:
                return false;
        }
    }

    public static bool IsHtmlFileByExt(string ext)
    {
        switch (MakeExtention(ext))
        {
            case ".html":
            case ".htm":
            case ".xhtml":
                return true;

            default:
                return false;
        }
    }

    public static bool IsMarkdownFileByExt(string ext)
    {
        return MakeExtention(ext) == ".md";
    }

    public static bool IsJsonFileByExt(string ext)
    {
        switch (MakeExtention(ext))
        {
            case ".json":
            case ".jsonl":
                return true;

            default:
                return false;
        }
    }

    public static bool IsXamlFileByExt(string ext)
    {
        return MakeExtention(ext) == ".xaml";
    }

    public static bool IsXmlFileByExt(string ext)
    {
        return MakeExtention(ext) == ".xml";
    }

    /// <summary>
    /// Puts the extension into the form every extension test compares against: leading dots are
    /// trimmed, one dot is added, and the text is lower-cased. Example: "PDF", ".pdf" and "..Pdf"
    /// all give ".pdf". Null or empty input gives ".".
    /// </summary>
    public static string MakeExtention(string ext)
    {
        return ("." + ext?.TrimStart('.')).ToLower();
    }

    public static string GetContentType(string filename)
    {
        return DorsaFen.ContentTypes.GetContentType(filename);
    }

    /// <summary>
    /// These file-name tests take the extension with Path.GetExtension and pass it to the matching
    /// ByExt test. A name without an extension never matches.
    /// </summary>
    public static bool IsZipFile(string filename)
    {
        return IsZipByExt(Path.GetExtension(filename));
    }

    /// <summary>
    /// Image here means PDF, TIFF or a picture format: ".pdf", ".tif", ".tiff", ".png", ".jpg",
    /// ".jpeg", ".bmp" and ".gif".
    /// </summary>
    public static bool IsImageFile(string filename)
    {
        var ext = Path.GetExtension(filename);
        return IsDocumentPackByExt(ext) || IsPictureFileByExt(ext);
    }

    public static bool IsPictureFile(string filename)
    {
        return IsPictureFileByExt(Path.GetExtension(filename));
    }

    public static bool IsSoundFile(string filename)
    {
        return IsSoundFileByExt(Path.GetExtension(filename));
    }

    public static bool IsTextFile(string filename)
    {
        return IsTextFileByExt(Path.GetExtension(filename));
    }

    /// <summary>
    /// Content-type tests map the type to an extension through DorsaFen.ContentTypes, then reuse
    /// the extension test. A null content type is passed on as an empty string.
    /// </summary>
    public static bool IsTextByContentType(string contenttype)
    {
        return IsTextFileByExt(DorsaFen.ContentTypes.GetFileExtension(contenttype ?? string.Empty));
    }

    public static bool IsExcelFile(string filename)
    {
        return IsExcelFileByExt(Path.GetExtension(filename));
    }

    public static bool IsWordFile(string filename)
    {
        return IsWordFileByExt(Path.GetExtension(filename));
    }

    public static bool IsHtmlFile(string filename)
    {
        return IsHtmlFileByExt(Path.GetExtension(filename));
    }

    public static bool IsJsonFile(string filename)
    {
        return IsJsonFileByExt(Path.GetExtension(filename));
    }

    public static bool IsPdfFile(string filename)
    {
        return IsPdfByExt(Path.GetExtension(filename));
    }

    /// <summary>
    /// True when the stream starts with the PDF signature "%PDF"; the stream's position is kept.
    /// </summary>
    public static bool IsPdf(this Stream stream)
    {
        // A non-seekable stream returns false without reading, since the position could not be
        // restored. A stream holding fewer than 4 bytes also returns false.
        if (stream == null || !stream.CanSeek) return false;
        var pos = stream.Position;
        stream.Position = 0;
        var head = new byte[4];
        var read = stream.Read(head, 0, head.Length);
        stream.Position = pos;
        return read == head.Length && Encoding.ASCII.GetString(head) == "%PDF";
    }

    public static bool IsFaxFile(string filename)
    {
        return IsFaxByExt(Path.GetExtension(filename));
    }

    public static bool IsDocumentPackByFilename(string filename)
    {
        return IsDocumentPackByExt(Path.GetExtension(filename));
    }

    public static bool IsPdfContentType(string contenttype)
    {
        return IsPdfByExt(DorsaFen.ContentTypes.GetFileExtension(contenttype ?? string.Empty));
    }

    public static bool IsFaxContentType(string contenttype)
    {
        return IsFaxByExt(DorsaFen.ContentTypes.GetFileExtension(contenttype ?? string.Empty));
    }

    public static bool IsDocumentPackContentType(string contenttype)
    {
        return IsDocumentPackByExt(DorsaFen.ContentTypes.GetFileExtension(contenttype ?? string.Empty));
    }

    public static bool IsHtmlContentType(string contenttype)
    {
        return IsHtmlFileByExt(DorsaFen.ContentTypes.GetFileExtension(contenttype ?? string.Empty));
    }

    /// <summary>
    /// Exact, case-sensitive match on a list of image types. Any other value counts as a picture if
    /// its lower-cased form contains "bitmap". Example: "IMAGE/PNG" gives false, and null gives
    /// false.
    /// </summary>
    public static bool IsPictureContentType(this string contenttype)
    {
        switch (contenttype)
        {
            case "image/gif":
            case "image/png":
            case "image/jpeg":
            case "image/pjpeg":
            case "image/svg+xml":
            case "image/tiff":
            case "image/vnd.microsoft.icon":
                return true;

            default:
                return contenttype?.ToLower().Contains("bitmap") ?? false;
        }
    }

    /// <summary>
    /// Accepts a picture by extension or by content type; either one is enough.
    /// </summary>
    public static bool IsValidPictureFilter(string ext, string contenttype)
    {
        if (IsPictureFileByExt(ext))
            return true;

        if (IsPictureContentType(contenttype))
            return true;

        return false;
    }

    /// <summary>
    /// Accepts a file if its extension falls in any of the known families: PDF, fax, picture,
    /// sound, video, text, Excel, Word, HTML, JSON, XAML, XML, zip or Markdown. If not, the content
    /// type is tried as a document pack, PDF, picture or HTML. The checks run in order and stop at
    /// the first match.
    /// </summary>
    public static bool IsValidDocumentFilter(string ext, string contenttype)
    {
        if (IsDocumentPackByExt(ext))
            return true;

        if (IsPdfByExt(ext))
            return true;

        if (IsPictureFileByExt(ext))
            return true;

        if (IsSoundFileByExt(ext))
            return true;

        if (IsVideoFileByExt(ext))
            return true;

        if (IsTextFileByExt(ext))
            return true;

        if (IsExcelFileByExt(ext))
            return true;

        if (IsWordFileByExt(ext))
            return true;

        if (IsHtmlFileByExt(ext))
            return true;

        if (IsJsonFileByExt(ext))
            return true;

        if (IsXamlFileByExt(ext))
            return true;

        if (IsXmlFileByExt(ext))
            return true;

        if (IsZipByExt(ext))
            return true;

        if (IsMarkdownFileByExt(ext))
            return true;

        if (IsDocumentPackContentType(contenttype))
            return true;

        if (IsPdfContentType(contenttype))
            return true;

        if (IsPictureContentType(contenttype))
            return true;

        if (IsHtmlContentType(contenttype))
            return true;

        return false;
    }
}
