/*
 * Decides whether a field's verification marker is shown by searching a FieldInfoRec, and
 * optionally the DocumentParameterViewModel children below its parameter, for given verification
 * statuses. GetVerificationVisibility passes a fixed list of problem statuses to
 * ContainsVerificationStatus. That method checks the record's own status, then hands each status
 * to ContainsVerificationStatusRecursive for a depth-first walk. Every search stops at the first
 * hit.
 */
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;
using Microsoft.UI.Xaml;
using Syncfusion.UI.Xaml.Grid;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace BrilaTro.UI.Models
{
    public static class FieldInfoRecExtensions
    {
        /// <summary>
        /// Returns true as soon as any child, or with searchChildren any deeper descendant, has
        /// status among its latest verification flags. A null parameter or null or empty Children
        /// gives false. With onlyRequired, a child whose Required includes NotRequired is not
        /// tested itself, but its children are still searched.
        /// </summary>
        public static bool ContainsVerificationStatusRecursive(DocumentParameterViewModel? param, VerificationStatus status, bool searchChildren = false, bool onlyRequired = true)
        {
            var match = false;
            if (param == null || param.Children == null)
            {
                return match;
            }
            foreach (var child in param.Children)
            {
                if (onlyRequired)
                {
                    if (!child.ParamDef.Required.HasFlag(RequiredOption.NotRequired))
                    {
                        // A child with no latest verification counts as no match through the ==
                        // true comparison.
                        match = child.LatestVerification?.Status.HasFlag(status) == true;
                    }
                }
                else if (!onlyRequired)
                {
                    match = child.LatestVerification?.Status.HasFlag(status) == true;
                }
                if (match)
                {
                    break;
                }
                if (searchChildren)
                {
                    match = ContainsVerificationStatusRecursive(child, status, searchChildren, onlyRequired);
                    if (match)
                    {
                        break;
                    }
                }
            }
            return match;
        }
        /// <summary>
        /// Tries each status in list order, testing the record's own VerificationStatus and then,
        /// with searchChildren, the parameter's descendants. A null or empty list gives false.
        /// </summary>
        public static bool ContainsVerificationStatus(this FieldInfoRec rec, List<VerificationStatus> statusList, bool searchChildren = false, bool onlyRequired = true)
        {
            var match = false;
            if (rec == null || statusList == null)
            {
                return match;
            }
            foreach (var status in statusList)
            {
                // With onlyRequired and no Parameter or ParamDef, this comparison is not true, so
                // only the children can match.
                if (onlyRequired && rec.Parameter?.ParamDef?.Required.HasFlag(RequiredOption.NotRequired) == false)
                {
                    match = rec.VerificationStatus?.HasFlag(status) == true;
                }
                else if (!onlyRequired)
                {
                    match = rec.VerificationStatus?.HasFlag(status) == true;
                }
                if (match)
                {
                    break;
                }
                if (searchChildren)
                {
                    match = ContainsVerificationStatusRecursive(rec.Parameter, status, searchChildren, onlyRequired);
                    if (match)
                    {
                        break;
                    }
                }
            }
            return match;
        }
        public static Visibility GetVerificationVisibility(this FieldInfoRec rec)
        {
            var match = false;
            if (rec == null)
            {
                return Visibility.Collapsed;
            }
            if (rec.Parameter == null)
            {
                return Visibility.Collapsed;
            }
            // The search runs only when the record is flagged Processing, or its parameter is
            // RequiredIfOtherTrue without NotRequired; otherwise the result is Collapsed.
            if (rec.HasFlag(VerificationStatus.Processing) || (rec.Parameter.ParamDef.Required.HasFlag(RequiredOption.RequiredIfOtherTrue) && !rec.Parameter.ParamDef.Required.HasFlag(RequiredOption.NotRequired)))
            {
                var statusList = new List<VerificationStatus>() { VerificationStatus.Error, VerificationStatus.Fail, VerificationStatus.Processing };
                // Searches the record and all descendants, required or not. Example: a
                // RequiredIfOtherTrue parameter whose grandchild's latest verification is Fail
                // gives Visible.
                match = rec.ContainsVerificationStatus(statusList, true, false);
            }
            if (!match)
            {
                return Visibility.Collapsed;
            }
            return Visibility.Visible;
        }
    }
    /// <summary>
    /// Represents a flow node in a document flow, containing metadata and associated document tree nodes.
    /// </summary>
    public partial class DocumentFlowNode : BindableBase
    {
        /// <summary>
        /// The toolkit generates public Id, Name, NodeType and Nodes properties with change
        /// notification from these fields.
        /// </summary>
        [ObservableProperty]
        private int id;

        [ObservableProperty]
        private string name;

        [ObservableProperty]
        private FlowNodeType nodeType;

        [ObservableProperty]
        private ObservableCollection<DocumentTreeNode> nodes;
    }
}
