/*
 * Supplies code completion for a Monaco editor where custom code is written. It reads the text
 * before the cursor and decides whether the user is completing a member after a dot or a top-level
 * name. Member suggestions come from a static table keyed by prefixes such as "module."; its
 * factories build items by reflecting over interface properties and methods or over enum values.
 * Top-level suggestions come from a table of variable names with markdown help, plus any matching
 * prefix keys. The static constructor extends both tables with enums found by reflection, three
 * fixed snippets are added to every answer, and a partly typed member name filters the final list.
 */
using System.Reflection;
using System.Runtime.InteropServices.WindowsRuntime;
using BrilaTro.DAL;
using BrilaTro.DAL.Models;
using BrilaTro.Helpers;
using BrilaTro.Modules;
using BrilaTro.ViewModels;
using DorsaFen;
using Microsoft.Extensions.Logging;
using Monaco;
using Monaco.Editor;
using Monaco.Languages;
using Windows.Foundation;
using MonacoRange = Monaco.Range;
using BrilaTro.API;
using SortDirection = BrilaTro.API.SortDirection;

namespace BrilaTro.Common;

/// <summary>
/// Monaco calls ProvideCompletionItemsAsync for suggestions and ResolveCompletionItemAsync for
/// details. The only per-instance state is ResultConstants, which feeds the "Constants."
/// suggestions.
/// </summary>
public class LanguageProvider : CompletionItemProvider
{
    /// <summary>
    /// Appended in italics to a property's documentation when the property has a setter.
    /// </summary>
    private const string WRITABLEATTRIBUTE = "(Writeable)";

    private const string READONLYATTRIBUTE = "(Readonly)";

    /// <summary>
    /// A new array is built on every read. This set decides which keystrokes arrive as
    /// CompletionTriggerKind.TriggerCharacter, which sends ProvideCompletionItemsAsync down the
    /// member-access branch.
    /// </summary>
    public string[] TriggerCharacters => new[] { "c", "pr", "s", "d", "p", "v", ".", "mo", "da", "log" };

    /// <summary>
    ///     Mapping of member access prefix to its type and completions
    /// </summary>
    private static Dictionary<string, Func<(Type, CompletionList)>> codemap = new()
    {
        {
            "dataset.", () => (typeof(ICustomDataSet), GetTypeCompletion(typeof(ICustomDataSet)))
        },
        {
            "rec.", () => (typeof(ICustomDataSetRecord), GetTypeCompletion(typeof(ICustomDataSetRecord)))
        },
        {
            "val.", () => (typeof(ICustomDataSetValue), GetTypeCompletion(typeof(ICustomDataSetValue)))
        },
        {
            "module.", () => (typeof(IVerificationModule), GetTypeCompletion(typeof(IVerificationModule)))
        },
        {
            "ver.", () => (typeof(IVerification), GetTypeCompletion(typeof(IVerification)))
        },
        {
            "verification.", () => (typeof(IVerification), GetTypeCompletion(typeof(IVerification)))
        },
        {
            "project.", () => (typeof(IProject), GetTypeCompletion(typeof(IProject)))
        },
        {
            "par.", () => (typeof(IDocumentParameter), GetTypeCompletion(typeof(IDocumentParameter)))
        },
        {
            "verification.Parameter.", () => (typeof(IDocumentParameter), GetTypeCompletion(typeof(IDocumentParameter)))
        },
        {
            "doc.", () => (typeof(IDocument), GetTypeCompletion(typeof(IDocument)))
        },
        {
            "Parameter.Document.", () => (typeof(IDocument), GetTypeCompletion(typeof(IDocument)))
        },
        {
            "service.", () => (typeof(IParameterDef), GetTypeCompletion(typeof(IParameterDef)))
        },
        {
            "def.", () => (typeof(IParameterDef), GetTypeCompletion(typeof(IParameterDef)))
        },
        {
            "ParamDef.", () => (typeof(IParameterDef), GetTypeCompletion(typeof(IParameterDef)))
        },
        {
            "setting.", () => (typeof(IParameterDefSetting), GetTypeCompletion(typeof(IParameterDefSetting)))
        },
        {
            "cls.", () => (typeof(IClasses), GetTypeCompletion(typeof(IClasses)))
        },
        {
            "logger.", () => (typeof(ILogger), GetTypeCompletion(typeof(ILogger)))
        },
        {
            "ClassType.", () => (typeof(ClassType), GetEnums<ClassType>())
        },
        {
            "DocumentStatus.", () => (typeof(DocumentStatus), GetEnums<DocumentStatus>())
        },
        {
            "DocumentDataType.", () => (typeof(DocumentDataType), GetEnums<DocumentDataType>())
        },
        {
            "ParameterDefinitionCategory.", () => (typeof(ParameterDefinitionCategory), GetEnums<ParameterDefinitionCategory>())
        },
        {
            "ParameterDefinitionStatus.", () => (typeof(ParameterDefinitionStatus), GetEnums<ParameterDefinitionStatus>())
        },
        {
            "RequiredOption.", () => (typeof(RequiredOption), GetEnums<RequiredOption>())
        },
        {
            "Availability.", () => (typeof(Availability), GetEnums<Availability>())
        },
        {
            "GroupingType.", () => (typeof(GroupingType), GetEnums<GroupingType>())
        },
        {
            "LinkType.", () => (typeof(LinkType), GetEnums<LinkType>())
        },
        {
            "NotificationArea.", () => (typeof(NotificationArea), GetEnums<NotificationArea>())
        },
        {
            "NotificationEvent.", () => (typeof(NotificationEvent), GetEnums<NotificationEvent>())
        },
        {
            "NotificationLevel.", () => (typeof(NotificationLevel), GetEnums<NotificationLevel>())
        },
        {
            "NotificationStatus.", () => (typeof(NotificationStatus), GetEnums<NotificationStatus>())
        },
        {
            "NotificationType.", () => (typeof(NotificationType), GetEnums<NotificationType>())
        },
        {
            "ProjectStatus.", () => (typeof(ProjectStatus), GetEnums<ProjectStatus>())
        },
        {
            "SettingStatus.", () => (typeof(SettingStatus), GetEnums<SettingStatus>())
        },
        {
            "SettingType.", () => (typeof(SettingType), GetEnums<SettingType>())
        },
        {
            "SortField.", () => (typeof(SortField), GetEnums<SortField>())
        },
        {
            "SortDirection.", () => (typeof(SortDirection), GetEnums<SortDirection>())
        },
        {
            "UsageType.", () => (typeof(UsageType), GetEnums<UsageType>())
        },
        {
            "ValueType.", () => (typeof(BrilaTro.API.ValueType), GetEnums<BrilaTro.API.ValueType>())
        },
        {
            "VerificationStatus.", () => (typeof(VerificationStatus), GetEnums<VerificationStatus>())
        },
        {
            "VerificationType.", () => (typeof(VerificationType), GetEnums<VerificationType>())
        },
        {
            "VerificationStep.", () => (typeof(VerificationStep), GetEnums<VerificationStep>())
        },
        {
            "WorlItemAction.", () => (typeof(WorkItemAction), GetEnums<WorkItemAction>())
        },
        {
            "WorkItemMethod.", () => (typeof(WorkItemMethod), GetEnums<WorkItemMethod>())
        },
        {
            "WorkItemStatus.", () => (typeof(WorkItemStatus), GetEnums<WorkItemStatus>())
        },
        {
            "WorkItemType.", () => (typeof(WorkItemType), GetEnums<WorkItemType>())
        }
    };

    // Map of variable names to completion kind and documentation
    private static Dictionary<string, (CompletionItemKind, string)> variablemap = new()
    {
        {
            "module", (CompletionItemKind.Variable, "### Module\n\nmodule contains many different functions to assist you with obtaining data in a structured manner, create new parameter verifications, iterate through and manipulate table data, etc.\n\nFor more information, view our documentation at [https://docs.product.example](https://docs.product.example)")
        },
        {
            "project", (CompletionItemKind.Variable, "### Project\n\nproject contains information regarding the current project, such as its Id, name, services, etc.\n\nFor more information, view our documentation at [https://docs.product.example](https://docs.product.example)")
        },
        {
            "service", (CompletionItemKind.Variable, "### Service\n\nservice contains information regarding the current service, such as its Id, name, definitions, etc.\n\nFor more information, view our documentation at [https://docs.product.example](https://docs.product.example)")
        },
        {
            "stl", (CompletionItemKind.Enum, "https://docs.product.example")
        },
        {
            "doc", (CompletionItemKind.Variable, "### Doc\n\ndoc contains information regarding the currently processed doc. This variable is only valid when running custom code on a document parameter.\n\nFor more information, view our documentation at [https://docs.product.example](https://docs.product.example)")
        },
        {
            "docs", (CompletionItemKind.Variable, "### Docs\n\ndocs is a list of IDocument, which contains information of all the input and output documents in the current processing batch.\n\ndocs is available when custom code is run as a pre- or post-processing service.\n\nFor more information, view our documentation at [https://docs.product.example](https://docs.product.example)")
        },
        {
            "par", (CompletionItemKind.Variable, "https://docs.product.example")
        },
        {
            "def", (CompletionItemKind.Variable, "https://docs.product.example")
        },
        {
            "verification", (CompletionItemKind.Variable, "https://docs.product.example")
        },
        {
            "dataset", (CompletionItemKind.Variable, "https://docs.product.example")
        },
        {
            "rec", (CompletionItemKind.Variable, "https://docs.product.example")
        },
        {
            "val", (CompletionItemKind.Variable, "https://docs.product.example")
        },
        {
            "logger", (CompletionItemKind.Variable, "### Logger\n\nlogger provides access to log feedback from your custom code. The following methods are available: LogInformation, LogDebug, LogError, LogWarning.\n\nFor more information, view our documentation at [https://docs.product.example](https://docs.product.example)")
        },
        {
            "Constants", (CompletionItemKind.Variable, "### Constants\n\n Constants provide a more human-friendly method of accessing the Ids of your definitions using path constants. This is also useful when copying code between services that contain definitions with the same names, etc.\n\nFor more information, view our documentation at [https://docs.product.example](https://docs.product.example)")
        }
    };

    /// <summary>
    /// Maps a definition Id to the name suggested after "Constants.". The two default entries give
    /// -1 the name "None" and -2 the name "All".
    /// </summary>
    private Dictionary<int, string> ResultConstants = new()
    {
        {  -1, "None" },
        {  -2, "All" }
    };

    public LanguageProvider() { }

    /// <summary>
    /// Replaces the defaults entirely, not merged with them. A null argument is tolerated because
    /// GetResultConstantsCompletion checks for null.
    /// </summary>
    public LanguageProvider(Dictionary<int, string> constdict)
    {
        ResultConstants = constdict;
    }

    /// <summary>
    /// Runs once before the first use of the class, after the static field initializers, so both
    /// tables already hold their hand-written entries. It adds every enum declared in the same
    /// assembly and namespace as EnumType.
    /// </summary>
    static LanguageProvider()
    {
        var enumtype = typeof(EnumType);
        var list = enumtype.Assembly.GetTypes().Where(t => t.IsEnum && t.Namespace == enumtype.Namespace).ToList();
        list.ForEach(t =>
        {
            // Keys already present win, so the explicit GetEnums<T>() factories in codemap are
            // never replaced by the reflective GetEnums(Type) version.
            if (!codemap.ContainsKey(t.Name + "."))
            {
                // The lambda captures t, so each added factory later lists the values of its own
                // enum type.
                codemap.Add(t.Name + ".", () => (t, GetEnums(t)));
            }

            if (!variablemap.ContainsKey(t.Name))
            {
                // Enums are value types, so GetCompletionItemKind returns Enum here. The
                // documentation is just the type's full name.
                variablemap.Add(t.Name, (GetCompletionItemKind(t), t.FullName));
            }
        });
    }

    /// <summary>
    /// Types that are neither classes nor enums, such as the interfaces used in codemap, fall
    /// through to Class. The final return and the first branch therefore give the same kind.
    /// </summary>
    public static CompletionItemKind GetCompletionItemKind(Type type)
    {
        if (type.IsClass)
        {
            return CompletionItemKind.Class;
        }
        if (type.IsEnum)
        {
            return CompletionItemKind.Enum;
        }
        return CompletionItemKind.Class;
    }

    /// <summary>
    /// Builds a property suggestion whose markdown documentation mimics a C# declaration. For
    /// example, a read-only Int32 property Id on IProject gives a blue "Int32", then
    /// "IProject.**Id** { get; }", then "*(Readonly)*" on a new paragraph.
    /// </summary>
    public static CompletionItem GetPropertyItem(string label, PropertyInfo p)
    {
        var strAtt = p.CanWrite ? WRITABLEATTRIBUTE : READONLYATTRIBUTE;
        var str = "<span style='color:#0000FF;'>";
        // Closed generic types have type arguments. Their names are written between escaped angle
        // brackets so the markdown renderer shows them as text rather than as HTML tags.
        if (p.PropertyType.GenericTypeArguments.Count() == 0)
        {
            str += p.PropertyType.Name;
        }
        else
        {
            str += $"{p.PropertyType.Name}&lt;{string.Join(',', p.PropertyType.GenericTypeArguments.Select(g => g.Name))}&gt;";
        }
        str += "</span>";
        str = $"{str} {label}.**{p.Name}** {{";
        var accessors = p.GetAccessors();
        if (p.CanRead)
        {
            str += " <span style='color:#0000FF;'>get;</span>";
        }
        if (p.CanWrite)
        {
            str += " <span style='color:#0000FF;'>set;</span>";
        }
        str += " }";
        str = str + "\n\n*" + strAtt + "*";
        // Enum-typed properties get the Enum icon in the suggestion list; all other properties get
        // Property.
        if (p.PropertyType.IsEnum)
        {
            return new CompletionItem(p.Name, p.Name, CompletionItemKind.Enum) { Documentation = (str ?? "").ToMarkdownString() };
        }
        return new CompletionItem(p.Name, p.Name, CompletionItemKind.Property) { Documentation = (str ?? "").ToMarkdownString() };
    }

    /// <summary>
    /// The label shows typed parameters, e.g. "Log(String message);". The inserted text holds only
    /// the parameter names, e.g. "Log(message);". The documentation lists the parameters, the
    /// return type and a signature with full type names.
    /// </summary>
    public static CompletionItem GetMethodItem(string label, MethodInfo f)
    {
        var parameters = f.GetParameters();
        var pars = string.Join(", ", parameters.Select(p => p.ParameterType.Name + " " + p.Name).ToList());
        var pars2 = string.Join(", ", parameters.Select(p => p.Name ?? "").ToList());
        var pars3 = string.Join(", ", parameters.Select(p => "<span style='color:#0000FF;'>" + p.ParameterType.FullName + "</span> " + p.Name).ToList());
        var strAtt = string.Empty;
        // The Parameters heading is written only for methods that take arguments; parameterless
        // methods start directly with the return type.
        if (parameters.Count() > 0)
        {
            strAtt += "### Parameters:\n\n";
            foreach (var p in parameters)
            {
                if (p.ParameterType.GenericTypeArguments.Count() == 0)
                {
                    strAtt += $"- <span style='color:#0000FF;'>{p.ParameterType.Name}</span> **{p.Name}**\n";
                }
                else
                {
                    // Reflection names generic types with a backtick and an arity, e.g.
                    // "Dictionary`2". Removing the backtick and then the digit "2" leaves
                    // "Dictionary" before the type arguments are appended.
                    var name = p.ParameterType.Name.Replace("`", string.Empty).Replace($"{p.ParameterType.GenericTypeArguments.Count()}", string.Empty);
                    strAtt += $"- <span style='color:#0000FF;'>{name}&lt;{string.Join(',', p.ParameterType.GenericTypeArguments.Select(g => g.Name))}&gt;</span> **{p.Name}**\n";
                }
            }
            strAtt = strAtt ?? "";
        }
        strAtt += "### Return Type:\n";
        strAtt += "\n<span style='color:#0000FF;'>";
        if (f.ReturnType.GenericTypeArguments.Count() == 0)
        {
            strAtt += f.ReturnType.Name;
        }
        else
        {
            strAtt += $"{f.ReturnType.Name}&lt;{string.Join(',', f.ReturnType.GenericTypeArguments.Select(g => g.Name))}&gt;";
        }
        strAtt += "</span>\n";

        strAtt += "### Method Signature:\n";
        strAtt = $"{strAtt}\n<span style='color:#6F2DA8;'>**{f.Name}**</span>({pars3});";
        return new CompletionItem(f.Name + "(" + pars + ");", f.Name + "(" + pars2 + ");", CompletionItemKind.Function) { Documentation = (strAtt ?? "").ToMarkdownString() };
    }

    /// <summary>
    /// GetProperties on an interface returns only the members that interface declares. Recursing
    /// into GetInterfaces adds inherited members, each labelled with the name of the interface
    /// being scanned.
    /// </summary>
    public static List<CompletionItem> GetTypePropertiesCompletionItems(Type t)
    {
        List<CompletionItem> list = new List<CompletionItem>();
        var properties = t.GetProperties().ToList();
        list.AddRange(properties.ConvertAll(p => GetPropertyItem(t.Name, p)));
        foreach (var i in t.GetInterfaces())
        {
            list.AddRange(GetTypePropertiesCompletionItems(i));
        }
        return list;
    }

    public static List<CompletionItem> GetTypeMethodCompletionItems(Type t)
    {
        List<CompletionItem> list = new List<CompletionItem>();
        // IsSpecialName excludes property get/set accessors and operator methods, so properties
        // appear only once, through GetPropertyItem.
        var methods = t.GetMethods(BindingFlags.Public | BindingFlags.Instance).Where(f => !f.IsSpecialName).ToList();
        list.AddRange(methods.ConvertAll(f => GetMethodItem(t.Name, f)));
        foreach (var i in t.GetInterfaces())
        {
            list.AddRange(GetTypeMethodCompletionItems(i));
        }
        return list;
    }

    /// <summary>
    /// The result always starts with properties and is followed by methods. GetTypeCompletion
    /// relies on this order when it numbers the items.
    /// </summary>
    public static List<CompletionItem> GetTypeCompletionItems(Type t)
    {
        List<CompletionItem> list = GetTypePropertiesCompletionItems(t);
        var methods = GetTypeMethodCompletionItems(t);
        if (methods?.Count > 0)
        {
            list.AddRange(methods);
        }
        return list;
    }

    public static CompletionList GetTypeCompletion(Type t)
    {
        List<CompletionItem> list = GetTypeCompletionItems(t);
        // SortText becomes the item's index as a string, so the editor's text-based sort follows
        // the list order rather than the labels.
        for (var i = 0; i < list.Count; i++)
        {
            list[i].SortText = $"{i}";
        }
        return new CompletionList
        {
            Suggestions = list.ToArray()
        };
    }

    /// <summary>
    /// Each value returned by Utilities.GetEnumValues&lt;T&gt; becomes an Enum item labelled and
    /// inserted as its string form. Any exception yields an empty list instead of failing the
    /// completion request.
    /// </summary>
    public static CompletionList GetEnums<T>() where T : Enum
    {
        try
        {
            var list = Utilities.GetEnumValues<T>().ConvertAll(e => new CompletionItem($"{e}", $"{e}", CompletionItemKind.Enum)).ToArray();
            return new CompletionList
            {
                Suggestions = list
            };
        }
        catch { }
        return new CompletionList();
    }

    /// <summary>
    /// This is the non-generic form used for enums found at runtime. It resolves values through the
    /// type's assembly-qualified name and turns null names into empty labels.
    /// </summary>
    public static CompletionList GetEnums(Type t)
    {
        try
        {
            var list = Tools.GetEnumValues(t.AssemblyQualifiedName, true).ConvertAll(e => new CompletionItem(e ?? "", e ?? "", CompletionItemKind.Enum)).ToArray();
            return new CompletionList
            {
                Suggestions = list
            };
        }
        catch { }
        return new CompletionList();
    }

    /// <summary>
    /// Each entry becomes an item named after its value, with Detail showing its Id, e.g.
    /// "Definition Id = -2" for "All". SortText is the name, so these items sort alphabetically.
    /// </summary>
    public List<CompletionItem> GetResultConstantsCompletion()
    {
        List<CompletionItem> list = new List<CompletionItem>();
        if (ResultConstants != null)
        {
            foreach (var r in ResultConstants)
            {
                var item = new CompletionItem(r.Value ?? "", r.Value ?? "", CompletionItemKind.Enum);
                item.SortText = r.Value ?? "";
                item.Detail = $"Definition Id = {r.Key}";
                list.Add(item);
            }
        }
        return list;
    }

    /// <summary>
    /// Provide Monaco completion items
    /// </summary>
    public IAsyncOperation<CompletionList> ProvideCompletionItemsAsync(ITextModel document, Position position, CompletionContext context)
    {
        // AsyncInfo.Run wraps the task-based body in the Windows Runtime IAsyncOperation that the
        // Monaco binding expects.
        return AsyncInfo.Run(async cancellationToken =>
        {
            var list = new List<CompletionItem>();
            var suggestions = new CompletionList();
            // Only the text from the first non-whitespace character up to the cursor is read, so
            // indentation and anything after the cursor are ignored.
            var column = await document.GetLineFirstNonWhitespaceColumnAsync(position.LineNumber);
            var linetext = await document.GetValueInRangeAsync(new MonacoRange(position.LineNumber, column, position.LineNumber, position.Column));
            var textUntilPosition = string.Empty;
            var textAfterChain = string.Empty;
            var span = linetext.AsSpan();
            // Keeps only the last space-separated token. For example, "var x = module.Get" becomes
            // "module.Get".
            var idx = span.LastIndexOf(' ');
            var span2 = (idx == -1 ? span : span.Slice(idx + 1));
            var line = span2.ToString();
            // For a dotted token, the last two dot-separated parts are used. "module.Get" gives
            // textUntilPosition "module" and textAfterChain "Get". A token ending in a dot, such
            // as "rec.", gives "rec" and an empty textAfterChain.
            if (line.Contains('.', StringComparison.OrdinalIgnoreCase))
            {
                // Parentheses from a surrounding call are cut with StrAfterLast before splitting.
                // This covers an argument being typed, as in "Log(rec.Va".
                if (line.Contains("(", StringComparison.OrdinalIgnoreCase))
                {
                    line = line.StrAfterLast("(");
                }
                if (line.Contains(")", StringComparison.OrdinalIgnoreCase))
                {
                    line = line.StrAfterLast(")");
                }
                var split = line.Split('.', StringSplitOptions.TrimEntries);
                if (split.Length > 1)
                {
                    textUntilPosition = split[^2];
                    textAfterChain = split[^1];
                }
                else if (split.Length > 0)
                {
                    textUntilPosition = split[0];
                }
            }
            else
            {
                textUntilPosition = line ?? string.Empty;
            }
            // The member branch is taken for a trigger keystroke, or for an explicit invoke when a
            // partial member name follows the dot. A plain invoke on an undotted word falls to the
            // variable branch instead.
            if (context.TriggerKind == CompletionTriggerKind.TriggerCharacter || (context.TriggerKind == CompletionTriggerKind.Invoke && !string.IsNullOrWhiteSpace(textAfterChain)))
            {
                // The table keys end with a dot, so "module" becomes "module." before the
                // case-insensitive lookup.
                textUntilPosition += ".";
                if (textUntilPosition.Equals("constants.", StringComparison.OrdinalIgnoreCase))
                {
                    list = GetResultConstantsCompletion();
                }
                else
                {
                    // Lookup is a linear, case-insensitive scan. The factory runs only on a match,
                    // so the reflection work happens per request and only for the type named. An
                    // unknown prefix leaves the list with just the snippets.
                    var translator = codemap.FirstOrDefault(c => c.Key.Equals(textUntilPosition, StringComparison.OrdinalIgnoreCase));
                    if (translator.Value != null)
                    {
                        list.AddRange(translator.Value.Invoke().Item2.Suggestions);
                    }
                }
            }
            else
            {
                // Every variable name is offered with its markdown help, regardless of what has
                // been typed so far.
                list = variablemap.Select(r => new CompletionItem(r.Key, r.Key, r.Value.Item1) { Documentation = (r.Value.Item2 ?? "").ToMarkdownString() }).ToList();
                foreach (var r in codemap)
                {
                    // Adds prefix keys that contain the typed text, unless a variable of the same
                    // name without dots is already listed. For example, "val" adds "ValueType."
                    // but skips "val." because "val" is already a variable.
                    if (r.Key.Contains(textUntilPosition, StringComparison.OrdinalIgnoreCase) && !list.Any(s => s.Label.Equals(r.Key.Trim('.'), StringComparison.OrdinalIgnoreCase)))
                    {
                        // Invoking the factory here builds the full member list only to read the
                        // type for the icon.
                        list.Add(new CompletionItem(r.Key, r.Key, GetCompletionItemKind(r.Value?.Invoke().Item1)));
                    }
                }
            }
            // The snippets use Monaco placeholder syntax. ${1:...} and ${2:...} are tab stops with
            // default text, and $0 is where the cursor ends.
            list.AddRange(
            [
                new CompletionItem("foreach", "foreach (var ${2:element} in ${1:array}) {\n\t$0\n}", CompletionItemKind.Snippet),
                new CompletionItem("if", "if (${2:element} == ${1:array}) {\n\t$0\n}", CompletionItemKind.Snippet),
                new CompletionItem("switch", "switch (${2:element}){\n\tcase ${1:element}: $0;break;\ndefault: break;\n}", CompletionItemKind.Snippet)
            ]);
            // The filter applies to everything collected, snippets included. With textAfterChain
            // "Get", only labels containing "get" in any case remain.
            if (!string.IsNullOrWhiteSpace(textAfterChain))
            {
                list = list.Where(s => s.Label.Contains(textAfterChain, StringComparison.OrdinalIgnoreCase)).ToList();
            }
            suggestions.Suggestions = list.ToArray();
            return suggestions;
        });
    }

    public IAsyncOperation<CompletionItem> ResolveCompletionItemAsync(ITextModel model, CompletionItem item)
    {
        // Items are returned unchanged because their documentation is already filled in when they
        // are created.
        return AsyncInfo.Run(cancelationToken => Task.FromResult(item));
    }
}
