/*
 * Shows one DocumentTreeNode as a tree row and passes pointer gestures on to commands that the
 * host supplies. When Node is set, the control pushes Classes into its class converter and fills
 * Usage and Status from the node, unless they already hold values. Classes goes into the
 * DocumentClassConverter resource so that XAML bindings can turn class values into text. A tap
 * runs NodeSelectedCommand and a double tap runs ExpandNodeCommand, each with the current node,
 * and disposal drops the node and command references.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Controls;
using BrilaTro.Common.Converters;
using BrilaTro.Common.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace BrilaTro.UI.Controls
{
	public sealed partial class DocumentHierarchyNode : BaseControl
	{
		/// <summary>
		/// Changes go through OnNodePropertyChanged, which ignores null, so clearing Node leaves
		/// Usage and Status as they were.
		/// </summary>
		public static readonly DependencyProperty NodeProperty =
			DependencyProperty.Register(nameof(Node),
				typeof(DocumentTreeNode),
				typeof(DocumentHierarchyNode),
				new PropertyMetadata(null, OnNodePropertyChanged));

		public DocumentTreeNode Node
		{
			get => (DocumentTreeNode)GetValue(NodeProperty);
			set => SetValue(NodeProperty, value);
		}

		/// <summary>
		/// Null means not yet known: OnNodeChanged copies node.Usage here only while this is null,
		/// so a value set by the host or taken from an earlier node is kept when Node changes.
		/// </summary>
		public UsageType? Usage
		{
			get => (UsageType?)GetValue(UsageProperty);
			set => SetValue(UsageProperty, value);
		}

		public static readonly DependencyProperty UsageProperty =
			DependencyProperty.Register(
					nameof(Usage),
					typeof(UsageType?),
					typeof(DocumentHierarchyNode),
					new PropertyMetadata(null));

		/// <summary>
		/// Filled from node.Status under the same rule as Usage: it is copied only while this is
		/// null.
		/// </summary>
		public DocumentStatus? Status
		{
			get => (DocumentStatus?)GetValue(StatusProperty);
			set => SetValue(StatusProperty, value);
		}

		public static readonly DependencyProperty StatusProperty =
			DependencyProperty.Register(
					nameof(Status),
					typeof(DocumentStatus?),
					typeof(DocumentHierarchyNode),
					new PropertyMetadata(null));

		public int Indent
		{
			get => (int)GetValue(IndentProperty);
			set => SetValue(IndentProperty, value);
		}

		public static readonly DependencyProperty IndentProperty =
				DependencyProperty.Register(
						nameof(Indent),
						typeof(int),
						typeof(DocumentHierarchyNode),
						new PropertyMetadata(0));

		public IRelayCommand<DocumentTreeNode> NodeSelectedCommand
		{
			get => (IRelayCommand<DocumentTreeNode>)GetValue(NodeSelectedCommandProperty);
			set => SetValue(NodeSelectedCommandProperty, value);
		}

		public static readonly DependencyProperty NodeSelectedCommandProperty =
			DependencyProperty.Register(
					nameof(NodeSelectedCommand),
					typeof(IRelayCommand<DocumentTreeNode>),
					typeof(DocumentHierarchyNode),
					new PropertyMetadata(null));

		public IRelayCommand<DocumentTreeNode> ViewNodeCommand
		{
			get => (IRelayCommand<DocumentTreeNode>)GetValue(ViewNodeCommandProperty);
			set => SetValue(ViewNodeCommandProperty, value);
		}

		public static readonly DependencyProperty ViewNodeCommandProperty =
			DependencyProperty.Register(
					nameof(ViewNodeCommand),
					typeof(IRelayCommand<DocumentTreeNode>),
					typeof(DocumentHierarchyNode),
					new PropertyMetadata(null));

		public IRelayCommand<DocumentViewModel> ViewNodeResultsCommand
		{
			get => (IRelayCommand<DocumentViewModel>)GetValue(ViewNodeResultsCommandProperty);
			set => SetValue(ViewNodeResultsCommandProperty, value);
		}

		public static readonly DependencyProperty ViewNodeResultsCommandProperty =
			DependencyProperty.Register(
					nameof(ViewNodeResultsCommand),
					typeof(IRelayCommand<DocumentViewModel>),
					typeof(DocumentHierarchyNode),
					new PropertyMetadata(null));

		public IRelayCommand<DocumentViewModel> ExpandNodeCommand
		{
			get => (IRelayCommand<DocumentViewModel>)GetValue(ExpandNodeCommandProperty);
			set => SetValue(ExpandNodeCommandProperty, value);
		}

		public static readonly DependencyProperty ExpandNodeCommandProperty =
			DependencyProperty.Register(
					nameof(ExpandNodeCommand),
					typeof(IRelayCommand<DocumentViewModel>),
					typeof(DocumentHierarchyNode),
					new PropertyMetadata(null));

		public ICollection<ClassesViewModel> Classes
		{
			get => (ICollection<ClassesViewModel>)GetValue(ClassesProperty);
			set => SetValue(ClassesProperty, value);
		}

		/// <summary>
		/// This callback passes only non-null collections to OnClassesChanged, but OnNodeChanged
		/// passes Classes to the converter even when it is null.
		/// </summary>
		public static readonly DependencyProperty ClassesProperty =
			DependencyProperty.Register(nameof(Classes),
					typeof(ICollection<ClassesViewModel>),
					typeof(DocumentHierarchyNode),
					new PropertyMetadata(null, OnClassesPropertyChanged));



		public DocumentHierarchyNode()
		{
			InitializeComponent();
		}

		/// <summary>
		/// A binding with a Source and no Path gives Node the node object itself, so setting it
		/// runs OnNodePropertyChanged like any other assignment.
		/// </summary>
		public DocumentHierarchyNode(DocumentTreeNode node) : this()
		{
			SetBinding(NodeProperty, new Binding { Mode = BindingMode.OneWay, Source = node });
		}

		private static void OnNodePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d is DocumentHierarchyNode control && e.NewValue is DocumentTreeNode node)
			{
				control.OnNodeChanged(node);
			}
		}

		private static void OnClassesPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			if (d is DocumentHierarchyNode control && e.NewValue is ICollection<ClassesViewModel> theme)
			{
				control.OnClassesChanged(theme);
			}
		}

		/// <summary>
		/// Classes is applied again first, so the converter holds the current collection, possibly
		/// null, before the node's values are shown. Example: with Usage unset, Usage takes
		/// node.Usage; a second node assigned later leaves that Usage unchanged.
		/// </summary>
		private void OnNodeChanged(DocumentTreeNode node)
		{
			OnClassesChanged(Classes);
			if (!Usage.HasValue)
			{
				UsageType usage = node.Usage;
				Usage = usage;
			}
			if (!Status.HasValue)
			{
				DocumentStatus status = node.Status;
				Status = status;
			}
		}

		/// <summary>
		/// The converter is the instance stored in the control's resources under this key, so
		/// setting its Classes changes what every binding using that key renders; the lookup
		/// expects a ClassToStringConverter under that key.
		/// </summary>
		private void OnClassesChanged(ICollection<ClassesViewModel> classes)
		{
			ClassToStringConverter converter = Resources["DocumentClassConverter"] as ClassToStringConverter;
			converter.Classes = classes;
		}

		private void ctrlNode_Tapped(object sender, TappedRoutedEventArgs e)
		{
			NodeSelectedCommand?.Execute(Node);
			// Marking the tap handled stops it bubbling to enclosing elements; this happens even
			// when no command is set.
			e.Handled = true;
		}

		private void ctrlNode_RightTapped(object sender, RightTappedRoutedEventArgs e)
		{

		}

		/// <summary>
		/// Works like a tap but runs ExpandNodeCommand with the current node, skips a null command
		/// and still marks the event handled.
		/// </summary>
		private void ctrlNode_DoubleTapped(object sender, DoubleTappedRoutedEventArgs e)
		{
			ExpandNodeCommand?.Execute(Node);
			e.Handled = true;
		}

		/// <summary>
		/// Clears Node and the four command properties before base disposal so the control no
		/// longer references the host's objects; the change callback ignores the null Node, so
		/// Usage, Status and Classes keep their values.
		/// </summary>
		public override async ValueTask DisposeAsync()
		{
			Node = null;
			ExpandNodeCommand = null;
			NodeSelectedCommand = null;
			ViewNodeCommand = null;
			ViewNodeResultsCommand = null;

			await base.DisposeAsync();
		}
	}
}
