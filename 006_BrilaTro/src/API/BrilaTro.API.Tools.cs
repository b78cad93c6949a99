using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text.Json;
using DorsaFen;

namespace BrilaTro.API
{
    /// <summary>
    /// Helpers over API data: typed options of a value type's setting data, the class types an
    /// upload usage takes, and the document tree of a document hierarchy.
    /// </summary>
    public static class Tools
    {
        private static readonly JsonSerializerOptions OptionSerializerSettings = new() { PropertyNameCaseInsensitive = true };

        private static readonly Dictionary<ValueType, Type> OptionTypes = new()
        {
            [ValueType.Bool] = typeof(BooleanOptions),
            [ValueType.BOOLEAN] = typeof(BooleanOptions),
            [ValueType.Checkbox] = typeof(BooleanOptions),
            [ValueType.Int] = typeof(NumericOptions),
            [ValueType.Integer] = typeof(NumericOptions),
            [ValueType.Number] = typeof(NumericOptions),
            [ValueType.NUMBER] = typeof(NumericOptions),
            [ValueType.Float] = typeof(NumericOptions),
            [ValueType.Double] = typeof(NumericOptions),
            [ValueType.Byte] = typeof(NumericOptions),
            [ValueType.String] = typeof(StringOptions),
            [ValueType.STRING] = typeof(StringOptions),
            [ValueType.Text] = typeof(StringOptions),
            [ValueType.TEXT] = typeof(StringOptions),
            [ValueType.Secure] = typeof(SecureStringOptions),
            [ValueType.TelephoneNo] = typeof(TelephoneOptions),
            [ValueType.StringEnum] = typeof(EnumOptions),
            [ValueType.JSONEnum] = typeof(EnumOptions),
            [ValueType.SerializedEnum] = typeof(EnumOptions),
            [ValueType.Dropdown] = typeof(EnumOptions),
        };

        /// <summary>
        /// The options class of a value type: its own (e.g. Address -> AddressOptions, Boolean ->
        /// BooleanOptions), else BaseOption.
        /// </summary>
        public static Type GetBaseOptionType(ValueType vt)
        {
            if (OptionTypes.TryGetValue(vt, out var type))
            {
                return type;
            }

            return typeof(BaseOption).Assembly.GetType($"DorsaFen.{vt}Options") is { } own && typeof(BaseOption).IsAssignableFrom(own)
                ? own
                : typeof(BaseOption);
        }

        /// <summary>
        /// The setting data (JSON) of a value type read as its options class; empty data gives new options.
        /// </summary>
        public static BaseOption GetBaseOption(ValueType vt, string data)
        {
            var type = GetBaseOptionType(vt);
            if (!string.IsNullOrWhiteSpace(data))
            {
                try
                {
                    if (JsonSerializer.Deserialize(data, type, OptionSerializerSettings) is BaseOption option)
                    {
                        return option;
                    }
                }
                catch (JsonException)
                {
                }
            }

            return (BaseOption)Activator.CreateInstance(type);
        }

        public static T GetBaseOption<T>(string data) where T : BaseOption, new()
        {
            if (!string.IsNullOrWhiteSpace(data))
            {
                try
                {
                    return JsonSerializer.Deserialize<T>(data, OptionSerializerSettings) ?? new T();
                }
                catch (JsonException)
                {
                }
            }

            return new T();
        }

        /// <summary>
        /// Class types offered when uploading with this usage: training uploads take training
        /// classes, other uploads categories.
        /// </summary>
        public static List<ClassType?> GetClassTypes(UsageType usage)
        {
            return IsTrainingUsage(usage)
                ? new List<ClassType?> { ClassType.Training, ClassType.Category }
                : new List<ClassType?> { ClassType.Category, ClassType.Class, ClassType.Classification, ClassType.DocumentType, ClassType.Default };
        }

        /// <summary>
        /// A training upload must name its class; for other usages the class is optional.
        /// </summary>
        public static bool GetClassRequired(UsageType usage) => IsTrainingUsage(usage);

        private static bool IsTrainingUsage(UsageType usage) =>
            usage is UsageType.Training or UsageType.Train or UsageType.CustomLabelling or UsageType.Label;

        /// <summary>
        /// The tree of a document and its child documents (DocumentViewModel.Documents), one node per document.
        /// </summary>
        public static DocumentTreeNode CreateDocumentHierarchy(DocumentViewModel doc)
        {
            if (doc == null)
            {
                return null;
            }

            var node = new DocumentTreeNode
            {
                Id = doc.Id,
                MasterId = doc.MasterId,
                ProjectId = doc.ProjectId,
                ServiceId = doc.ServiceId,
                Type = DocumentNodeType.Doc,
                Status = doc.Status,
                Usage = doc.Usage,
                Data = doc,
                ContentType = doc.ContentType,
                Filename = doc.Filename,
                ClassId = doc.ClassId,
                Result = doc.Result,
                Comment = doc.Comment,
                FileType = doc.FileType,
                Availability = doc.Availability,
                OriginId = doc.OriginId,
                Nodes = new ObservableCollection<DocumentTreeNode>(),
            };

            foreach (var child in doc.Documents ?? Enumerable.Empty<DocumentViewModel>())
            {
                node.Nodes.Add(CreateDocumentHierarchy(child));
            }

            return node;
        }
    }
}
