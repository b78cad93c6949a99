/*
 * Builds an observable tree of parameter nodes for display, where each node is either a parameter
 * definition taken from a FieldInfoHierarchy or a verification taken from a VerificationViewModel.
 * The hierarchy overload of Assign fills in the node, then recurses: it adds one child per
 * verification of the parameter, sorted by Id, and one child per sub-hierarchy of f. Each child
 * gets the parent's NodeId as its ParentId. Charges are resolved through GetEffectiveChargeValue
 * for fields and table groups. The static GetTotal and GetStatistics methods then walk the
 * finished tree to aggregate values.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace BrilaTro.UI
{
    public class ParameterTreeNode : BindableBase, IGlyphProvider
    {
        ParamNodeType nodeType;
        Guid nodeId;
        Guid parentId;
        int id;
        int serviceId;
        int serviceTypeId;
        string name;
        string description;
        ParameterDefinitionCategory? category;
        GroupingType? grouping;
        BrilaTro.API.ValueType? type;
        BrilaTro.API.RequiredOption required;
        Availability? availability;
        VerificationType? verifyType;
        VerificationStatus? verifyStatus;
        DateTime? dt;
        int? index;
        string nodevalue;
        string result;
        string info;
        float? confidence;
        decimal? charge;

        public ParamNodeType NodeType { get => nodeType; set => SetProperty(ref nodeType, value); }
        public Guid NodeId { get => nodeId; set => SetProperty(ref nodeId, value); }
        public Guid ParentId { get => parentId; set => SetProperty(ref parentId, value); }
        public int Id { get => id; set => SetProperty(ref id, value); }
        public int ServiceId { get => serviceId; set => SetProperty(ref serviceId, value); }
        public int ServiceTypeId { get => serviceTypeId; set => SetProperty(ref serviceTypeId, value); }
        public string Name { get => name; set => SetProperty(ref name, value); }
        public string Description { get => description; set => SetProperty(ref description, value); }
        public ParameterDefinitionCategory? Category { get => category; set => SetProperty(ref category, value); }
        public GroupingType? Grouping { get => grouping; set => SetProperty(ref grouping, value); }
        public BrilaTro.API.ValueType? Type { get => type; set => SetProperty(ref type, value); }
        public BrilaTro.API.RequiredOption Required { get => required; set => SetProperty(ref required, value); }
        public Availability? Availability { get => availability; set => SetProperty(ref availability, value); }
        public VerificationType? VerifyType { get => verifyType; set => SetProperty(ref verifyType, value); }
        public VerificationStatus? VerifyStatus { get => verifyStatus; set => SetProperty(ref verifyStatus, value); }
        public DateTime? Dt { get => dt; set => SetProperty(ref dt, value); }
        public int? Index { get => index; set => SetProperty(ref index, value); }
        public string Value { get => nodevalue; set => SetProperty(ref nodevalue, value); }
        public string Result { get => result; set => SetProperty(ref result, value); }
        public string Info { get => info; set => SetProperty(ref info, value); }
        public float? Confidence { get => confidence; set => SetProperty(ref confidence, value); }
        public decimal? Charge { get => charge; set => SetProperty(ref charge, value); }
        public ObservableCollection<ParameterTreeNode> Nodes { get => nodes; set => SetProperty(ref nodes, value); }
        
        /// <summary>
        /// Starts as an empty collection, so both Assign overloads can add children straight away
        /// without a null check.
        /// </summary>
        ObservableCollection<ParameterTreeNode> nodes = [];

        public ParameterTreeNode()
        {
            // A fresh NodeId is created before any Assign runs, because the constructor chain
            // calls this() first, and children record it as their ParentId.
            NodeId = Guid.NewGuid();
        }

        public ParameterTreeNode(ParamNodeType type) : this()
        {
            NodeType = type;
        }

        /// <summary>
        /// With ignoreNoCharge set, child nodes whose Charge stays null are left out, and a dropped
        /// sub-hierarchy takes its whole subtree with it; the node being built is always kept.
        /// </summary>
        public ParameterTreeNode(IContext ctx, Guid parentid, FieldInfoHierarchy f,
            ObservableCollection<ParameterDefViewModel> services,
            ObservableCollection<ServiceTypeChargeViewModel> stcharges,
            ObservableCollection<ServiceChargeViewModel> charges,
            bool ignoreNoCharge = false) : this(ParamNodeType.ParamDef)
        {
            Assign(ctx, parentid, f, services, stcharges, charges,ignoreNoCharge);
        }

        public ParameterTreeNode(Guid parentid, VerificationViewModel v, ObservableCollection<ParameterDefViewModel> services) : this(ParamNodeType.Verification)
        {
            Assign(parentid, v, services);
        }

        public void Assign(IContext ctx, Guid parentid, FieldInfoHierarchy f,
            ObservableCollection<ParameterDefViewModel> services,
            ObservableCollection<ServiceTypeChargeViewModel> stcharges,
            ObservableCollection<ServiceChargeViewModel> charges,
            bool ignoreNoCharge = false)
        {
            ParentId = parentid;
            // When f.Rec is null, only the child hierarchies further down are added, and this node
            // keeps its default field values.
            if (f.Rec != null)
            {
                Name = f.Rec.Name;
                Confidence = f.Rec.Confidence;
                Value = f.Rec.Value;
                VerifyStatus = f.Rec.VerificationStatus;

                if (f.Rec.Parameter != null)
                {
                    Id = f.Rec.Parameter.Id;
                    Index = f.Rec.Parameter.Index;
                    if (f.Rec.Parameter.ParamDef != null)
                    {
                        Description = f.Rec.Parameter.ParamDef.Description;
                        Info = f.Rec.Parameter.ParamDef.Info;
                        Availability = f.Rec.Parameter.ParamDef.Availability;
                        Category = f.Rec.Parameter.ParamDef.Category;
                        Grouping = f.Rec.Parameter.ParamDef.Grouping;
                        Type = f.Rec.Parameter.ParamDef.ValueType;
                        Required = f.Rec.Parameter.ParamDef.Required;

                        // The latest verification's DT is the date used for the charge lookup;
                        // with no verification, the current UTC time is used instead.
                        var v = f.Rec.Parameter.GetLatestVerification();
                        // Only Field definitions and Table groups get ServiceId, ServiceTypeId and
                        // Charge; any other group keeps a null Charge, so a parent built with
                        // ignoreNoCharge drops it.
                        if (Category == ParameterDefinitionCategory.Field)
                        {
                            ServiceId = f.Rec.Parameter.ParamDef.Id;
                            ServiceTypeId = f.Rec.Parameter.ParamDef.ServiceTypeId;

                            var st = ctx.GetServiceType(ServiceTypeId);

                            Charge = BrilaTro.Tools.GetEffectiveChargeValue(stcharges, charges, st, f.Rec.Parameter.ParamDef, v?.DT ?? DateTime.UtcNow);
                        }

                        else if (Category == ParameterDefinitionCategory.Group)
                        {
                            if (Grouping == GroupingType.Table)
                            {
                                ServiceId = f.Rec.Parameter.ParamDef.Id;
                                ServiceTypeId = f.Rec.Parameter.ParamDef.ServiceTypeId;

                                var st = ctx.GetServiceType(ServiceTypeId);
                                Charge = BrilaTro.Tools.GetEffectiveChargeValue(stcharges, charges, st, f.Rec.Parameter.ParamDef, v?.DT ?? DateTime.UtcNow);
                            }
                        }

                        if (f.Rec.Parameter.Verifications != null)
                        {
                            foreach (var i in f.Rec.Parameter.Verifications.OrderBy(v => v.Id))
                            {
                                // A verification node's own Assign does not set these definition
                                // fields, so they are copied from the parent parameter to keep
                                // filters and glyphs consistent across the tree.
                                var n = new ParameterTreeNode(NodeId, i, services)
                                {
                                    Index = f.Rec.Parameter.Index,
                                    Type = f.Rec.Parameter.ParamDef.ValueType,
                                    Category = f.Rec.Parameter.ParamDef.Category,
                                    Grouping = f.Rec.Parameter.ParamDef.Grouping,
                                    Required = f.Rec.Parameter.ParamDef.Required
                                };
                                // A verification child has a Charge only when its charge is above
                                // zero, so a verification with charge 0 is skipped here.
                                if (ignoreNoCharge)
                                {
                                    if (!n.Charge.HasValue)
                                        continue;
                                }
                                Nodes.Add(n);
                            }
                        }
                    }
                }
            }
            // Enumerating f yields its child hierarchies, and each one is built recursively with
            // this node's NodeId as its parent.
            foreach (var i in f)
            {
                var n = new ParameterTreeNode(ctx, NodeId, i, services, stcharges, charges, ignoreNoCharge);
                if (ignoreNoCharge)
                {
                    if (!n.Charge.HasValue)
                        continue;
                }
                Nodes.Add(n);
            }
        }

        public void Assign(Guid parentid, VerificationViewModel v, ObservableCollection<ParameterDefViewModel> services)
        {
            ParentId = parentid;
            Id = v.Id;
            Name = v.Provider;
            Description = v.UserName;
            Confidence = v.Confidence;
            Dt = v.DT;
            Value = v.Value;
            VerifyStatus = v.Status;
            VerifyType = v.Type;
            Result = v.Result;
            Info = v.Info;
            // Charges of zero or less leave Charge null. For example, a charge of 0 stays null,
            // which is how the ignoreNoCharge filter removes such nodes.
            if (v.Charge > 0)
            {
                Charge = v.Charge;
            }

            // When no service matches v.ServiceId, ServiceId and ServiceTypeId stay 0 and Name
            // remains the provider.
            var s = services.GetChild(v.ServiceId);
            if (s != null)
            {
                ServiceId = s.Id;
                ServiceTypeId = s.ServiceTypeId;
                // Normalization entries keep the provider as their Name, while every other type
                // shows the matched service's name.
                if (v.Type == VerificationType.Normalization)
                {
                    Name = v.Provider;
                }
                else
                {
                    Name = s.Name;
                }
            }
        }

        /// <summary>
        /// Sums the selector over the matching nodes at this level, plus the recursive totals of
        /// every node's children, whether or not the parent matched; null data counts as 0. For
        /// example, matching nodes charged 2 and 3, where the second has a matching child charged
        /// 1, give 2 + 3 + 1 = 6.
        /// </summary>
        public static decimal GetTotal(ObservableCollection<ParameterTreeNode> data, Func<ParameterTreeNode, bool> predicate, Func<ParameterTreeNode, decimal> selector)
        {
            return
            (data?.Where(predicate).Sum(selector) ?? 0) +
            (data?.Sum(n => GetTotal(n?.Nodes, predicate, selector)) ?? 0);
        }

        /// <summary>
        /// Collects summaries from matching nodes at this level and from all descendants. Union
        /// drops duplicates by default equality, and null data returns null rather than an empty
        /// list.
        /// </summary>
        public static List<DocumentsSummary> GetStatistics(ObservableCollection<ParameterTreeNode> data,
            Func<ParameterTreeNode, bool> predicate, Func<ParameterTreeNode, DocumentsSummary> selector)
        {
            return
                data?.Where(predicate).Select(selector)
                .Union(data.SelectMany(n => GetStatistics(n.Nodes, predicate, selector))).ToList();
        }

        /// <summary>
        /// Field nodes take their glyph from their service type's icon, looked up by ServiceTypeId;
        /// every other node, including one with a null Category, gets the glyph mapped from its
        /// Category.
        /// </summary>
        public string GetGlyph(IContext ctx)
        {
            if (Category == ParameterDefinitionCategory.Field)
            {
                var servicetype = ctx.GetServiceType(ServiceTypeId);
                return Common.Tools.ConvertIconToGlyph(servicetype?.Icon);
            }
            return Common.Tools.GetEnumGlyphFromContext(Category);
        }
    }
}
