using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Controls;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.UI.Models
{
    /// <summary>
    /// The node itself: its record, the nodes it was built from (TransformParent) and the canvas
    /// elements that show it. A node is the list of its children; a root without a record holds the
    /// top-level parameters of a document.
    /// </summary>
    public partial class FieldInfoHierarchy : Hierarchy<FieldInfoHierarchy, FieldInfoRec>, IAsyncDisposable
    {
        public FieldInfoHierarchy()
        {
        }

        /// <summary>
        /// A node for the record under parent (which the caller adds it to). With addChildren the
        /// record's child parameters become child nodes; the layouts are handed on to them.
        /// </summary>
        public FieldInfoHierarchy(FieldInfoRec? rec, FieldInfoHierarchy? parent = null, IList<ParameterDefViewModel>? paramDefs = null,
            bool addChildren = false, List<Layout>? layouts = null) : base(parent)
        {
            Rec = rec;
            Subscribe();
            if (addChildren)
                AddChildren(rec?.Parameter?.Children, paramDefs, layouts);
        }

        /// <summary>
        /// A node for the parameter and, below it, one for each of its child parameters.
        /// </summary>
        public FieldInfoHierarchy(DocumentParameterViewModel parameter, FieldInfoHierarchy? parent, IList<ParameterDefViewModel>? paramDefs)
            : this(new FieldInfoRec(parameter, paramDefs), parent, paramDefs, true)
        {
        }

        /// <summary>
        /// The root of a document's parameters: no record, one child node per top-level parameter.
        /// </summary>
        public FieldInfoHierarchy(IEnumerable<DocumentParameterViewModel>? parameters, IList<ParameterDefViewModel>? paramDefs, List<Layout>? layouts = null)
        {
            AddChildren(parameters, paramDefs, layouts);
        }

        private void AddChildren(IEnumerable<DocumentParameterViewModel>? parameters, IList<ParameterDefViewModel>? paramDefs, List<Layout>? layouts)
        {
            if (parameters == null)
                return;

            foreach (var p in parameters.Where(p => p != null).ToList())
                Add(new FieldInfoHierarchy(new FieldInfoRec(p, paramDefs), this, paramDefs, true, layouts));
        }

        /// <summary>
        /// The node a virtual node (table wrapper, row or cell) was made for.
        /// </summary>
        public FieldInfoHierarchy? TransformParent { get; set; }

        /// <summary>
        /// True for the nodes the table overlays add; they stand for no parameter of their own.
        /// </summary>
        public bool IsVirtual { get; set; }

        public Adorner? Adorner { get; set; }

        public AdornerPanel? AdornerPanel { get; set; }

        /// <summary>
        /// The element that draws the node on the page canvas (the adorner's polygon or the panel).
        /// </summary>
        public FrameworkElement? CanvasElement { get; set; }

        /// <summary>
        /// The control that edits the node's value, when one is open.
        /// </summary>
        public Control? Editor { get; set; }

        public List<FieldInfoHierarchy> Children => this;

        public static bool ContainsLayout(List<Layout>? layouts, Layout? layout)
            => layout.HasValue && layouts?.Contains(layout.Value) == true;

        public static bool ContainsLayout(List<Layout>? layouts, FieldInfoHierarchy? field)
            => ContainsLayout(layouts, field?.Rec?.Layout);

        private void Subscribe()
        {
            if (Rec == null)
                return;

            Rec.PropertyChanged += Rec_PropertyChanged;
            Rec.UXPropertyChanged += Rec_UXPropertyChanged;
            if (Rec.Parameter != null)
                Rec.Parameter.PropertyChanged += Parameter_PropertyChanged;
        }

        // A change of the record, its UX state or its parameter is a change of the node's Rec.
        private void Rec_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(Rec));
        }

        private void Rec_UXPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(Rec));
        }

        private void Parameter_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            RaisePropertyChanged(nameof(Rec));
        }
    }
}
