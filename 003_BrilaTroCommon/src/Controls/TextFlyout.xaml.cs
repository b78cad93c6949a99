/*
 * Shows a TextEditControl inside a flyout, building a new control on every Opening from the
 * flyout's current property values and releasing it on Closed. The control's Text is bound two-way
 * to the flyout's Text, and its button clicks are raised again as the flyout's own events before
 * the flyout hides. Property-changed callbacks push later changes of the commands, parameters,
 * copy-button visibility and heights into the control, but only while a control exists. In
 * read-only mode, commands, parameters and button texts are passed as null, and no click handlers
 * are attached.
 */
using System.Windows.Input;

using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;

using CommunityToolkit.WinUI.Controls;

namespace BrilaTro.Common.Controls;

public class TextFlyout : Flyout
{
    /// <summary>
    /// Set on Opening and cleared on Closed, so it is null whenever the flyout is not shown; every
    /// forwarding method and SetFocus check it and then do nothing.
    /// </summary>
    private TextEditControl? textEditControl;
    public TextFlyout()
    {
        // Content is built on Opening rather than here, so each show picks up the property values
        // that are current at that moment.
        this.Opening += TextFlyout_Opening;
    }

    private void TextFlyout_Opening(object? sender, object e)
    {
        // Initial values are copied once; properties without a change callback, such as Header,
        // Multiline, IsReadOnly and MaxTextWidth, only take effect at the next Opening.
        textEditControl = new()
        {
            CopyButtonVisible = this.CopyButtonVisible,
            Header = this.HeaderText,
            MaxTextHeight = this.MaxTextHeight,
            MaxTextWidth = this.MaxTextWidth,
            MinTextHeight = this.MinTextHeight,
            Multiline = this.Multiline,
            IsReadOnly = this.IsReadOnly,
            PrimaryButtonCommand = IsReadOnly ? null : this.PrimaryButtonCommand,
            PrimaryButtonCommandParameter = IsReadOnly ? null : this.PrimaryButtonCommandParameter,
            SecondaryButtonCommand = IsReadOnly ? null : this.SecondaryButtonCommand,
            SecondaryButtonCommandParameter = IsReadOnly ? null : this.SecondaryButtonCommandParameter,
            PrimaryButtonText = IsReadOnly ? null : this.PrimaryButtonText,
            SecondaryButtonText = IsReadOnly ? null : this.SecondaryButtonText,
        };

        // With Source set to the flyout and Mode set to TwoWay, typing in the control writes back
        // to the flyout's Text, and setting Text while open updates the control, so Text needs no
        // change callback.
        textEditControl.SetBinding(TextEditControl.TextProperty, new Binding()
        {
            Path = new PropertyPath(nameof(Text)),
            Mode = BindingMode.TwoWay,
            Source = this,
        });

        // In read-only mode nothing is subscribed, so PrimaryButtonClicked and
        // SecondaryButtonClicked are never raised.
        if(!this.IsReadOnly)
        {
            textEditControl.PrimaryButtonClicked += (s, a) =>
            {
                // The sender passed on is the one the control gave, not the flyout.
                this.PrimaryButtonClicked?.Invoke(s!, a);
                // Hide runs after the handlers, so subscribers still see the flyout open and can
                // read the current Text.
                this.Hide();
            };
        }

        if (!this.IsReadOnly)
        {
            textEditControl.SecondaryButtonClicked += (s, b) =>
            {
                this.SecondaryButtonClicked?.Invoke(s!, b);
                this.Hide();
            };
        }

        // Dropping the reference on close stops later property changes from reaching a control
        // that is no longer shown; the next Opening creates a fresh one.
        this.Closed += (s, c) =>
        {
            textEditControl = null;
        };

        // Content is assigned only after the binding and handlers are in place.
        this.Content = textEditControl;
    }

    /// <summary>
    /// Both delegates pass the RoutedEventArgs from the control's button click.
    /// </summary>
    public delegate void PrimaryButtonClickedEventHandler(object sender, RoutedEventArgs args);
    public event PrimaryButtonClickedEventHandler? PrimaryButtonClicked;
    public delegate void SecondaryButtonClickedEventHandler(object sender, RoutedEventArgs args);
    public event SecondaryButtonClickedEventHandler? SecondaryButtonClicked;

    public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(TextFlyout), new PropertyMetadata(false));
    /// <summary>
    /// Copy button defaults to visible, and a callback forwards changes while the flyout is open.
    /// </summary>
    public static readonly DependencyProperty CopyButtonVisibleProperty = DependencyProperty.Register(nameof(CopyButtonVisible), typeof(bool), typeof(TextFlyout), new PropertyMetadata(true, CopyButtonVisibleChanged));    
    public static readonly DependencyProperty HeaderTextProperty = DependencyProperty.Register(nameof(HeaderText), typeof(string), typeof(TextFlyout), new PropertyMetadata(null));
    public static readonly DependencyProperty MultilineProperty = DependencyProperty.Register(nameof(Multiline), typeof(bool), typeof(TextFlyout), new PropertyMetadata(true));
    public static readonly DependencyProperty PrimaryButtonTextProperty = DependencyProperty.Register(nameof(PrimaryButtonText), typeof(string), typeof(TextFlyout), new PropertyMetadata(null));
    public static readonly DependencyProperty SecondaryButtonTextProperty = DependencyProperty.Register(nameof(SecondaryButtonText), typeof(string), typeof(TextFlyout), new PropertyMetadata(null));
    public static readonly DependencyProperty PrimaryButtonCommandProperty = DependencyProperty.Register(nameof(PrimaryButtonCommand), typeof(ICommand), typeof(TextFlyout), new PropertyMetadata(null, PrimaryButtonCommandChanged));
    public static readonly DependencyProperty PrimaryButtonCommandParameterProperty = DependencyProperty.Register(nameof(PrimaryButtonCommandParameter), typeof(object), typeof(TextFlyout), new PropertyMetadata(null, PrimaryButtonCommandParameterChanged));
    public static readonly DependencyProperty SecondaryButtonCommandProperty = DependencyProperty.Register(nameof(SecondaryButtonCommand), typeof(ICommand), typeof(TextFlyout), new PropertyMetadata(null, SecondaryButtonCommandChanged));
    public static readonly DependencyProperty SecondaryButtonCommandParameterProperty = DependencyProperty.Register(nameof(SecondaryButtonCommandParameter), typeof(object), typeof(TextFlyout), new PropertyMetadata(null, SecondaryButtonCommandParameterChanged));
    public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(TextFlyout), new PropertyMetadata(null));
    /// <summary>
    /// Both height defaults are 300, so with no other values set the text area is held at that
    /// height, and the width cap is 400.
    /// </summary>
    public static readonly DependencyProperty MaxTextHeightProperty = DependencyProperty.Register(nameof(MaxTextHeight), typeof(int), typeof(TextFlyout), new PropertyMetadata(300, MaxTextHeightChanged));
    public static readonly DependencyProperty MinTextHeightProperty = DependencyProperty.Register(nameof(MinTextHeight), typeof(int), typeof(TextFlyout), new PropertyMetadata(300, MinTextHeightChanged));
    /// <summary>
    /// No change callback, so a new width reaches the control only on the next Opening.
    /// </summary>
    public static readonly DependencyProperty MaxTextWidthProperty = DependencyProperty.Register(nameof(MaxTextWidth), typeof(int), typeof(TextFlyout), new PropertyMetadata(400));
    
    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set => SetValue(IsReadOnlyProperty, value);
    }
    public bool CopyButtonVisible
    {
        get => (bool)GetValue(CopyButtonVisibleProperty);
        set => SetValue(CopyButtonVisibleProperty, value);
    }    
    public string HeaderText
    {
        get => (string)GetValue(HeaderTextProperty);
        set => SetValue(HeaderTextProperty, value);
    }
    public bool Multiline
    {
        get => (bool)GetValue(MultilineProperty);
        set => SetValue(MultilineProperty, value);
    }
    public string PrimaryButtonText
    {
        get => (string)GetValue(PrimaryButtonTextProperty);
        set => SetValue(PrimaryButtonTextProperty, value);
    }
    public string SecondaryButtonText
    {
        // Returns null when no text was set, even though the declared type is non-nullable.
        get => (string?)GetValue(SecondaryButtonTextProperty)!;
        set => SetValue(SecondaryButtonTextProperty, value);
    }
    public ICommand? PrimaryButtonCommand
    {
        get => (ICommand?)GetValue(PrimaryButtonCommandProperty);
        set => SetValue(PrimaryButtonCommandProperty, value);
    }
    public object PrimaryButtonCommandParameter
    {
        get => GetValue(PrimaryButtonCommandParameterProperty);
        set => SetValue(PrimaryButtonCommandParameterProperty, value);
    }
    public ICommand? SecondaryButtonCommand
    {
        get => (ICommand?)GetValue(SecondaryButtonCommandProperty);
        set => SetValue(SecondaryButtonCommandProperty, value);
    }
    public object SecondaryButtonCommandParameter
    {
        get => GetValue(SecondaryButtonCommandParameterProperty);
        set => SetValue(SecondaryButtonCommandParameterProperty, value);
    }
    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }
    public int MaxTextHeight
    {
        get => (int)GetValue(MaxTextHeightProperty);
        set => SetValue(MaxTextHeightProperty, value);
    }
    public int MinTextHeight
    {
        get => (int)GetValue(MinTextHeightProperty);
        set => SetValue(MinTextHeightProperty, value);
    }
    public int MaxTextWidth
    {
        get => (int)GetValue(MaxTextWidthProperty);
        set => SetValue(MaxTextWidthProperty, value);
    }

    /// <summary>
    /// Each callback below ignores objects other than a TextFlyout and leaves the real work to an
    /// instance Set method, which does nothing while the flyout is closed.
    /// </summary>
    private static void PrimaryButtonCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if(d is not TextFlyout flyout)
            return;

        // A null new value is not forwarded, so clearing the command while open leaves the control
        // with its previous command until the next Opening.
        if (e.NewValue is not null && e.NewValue is ICommand command)
            flyout.SetPrimaryButtonCommand();
    }

    private static void PrimaryButtonCommandParameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if(d is not TextFlyout flyout)
            return;

        // Only non-null parameters are forwarded; setting null leaves the control's earlier
        // parameter in place.
        if (e.NewValue is not null)
            flyout.SetPrimaryButtonCommandParameter();
    }

    private static void SecondaryButtonCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if(d is not TextFlyout flyout)
            return;

        if (e.NewValue is not null && e.NewValue is ICommand command)
            flyout.SetSecondaryButtonCommand();
    }

    private static void SecondaryButtonCommandParameterChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if(d is not TextFlyout flyout)
            return;

        if (e.NewValue is not null)
            flyout.SetSecondaryButtonCommandParameter();
    }
    
    private static void CopyButtonVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if(d is not TextFlyout flyout)
            return;

        // The pattern test already excludes null; false is still forwarded, because only the type
        // is checked.
        if(e.NewValue is not null && e.NewValue is bool value)
            flyout.SetCopyButtonVisible();       
    }    

    private static void MaxTextHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if(d is not TextFlyout flyout)
            return;

        // The int pattern accepts any value, including zero or one below MinTextHeight; no range
        // check is made here.
        if(e.NewValue is not null && e.NewValue is int value)
            flyout.SetMaxTextHeight();
    }
    private static void MinTextHeightChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if(d is not TextFlyout flyout)
            return;

        if(e.NewValue is not null && e.NewValue is int value)
            flyout.SetMinTextHeight();
    }

    /// <summary>
    /// Guards are checked in order: no command means nothing to forward, and no control means the
    /// flyout is closed.
    /// </summary>
    private void SetPrimaryButtonCommand()
    {
        if(this.PrimaryButtonCommand is null)
            return;

        if(textEditControl is null)
            return;

        // Unlike Opening, this assignment does not look at IsReadOnly.
        textEditControl.PrimaryButtonCommand = this.PrimaryButtonCommand;
    }
    private void SetPrimaryButtonCommandParameter()
    {
        if(this.PrimaryButtonCommand is null)
            return;

        if(textEditControl is null)
            return;

        textEditControl.PrimaryButtonCommandParameter = this.PrimaryButtonCommandParameter;
    }
    private void SetSecondaryButtonCommand()
    {
        if(this.SecondaryButtonCommand is null)
            return;

        if(textEditControl is null)
            return;

        textEditControl.SecondaryButtonCommand = this.SecondaryButtonCommand;
    }
    /// <summary>
    /// Returns early when the parameter is null, matching the callback's own null check.
    /// </summary>
    private void SetSecondaryButtonCommandParameter()
    {
        if(this.SecondaryButtonCommandParameter is null)
            return;

        if(textEditControl is null)
            return;

        textEditControl.SecondaryButtonCommandParameter = this.SecondaryButtonCommandParameter;
    }
    
    /// <summary>
    /// Needs only the control to exist, because the bool value is always copied.
    /// </summary>
    private void SetCopyButtonVisible()
    {
        if(textEditControl is null)
            return;

        textEditControl.CopyButtonVisible = this.CopyButtonVisible;
    }    
    
    /// <summary>
    /// Reads the flyout's current value rather than the callback's NewValue, so the result is the
    /// same either way.
    /// </summary>
    private void SetMaxTextHeight()
    {
        if(textEditControl is null)
            return;

        textEditControl.MaxTextHeight = this.MaxTextHeight;
    }    
    private void SetMinTextHeight()
    {
        if(textEditControl is null)
            return;

        textEditControl.MinTextHeight = this.MinTextHeight;
    }

    /// <summary>
    /// Does nothing unless the flyout is open, so callers should invoke it after Opening, for
    /// example from Opened.
    /// </summary>
    public void SetFocus()
    {
        textEditControl?.SetFocus();
    }
}
