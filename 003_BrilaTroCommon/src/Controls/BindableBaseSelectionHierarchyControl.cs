/*
 * Builds a dropdown selector: a bordered button shows a label, and its flyout holds a header, a
 * TreeView of the Values items and a primary and a secondary command button. The constructor
 * builds every child element in code and then wires bindings from the dependency properties to
 * those children. Label, Values and SelectedItem flow through one-way bindings, with a two-way
 * binding on the tree's selection. When the user picks an item, SelectedItem changes, the label
 * becomes that item's text and SelectionChanged fires. DisposeAsync undoes the bindings and
 * handlers, then drops every child, and it must run before the disposed flag is set.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using BrilaTro.API;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;


namespace BrilaTro.Common.Controls
{
	/// <summary>
	/// A control that uses a BindableBase based class to create a label, a tree of items,
	/// primary and secondary command buttons, and supports item selection
	/// </summary>
	/// <typeparam name="T">The hierarchy starting root element to use to populate the dropdown with.</typeparam>
	public class BindableBaseSelectionHierarchyControl<T>
		: BaseControl,
			IAsyncDisposable
		where T : BindableBase
	{
		/// <summary>
		/// Signature for SelectionChanged; the sender is the control itself and the args carry no
		/// data.
		/// </summary>
		public delegate void SelectionChangedEventHandler(BindableBaseSelectionHierarchyControl<T> sender, EventArgs args);
		/// <summary>
		/// Signature for the two button events; the sender is the inner Button that was clicked,
		/// not this control.
		/// </summary>
		public delegate void ButtonClickedEventHandler(object sender, RoutedEventArgs args);
		#region Property values
			#region Values

			/// <summary>
			/// Root items for the tree; SetBindings binds this property one-way to the TreeView's
			/// ItemsSource, so replacing the collection repopulates the tree.
			/// </summary>
			public static readonly DependencyProperty ValuesProperty =
				DependencyProperty.Register(nameof(Values),
									 typeof(IEnumerable<T>),
									 typeof(BindableBaseSelectionHierarchyControl<T>),
									  new PropertyMetadata(null, ValuesChanged));

			public IEnumerable<T> Values
			{
				get
				{
					// Reads the raw value and returns null when it is not an IEnumerable<T>, so
					// callers see null rather than an invalid cast.
					var temp = GetValue(ValuesProperty);
					if (temp is IEnumerable<T> t)
						return t;
					return null;
				}
				set
				{
					SetValue(ValuesProperty, value);

				}
			}
			public static void ValuesChanged(DependencyObject d,
									   DependencyPropertyChangedEventArgs e)
			{
				if (d is BindableBaseSelectionHierarchyControl<T> tbc)
				{
					var newValue = e.NewValue as IEnumerable<T>;
					
				}
			}
			#endregion
			#region SelectedItem

			/// <summary>
			/// Current selection, bound two-way to the TreeView's SelectedItem so that a click in
			/// the tree writes back here and a value set here selects the tree node.
			/// </summary>
			public static readonly DependencyProperty SelectedItemProperty =
				DependencyProperty.Register(nameof(SelectedItem),
									 typeof(T),
									 typeof(BindableBaseSelectionHierarchyControl<T>),
									  new PropertyMetadata(null, OnSelectedItemPropertyChanged));

			public T SelectedItem
			{
				get
				{
					return (T)GetValue(SelectedItemProperty);
				}
				set
				{
					SetValue(SelectedItemProperty, value);
				}
			}
			/// <summary>
			/// Runs on every change of SelectedItem, whether the user picked the item in the tree
			/// or code assigned it.
			/// </summary>
			public static void OnSelectedItemPropertyChanged(DependencyObject d,
									  DependencyPropertyChangedEventArgs e)
			{
				if (d is BindableBaseSelectionHierarchyControl<T> tbc)
				{
					// Only a non-null T passes this test, so clearing the selection to null leaves
					// the label and event untouched.
					if (e.NewValue is T val)
					{
						// String interpolation uses the item's ToString, so an item whose ToString
						// gives "Sales" makes both the button label and the flyout header read
						// "Sales".
						tbc.Label = $"{val}";
						// Raised after Label is updated, so handlers already see the new text.
						tbc.OnSelectionChanged();
					}
				}
			}
			#endregion
			#region Label

			/// <summary>
			/// Text shown on the dropdown button and as the flyout header; both are bound one-way
			/// to it, and it starts as "Groups:" until a selection replaces it.
			/// </summary>
			public static readonly DependencyProperty LabelProperty =
				DependencyProperty.Register(nameof(Label),
									 typeof(string),
									 typeof(BindableBaseSelectionHierarchyControl<T>),
									  new PropertyMetadata("Groups:", LabelChanged));

			public string Label
			{
				get
				{
					return (string)GetValue(LabelProperty);
				}
				set
				{
					SetValue(LabelProperty, value);
				}
			}
			public static void LabelChanged(DependencyObject d,
									   DependencyPropertyChangedEventArgs e)
			{
				if (d is BindableBaseSelectionHierarchyControl<T> tbc)
				{
					var newValue = e.NewValue as string;
				}
			}

			#endregion

			#region PrimaryButtonText
			/// <summary>
			/// The default "Accept" matches the text BuildControl writes into the button, because a
			/// changed callback does not fire for the default value.
			/// </summary>
			public static readonly DependencyProperty PrimaryButtonTextProperty =
				DependencyProperty.Register(nameof(PrimaryButtonText),
									 typeof(string),
									 typeof(BindableBaseSelectionHierarchyControl<T>),
									  new PropertyMetadata("Accept", PrimaryButtonTextChanged));
			public string PrimaryButtonText
			{
				get
				{
					return (string)GetValue(PrimaryButtonTextProperty);
				}
				set
				{
					SetValue(PrimaryButtonTextProperty, value);
				}
			}
			/// <summary>
			/// Pushes a new string into the primary button's TextBlock; a null value is filtered
			/// out here and again in SetPrimaryButtonText.
			/// </summary>
			public static void PrimaryButtonTextChanged(DependencyObject d,
									   DependencyPropertyChangedEventArgs e)
			{
				if (d is BindableBaseSelectionHierarchyControl<T> btn)
				{
					if (e.NewValue is string val)
					{
						btn.SetPrimaryButtonText(val);
					}
				}
			}
			#endregion
			#region PrimaryButtonContent
			/// <summary>
			/// Lets a caller put any element inside the primary button's ContentPresenter in place
			/// of the plain text block.
			/// </summary>
			public static readonly DependencyProperty PrimaryButtonContentProperty =
				DependencyProperty.Register(nameof(PrimaryButtonContent),
									 typeof(FrameworkElement),
									 typeof(BindableBaseSelectionHierarchyControl<T>),
									  new PropertyMetadata(null, PrimaryButtonContentChanged));
			public FrameworkElement PrimaryButtonContent
			{
				get
				{
					return (FrameworkElement)GetValue(PrimaryButtonContentProperty);
				}
				set
				{
					SetValue(PrimaryButtonContentProperty, value);
				}
			}
			public static void PrimaryButtonContentChanged(DependencyObject d,
									   DependencyPropertyChangedEventArgs e)
			{
				if (d is BindableBaseSelectionHierarchyControl<T> btn)
				{
					if (e.NewValue is FrameworkElement val)
					{
						btn.SetPrimaryButtonContent(val);
					}
				}
			}
			#endregion
			#region PrimaryButtonCommand
			/// <summary>
			/// Command run by the primary button; it is forwarded to the inner button through a
			/// binding and not copied.
			/// </summary>
			public static readonly DependencyProperty PrimaryButtonCommandProperty =
				DependencyProperty.Register(nameof(PrimaryButtonCommand),
									 typeof(ICommand),
									 typeof(BindableBaseSelectionHierarchyControl<T>),
									  new PropertyMetadata(null, PrimaryButtonCommandChanged));

			public ICommand PrimaryButtonCommand
			{
				get
				{
					return (ICommand)GetValue(PrimaryButtonCommandProperty);
				}
				set
				{
					SetValue(PrimaryButtonCommandProperty, value);

				}
			}


			/// <summary>
			/// Creates the binding the first time a non-null command arrives. Later values, null
			/// included, reach the button through that same one-way binding.
			/// </summary>
			public static void PrimaryButtonCommandChanged(DependencyObject d,
							  DependencyPropertyChangedEventArgs e)
			{
				if (d is BindableBaseSelectionHierarchyControl<T> btn)
				{
					if (e.NewValue != null)
					{
						btn.SetPrimaryButtonCommand();
					}
				}
			}



			#endregion
			#region PrimaryButtonCommandParameter
			public static readonly DependencyProperty PrimaryButtonCommandParameterProperty =
				DependencyProperty.Register(nameof(PrimaryButtonCommandParameter),
									 typeof(object),
									 typeof(BindableBaseSelectionHierarchyControl<T>),
									  new PropertyMetadata(null, PrimaryButtonCommandParameterChanged));

			public object PrimaryButtonCommandParameter
			{
				get
				{
					return GetValue(PrimaryButtonCommandParameterProperty);
				}
				set
				{
					SetValue(PrimaryButtonCommandParameterProperty, value);
				}
			}


			/// <summary>
			/// Works like the command callback: the first non-null parameter sets up a binding that
			/// carries every later value.
			/// </summary>
			public static void PrimaryButtonCommandParameterChanged(DependencyObject d,
							  DependencyPropertyChangedEventArgs e)
			{
				if (d is BindableBaseSelectionHierarchyControl<T> btn)
				{
					if (e.NewValue != null)
					{
						btn.SetPrimaryButtonCommandParameter();
					}
				}
			}



			#endregion

		#region SecondaryButtonText
		/// <summary>
		/// The default "Cancel" matches the initial text set in BuildControl, for the same reason
		/// as the primary text.
		/// </summary>
		public static readonly DependencyProperty SecondaryButtonTextProperty =
				DependencyProperty.Register(nameof(SecondaryButtonText),
									 typeof(string),
									 typeof(BindableBaseSelectionHierarchyControl<T>),
									  new PropertyMetadata("Cancel", SecondaryButtonTextChanged));
		public string SecondaryButtonText
		{
			get
			{
				return (string)GetValue(SecondaryButtonTextProperty);
			}
			set
			{
				SetValue(SecondaryButtonTextProperty, value);
			}
		}
		public static void SecondaryButtonTextChanged(DependencyObject d,
								   DependencyPropertyChangedEventArgs e)
		{
			if (d is BindableBaseSelectionHierarchyControl<T> btn)
			{
				if (e.NewValue is string val)
				{
					btn.SetSecondaryButtonText(val);
				}
			}
		}
		#endregion
		#region SecondaryButtonContent
		/// <summary>
		/// Content to show inside the secondary button; a null value is ignored.
		/// </summary>
		public static readonly DependencyProperty SecondaryButtonContentProperty =
				DependencyProperty.Register(nameof(SecondaryButtonContent),
									 typeof(FrameworkElement),
									 typeof(BindableBaseSelectionHierarchyControl<T>),
									  new PropertyMetadata(null, SecondaryButtonContentChanged));
		public FrameworkElement SecondaryButtonContent
		{
			get
			{
				return (FrameworkElement)GetValue(SecondaryButtonContentProperty);
			}
			set
			{
				SetValue(SecondaryButtonContentProperty, value);
			}
		}
		public static void SecondaryButtonContentChanged(DependencyObject d,
								   DependencyPropertyChangedEventArgs e)
		{
			if (d is BindableBaseSelectionHierarchyControl<T> btn)
			{
				if (e.NewValue is FrameworkElement val)
				{
					btn.SetSecondaryButtonContent(val);
				}
			}
		}
		#endregion
		#region SecondaryButtonCommand
		/// <summary>
		/// Command run by the secondary button, forwarded by binding in the same way as the primary
		/// command.
		/// </summary>
		public static readonly DependencyProperty SecondaryButtonCommandProperty =
				DependencyProperty.Register(nameof(SecondaryButtonCommand),
									 typeof(ICommand),
									 typeof(BindableBaseSelectionHierarchyControl<T>),
									  new PropertyMetadata(null, SecondaryButtonCommandChanged));

		public ICommand SecondaryButtonCommand
		{
			get
			{
				return (ICommand)GetValue(SecondaryButtonCommandProperty);
			}
			set
			{
				SetValue(SecondaryButtonCommandProperty, value);

			}
		}


		/// <summary>
		/// Binds the secondary button's Command once a non-null value appears; that binding then
		/// follows this property.
		/// </summary>
		public static void SecondaryButtonCommandChanged(DependencyObject d,
						  DependencyPropertyChangedEventArgs e)
		{
			if (d is BindableBaseSelectionHierarchyControl<T> btn)
			{
				if (e.NewValue != null)
				{
					btn.SetSecondaryButtonCommand();
				}
			}
		}



		#endregion
		#region SecondaryButtonCommandParameter
		public static readonly DependencyProperty SecondaryButtonCommandParameterProperty =
			DependencyProperty.Register(nameof(SecondaryButtonCommandParameter),
								 typeof(object),
								 typeof(BindableBaseSelectionHierarchyControl<T>),
								  new PropertyMetadata(null, SecondaryButtonCommandParameterChanged));

		public object SecondaryButtonCommandParameter
		{
			get
			{
				return GetValue(SecondaryButtonCommandParameterProperty);
			}
			set
			{
				SetValue(SecondaryButtonCommandParameterProperty, value);
			}
		}


		/// <summary>
		/// Binds the secondary button's CommandParameter the first time a non-null value is set.
		/// </summary>
		public static void SecondaryButtonCommandParameterChanged(DependencyObject d,
						  DependencyPropertyChangedEventArgs e)
		{
			if (d is BindableBaseSelectionHierarchyControl<T> btn)
			{
				if (e.NewValue != null)
				{
					btn.SetSecondaryButtonCommandParameter();
				}
			}
		}



		#endregion

		/// <summary>
		/// Width in pixels of the flyout's single grid column, default 250; BuildControl reads it
		/// once, and later changes go through SetDropdownContentWidth.
		/// </summary>
		public static readonly DependencyProperty DropdownContentWidthProperty =
			DependencyProperty.Register(nameof(DropdownContentWidth),
								 typeof(double),
								 typeof(BindableBaseSelectionHierarchyControl<T>),
								  new PropertyMetadata(250d, DropdownContentWidthPropertyChanged));

		public double DropdownContentWidth
		{
			get
			{
				return ((double)GetValue(DropdownContentWidthProperty));
			}
			set
			{
				SetValue(DropdownContentWidthProperty, value);
			}
		}
		public static void DropdownContentWidthPropertyChanged(DependencyObject d,
									   DependencyPropertyChangedEventArgs e)
		{
			if (d is BindableBaseSelectionHierarchyControl<T> btn)
			{
				if (e.NewValue is double val)
				{
					btn.SetDropdownContentWidth(val);
				}
			}
		}
		#endregion

		#region Overrides
		/// <summary>
		/// Registered with RegisterPropertyChangedCallback because BorderBrush belongs to the base
		/// type and takes no metadata callback from this class.
		/// </summary>
		public static void BorderBrushPropertyChanged(DependencyObject d, DependencyProperty dp)
		{
			if (d is BindableBaseSelectionHierarchyControl<T> tbc)
			{
				tbc.SetBorderBrush();
			}
		}
		/// <summary>
		/// Shared by MaxWidth, MinWidth and Width, so a change to any of the three copies all three
		/// onto the inner button.
		/// </summary>
		public static void WidthPropertyChanged(DependencyObject d, DependencyProperty dp)
		{
			if (d is BindableBaseSelectionHierarchyControl<T> tbc)
			{
				tbc.UpdateButtonWidth();
			}
		}
		#endregion
		/// <summary>
		/// The template name is a key into the application resources and selects the DataTemplate
		/// used for tree items.
		/// </summary>
		public BindableBaseSelectionHierarchyControl( string templatename   )
		{
			// Stored before the control is built, because SetBindings reads it while BuildControl
			// runs.
			_templatename = templatename;
			Initialize();
			// Builds the element tree and its bindings; the inner button must exist before the
			// callbacks below can forward values to it.
			Init();
			// Keeps the inner button's border in step with this control's BorderBrush after
			// construction.
			this.RegisterPropertyChangedCallback(BorderBrushProperty, BorderBrushPropertyChanged);
			// Width constraints on this control are mirrored onto the inner button, so sizing the
			// control sizes the visible button.
			this.RegisterPropertyChangedCallback(MaxWidthProperty, WidthPropertyChanged);
			this.RegisterPropertyChangedCallback(MinWidthProperty, WidthPropertyChanged);
			this.RegisterPropertyChangedCallback(WidthProperty, WidthPropertyChanged);
		}
		#region Selection Changed
		/// <summary>
		/// Raised from OnSelectedItemPropertyChanged whenever a non-null item becomes selected.
		/// </summary>
		public event SelectionChangedEventHandler SelectionChanged;
		#endregion
		#region PrimaryButtonEvent
		/// <summary>
		/// Raised on a primary button click; any bound PrimaryButtonCommand also runs, because the
		/// button executes its own Command.
		/// </summary>
		public event ButtonClickedEventHandler PrimaryButtonClicked;
		#endregion
		#region SecondaryButtonEvent
		public event ButtonClickedEventHandler SecondaryButtonClicked;
		#endregion
		#region Methods
			#region Events
		private void OnSelectionChanged()
		{
			SelectionChanged?.Invoke(this, new EventArgs());
		}
		#endregion

		#region PrimaryButtonClickHandler
		/// <summary>
		/// Handlers run first while the flyout is still open, and then the flyout closes.
		/// </summary>
		private void PrimaryButton_Click(object sender, RoutedEventArgs e)
		{
			OnPrimaryButtonClicked(sender, e);
			buttonFlyout.Hide();
		}
		#endregion

		#region SecondaryButtonClickHandler
		/// <summary>
		/// Same order as the primary handler: raise the event, then hide the flyout.
		/// </summary>
		private void SecondaryButton_Click(object sender, RoutedEventArgs e)
		{
			OnSecondaryButtonClicked(sender, e);
			buttonFlyout.Hide();
		}
		#endregion

		#region ButtonClickedEvents
		private void OnPrimaryButtonClicked(object sender, RoutedEventArgs e)
		{
			PrimaryButtonClicked?.Invoke(sender, e);
		}

		private void OnSecondaryButtonClicked(object sender, RoutedEventArgs e)
		{
			SecondaryButtonClicked?.Invoke(sender, e);
		}
		#endregion

		#region buildcontrol
		private void Init()
		{
			BuildControl();
		}
		
		/// <summary>
		/// Creates every child element in code; the fields assigned here are used by all the
		/// setters and by DisposeAsync.
		/// </summary>
		private void BuildControl()
		{
			// The theme accent brush is used only when the control has no BorderBrush of its own
			// at build time.
			var primaryColor = Tools.GetResource<SolidColorBrush>("ThemeAccentColor");

			// Face of the dropdown button: the label text followed by a second text block, laid
			// out side by side.
			buttonContent = new StackPanel()
			{
				HorizontalAlignment = HorizontalAlignment.Left,
				Orientation = Orientation.Horizontal,
				Spacing = 5,
				VerticalAlignment = VerticalAlignment.Center
			};

			buttonLabel = new TextBlock() { HorizontalAlignment = HorizontalAlignment.Left,  };
			buttonLabelCount = new TextBlock() { HorizontalAlignment = HorizontalAlignment.Left,  };

			buttonContent.Children.Add(buttonLabel);
			buttonContent.Children.Add(buttonLabelCount);

			// generating flyout view/controlers
			buttonFlyoutGrid = new Grid() { RowSpacing = 5 };
			// One column sized from DropdownContentWidth, 250 pixels by default, so the whole
			// flyout takes that width.
			buttonFlyoutGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(DropdownContentWidth, GridUnitType.Pixel) });
			// Four auto rows: the header goes in row 0, the tree in row 2 and the buttons in row
			// 3, and row 1 holds no child.
			buttonFlyoutGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
			buttonFlyoutGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
			buttonFlyoutGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
			buttonFlyoutGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });


			buttonFlyoutHeader = new TextBlock() { Style = Application.Current.Resources["SubtitleTextBlockStyle"] as Style };

			// MaxHeight 400 keeps a deep hierarchy scrolling inside the flyout; single selection
			// means SelectedItem is one item or null.
			treeViewValues = new TreeView() { MaxHeight = 400, SelectionMode = TreeViewSelectionMode.Single };

			// creating buttons
			commandButtonContainer = new StackPanel()
			{
				HorizontalAlignment= HorizontalAlignment.Center,
				Orientation = Orientation.Horizontal,
				Spacing = 10
			};
			// Written directly, since PrimaryButtonTextChanged does not run for the default
			// "Accept".
			primaryButtonText = new TextBlock() { Text = "Accept" };
			// The ContentPresenter wraps the text so that SetPrimaryButtonContent can swap in any
			// element without replacing the button.
			primaryButtonContent = new ContentPresenter() { Content = primaryButtonText };

			primaryButton = new Button()
			{
				Content = primaryButtonContent,
				Style = Application.Current.Resources["DefaultButton"] as Style
			};

			// Initial text matches the SecondaryButtonText default, for the same reason as the
			// primary text.
			secondaryButtonText = new TextBlock() { Text = "Cancel" };
			secondaryButtonContent = new ContentPresenter() { Content = secondaryButtonText };

			secondaryButton = new Button()
			{
				Content = secondaryButtonContent,
				Style = Application.Current.Resources["DefaultButton"] as Style
			};

			commandButtonContainer.Children.Add(primaryButton);
			commandButtonContainer.Children.Add(secondaryButton);

			Grid.SetColumn(buttonFlyoutHeader, 0);
			Grid.SetColumn(treeViewValues, 0);

			Grid.SetRow(buttonFlyoutHeader, 0);
			Grid.SetRow(treeViewValues, 2);
			Grid.SetRow(commandButtonContainer, 3);
			buttonFlyoutGrid.Children.Add(buttonFlyoutHeader);
			buttonFlyoutGrid.Children.Add(treeViewValues);
			buttonFlyoutGrid.Children.Add(commandButtonContainer);

			// Attaching the flyout to the button makes a click on the button open it below the
			// button.
			buttonFlyout = new Flyout() { Content = buttonFlyoutGrid, Placement = Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.Bottom };

			// A zero corner radius gives square corners; the border falls back to the accent brush
			// when BorderBrush is null.
			containerButton = new Button() {
				BorderBrush = BorderBrush ?? primaryColor,
				Content = buttonContent,
				CornerRadius = new CornerRadius(0),
				Flyout = buttonFlyout
			}; 

			// The container button becomes the control's whole visual content.
			this.Content = containerButton;

			// Wires bindings and click handlers once all elements exist; it returns early only
			// after disposal.
			LoadControl();

		}
		#endregion
		#region LoadControl
		private void LoadControl()
		{
			if (disposed) return;

			SetBindings();
			// While the command properties are still null these calls return early; the changed
			// callbacks then create the bindings later.
			SetPrimaryButtonCommand();
			SetPrimaryButtonCommandParameter();
			SetSecondaryButtonCommand();
			SetSecondaryButtonCommandParameter();
			// Handlers are added once here and removed in DisposeAsync, which keeps the pair
			// balanced.
			primaryButton.Click += PrimaryButton_Click;
			secondaryButton.Click += SecondaryButton_Click;

		}
		#endregion

		#region SetBinding

		/// <summary>
		/// Every binding uses this control as its source, so the child elements follow the
		/// dependency properties without any further code.
		/// </summary>
		private void SetBindings()
		{
			if (disposed) return;
			buttonLabel.SetBinding(TextBlock.TextProperty, new Binding()
			{
				Path = new PropertyPath(nameof(Label)),
				Source = this,
				Mode = BindingMode.OneWay
			});
			buttonFlyoutHeader.SetBinding(TextBlock.TextProperty, new Binding()
			{
				Path = new PropertyPath(nameof(Label)),
				Source = this,
				Mode = BindingMode.OneWay
			});
			// The template is looked up by the name given to the constructor; the as cast yields
			// null when that resource is not a DataTemplate.
			treeViewValues.ItemTemplate = Application.Current.Resources[_templatename] as DataTemplate;
			treeViewValues.SetBinding(TreeView.ItemsSourceProperty, new Binding()
			{
				Path = new PropertyPath(nameof(Values)),
				Source = this,
				Mode = BindingMode.OneWay
			});
			// Two-way binding: a selection made in the tree writes SelectedItem, which starts the
			// label update and the SelectionChanged event.
			treeViewValues.SetBinding(TreeView.SelectedItemProperty, new Binding()
			{
				Path = new PropertyPath(nameof(SelectedItem)),
				Source = this,
				Mode = BindingMode.TwoWay,

			});
		}
		/// <summary>
		/// Replaces each binding with one to a constant source, which detaches the children from
		/// this control's properties.
		/// </summary>
		private void UnsetBindings()
		{
			if (disposed) return;
			buttonLabel.SetBinding(TextBlock.TextProperty, new Binding() { Source = string.Empty });
			buttonLabelCount.SetBinding(TextBlock.TextProperty, new Binding() { Source = string.Empty });
			buttonFlyoutHeader.SetBinding(TextBlock.TextProperty, new Binding() { Source = string.Empty });
			treeViewValues.SetBinding(TreeView.ItemTemplateProperty, new Binding() { Source = new DataTemplate() });
			treeViewValues.SetBinding(TreeView.ItemsSourceProperty, new Binding() { Source = new List<object>() });

		}
		#endregion
		#region Primary
		#region SetText
		/// <summary>
		/// A null text is ignored, so the button keeps its previous text.
		/// </summary>
		public void SetPrimaryButtonText(string text)
		{
			if (text is null) return;
			primaryButtonText.Text = text;
		}
		#endregion
		#region SetContent
		public void SetPrimaryButtonContent(FrameworkElement content) 
		{
			if (content is null) return;
			// Replaces only what is inside the presenter; the button and its click handler stay in
			// place.
			primaryButtonContent.Content = content;
		}
		#endregion
		#region SetCommand
		/// <summary>
		/// Nothing is bound while the command is null, and a call with a command already set binds
		/// the same path again.
		/// </summary>
		public void SetPrimaryButtonCommand()
		{
			if (PrimaryButtonCommand is null) return;
			primaryButton.SetBinding(ButtonBase.CommandProperty, new Binding()
			{
				Path = new PropertyPath(nameof(PrimaryButtonCommand)),
				Source = this,
				Mode = BindingMode.OneWay
			});
		}
		public void SetPrimaryButtonCommandParameter()
		{
			if (PrimaryButtonCommandParameter is null) return;
			primaryButton.SetBinding(ButtonBase.CommandParameterProperty, new Binding()
			{
				Path = new PropertyPath(nameof(PrimaryButtonCommandParameter)),
				Source = this,
				Mode = BindingMode.OneWay
			});
		}

		/// <summary>
		/// Binds Command to an empty object source so that it no longer follows
		/// PrimaryButtonCommand; calls after disposal, or with no command set, do nothing.
		/// </summary>
		public void UnsetPrimaryButtonCommand()
		{
			if (disposed) return;
			if (PrimaryButtonCommand is null) return;
			primaryButton.SetBinding(ButtonBase.CommandProperty, new Binding()
			{
				Source = new object()
			});
		}

		public void UnsetPrimaryButtonCommandParameter()
		{
			if (disposed) return;
			if (PrimaryButtonCommandParameter is null) return;
			primaryButton.SetBinding(ButtonBase.CommandParameterProperty, new Binding()
			{
				Source = new object()
			});
		}



		#endregion
		#endregion
		#region Secondary
		/// <summary>
		/// Mirrors SetPrimaryButtonCommand for the secondary button.
		/// </summary>
		public void SetSecondaryButtonCommand()
		{
			if (SecondaryButtonCommand is null) return;
			secondaryButton.SetBinding(ButtonBase.CommandProperty, new Binding()
			{
				Path = new PropertyPath(nameof(SecondaryButtonCommand)),
				Source = this,
				Mode = BindingMode.OneWay
			});
		}
		public void SetSecondaryButtonCommandParameter()
		{
			if (SecondaryButtonCommandParameter is null) return;
			secondaryButton.SetBinding(ButtonBase.CommandParameterProperty, new Binding()
			{
				Path = new PropertyPath(nameof(SecondaryButtonCommandParameter)),
				Source = this,
				Mode = BindingMode.OneWay
			});
		}

		/// <summary>
		/// Detaches the secondary command binding; it runs only before disposal and only when a
		/// command was set.
		/// </summary>
		public void UnsetSecondaryButtonCommand()
		{
			if (disposed) return;
			if (SecondaryButtonCommand is null) return;
			secondaryButton.SetBinding(ButtonBase.CommandProperty, new Binding()
			{
				Source = new object()
			});
		}

		public void UnsetSecondaryButtonCommandParameter()
		{
			if (disposed) return;
			if (SecondaryButtonCommandParameter is null) return;
			secondaryButton.SetBinding(ButtonBase.CommandParameterProperty, new Binding()
			{
				Source = new object()
			});
		}


		#region SetText
		public void SetSecondaryButtonText(string text)
		{
			if (text is null) return;
			secondaryButtonText.Text = text;
		}
		#endregion
		#region SetContent
		/// <summary>
		/// Sets the button's Content directly, so the given element replaces the whole content of
		/// the secondary button.
		/// </summary>
		public void SetSecondaryButtonContent(FrameworkElement content)
		{
			if (content is null) return;
			secondaryButton.Content = content;
		}
		#endregion

		#endregion
		#region updateWidth
		/// <summary>
		/// Changes only the first column; the null check covers a grid with no column definitions.
		/// </summary>
		public void SetDropdownContentWidth(double value)
		{
			ColumnDefinition col = buttonFlyoutGrid.ColumnDefinitions.FirstOrDefault();
			if (col is null) return;
			col.Width = new GridLength(value, GridUnitType.Pixel);
		}
		/// <summary>
		/// The null check covers a call before BuildControl has run or after DisposeAsync has
		/// cleared the field.
		/// </summary>
		public void SetBorderBrush()
		{
			if (containerButton is null)
				return;
			containerButton.BorderBrush = this.BorderBrush;
		}
		/// <summary>
		/// Copies all three width values at once, so a Width of NaN, the default for auto width,
		/// reaches the inner button as auto too.
		/// </summary>
		public void UpdateButtonWidth() 
		{ 
			if (containerButton is null)
				return;
			containerButton.MaxWidth = this.MaxWidth;
			containerButton.MinWidth = this.MinWidth;
			containerButton.Width = this.Width;
		}
		#endregion
			#region dispose
			/// <summary>
			/// Tears down in a fixed order: the Unset methods check the disposed flag, so they must
			/// run before it is set near the end.
			/// </summary>
			public override async ValueTask DisposeAsync()
		{
			// A second call returns at once, since every field is already null by then.
			if(this.disposed == true) return;
			// Bindings go first so that nulling the child elements below no longer touches this
			// control's properties.
			UnsetBindings();


			// Removing the handlers before the buttons are released keeps this control from being
			// referenced by them.
			primaryButton.Click -= PrimaryButton_Click;
			secondaryButton.Click -= SecondaryButton_Click;


			// These still see the command properties, because the properties themselves stay set.
			UnsetPrimaryButtonCommand();
			UnsetPrimaryButtonCommandParameter();
			UnsetSecondaryButtonCommand();
			UnsetSecondaryButtonCommandParameter();

			buttonLabel.Text = string.Empty;
			buttonLabel = null;

			buttonLabelCount.Text = string.Empty;
			buttonLabelCount = null;

			buttonFlyoutHeader.Text = string.Empty;
			buttonFlyoutHeader= null;

			// Clearing ItemsSource empties the tree before the reference is released.
			treeViewValues.ItemsSource = null;
			treeViewValues = null;

			primaryButtonText.Text = string.Empty;
			primaryButtonText = null;

			primaryButtonContent.Content = null;
			primaryButtonContent = null;

			primaryButton.Command = null;
			primaryButton.CommandParameter = null;
			primaryButton.Content = null;
			primaryButton = null;



			secondaryButtonText.Text = string.Empty;
			secondaryButtonText = null;

			secondaryButtonContent.Content = null;
			secondaryButtonContent = null;

			secondaryButton.Command = null;
			secondaryButton.CommandParameter = null;
			secondaryButton.Content = null;
			secondaryButton = null;

			// The containers are emptied so that their children are released along with them.
			commandButtonContainer?.Children?.Clear();
			commandButtonContainer = null;

			buttonFlyoutGrid?.Children?.Clear();
			buttonFlyoutGrid = null;

			// The flyout content is cleared before the container button lets go of the flyout.
			buttonFlyout.Content = null;
			buttonFlyout = null;

			
			buttonContent?.Children?.Clear();
			buttonContent = null;

			containerButton.Content = null;
			containerButton = null;

			// Clearing Values also runs ValuesChanged with a null new value.
			Values= null;

			this.Content = null;

			// Set only now, after all the teardown above, and before the base class runs its own
			// disposal.
			disposed = true;
			await base.DisposeAsync();

		}
		#endregion
		#endregion

		#region Fields
		/// <summary>
		/// Root visual assigned to Content; the border and width callbacks write to it.
		/// </summary>
		private Button containerButton;

		private StackPanel buttonContent;
		private TextBlock buttonLabel;
		/// <summary>
		/// Second text block beside the label; SetBindings binds nothing to it, and UnsetBindings
		/// and DisposeAsync clear it.
		/// </summary>
		private TextBlock buttonLabelCount;

		private Flyout buttonFlyout;
		private Grid buttonFlyoutGrid;
		private TextBlock buttonFlyoutHeader;

		private TreeView treeViewValues;
		private StackPanel commandButtonContainer;
		private Button primaryButton;
		/// <summary>
		/// Presenter that holds either the default text block or a caller-supplied element for the
		/// primary button.
		/// </summary>
		private ContentPresenter primaryButtonContent;
		private TextBlock primaryButtonText;

		private Button secondaryButton;
		private ContentPresenter secondaryButtonContent;
		private TextBlock secondaryButtonText;


		/// <summary>
		/// Turns LoadControl, SetBindings and the Unset methods into no-ops once DisposeAsync has
		/// torn the control down.
		/// </summary>
		private bool disposed = false;
		/// <summary>
		/// Resource key of the tree item template, kept from the constructor until SetBindings
		/// reads it.
		/// </summary>
		private string _templatename;
		#endregion
	}
}
