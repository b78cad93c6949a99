using BrilaTro.Common;
using BrilaTro.Common.Views;
using BrilaTro.Helpers;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using System.Windows.Input;
using WinRT.Interop;

namespace BrilaTro.Common.Controls;

public sealed partial class TextEditControl : BaseControl
{
    public delegate void PrimaryButtonClickedEventHandler(object sender, RoutedEventArgs args);
    public delegate void SecondaryButtonClickedEventHandler(object sender, RoutedEventArgs args);

    public TextEditControl()
    {
        Initialize(InitializeComponent);
    }

    public static readonly DependencyProperty HeaderProperty = DependencyProperty.Register(nameof(Header), typeof(string), typeof(TextEditControl), new PropertyMetadata(string.Empty));
    public static readonly DependencyProperty TextProperty = DependencyProperty.Register(nameof(Text), typeof(string), typeof(TextEditControl), new PropertyMetadata(string.Empty));
    /// <summary>
    /// An empty button text collapses that button through the converter. With the empty default,
    /// both action buttons stay hidden even when a command is bound.
    /// </summary>
    public static readonly DependencyProperty PrimaryButtonTextProperty = DependencyProperty.Register(nameof(PrimaryButtonText), typeof(string), typeof(TextEditControl), new PropertyMetadata(string.Empty));
    public static readonly DependencyProperty SecondaryButtonTextProperty = DependencyProperty.Register(nameof(SecondaryButtonText), typeof(string), typeof(TextEditControl), new PropertyMetadata(string.Empty));
    public static readonly DependencyProperty PrimaryButtonCommandProperty = DependencyProperty.Register(nameof(PrimaryButtonCommand), typeof(ICommand), typeof(TextEditControl), new PropertyMetadata(null, PrimaryButtonCommandChanged));
    public static readonly DependencyProperty PrimaryButtonCommandParameterProperty = DependencyProperty.Register(nameof(PrimaryButtonCommandParameter), typeof(object), typeof(TextEditControl), new PropertyMetadata(null, PrimaryButtonCommandParameterChanged));
    public static readonly DependencyProperty SecondaryButtonCommandProperty = DependencyProperty.Register(nameof(SecondaryButtonCommand), typeof(ICommand), typeof(TextEditControl), new PropertyMetadata(null, SecondaryButtonCommandChanged));
    public static readonly DependencyProperty SecondaryButtonCommandParameterProperty = DependencyProperty.Register(nameof(SecondaryButtonCommandParameter), typeof(object), typeof(TextEditControl), new PropertyMetadata(null, SecondaryButtonCommandParameterChanged));
    public static readonly DependencyProperty MinTextHeightProperty = DependencyProperty.Register(nameof(MinTextHeight), typeof(int), typeof(TextEditControl), new PropertyMetadata(300));
    /// <summary>
    /// With the defaults MinTextHeight and MaxTextHeight are both 300, so the text box stays 300
    /// high until one of them changes. If the minimum exceeds the maximum, XAML layout lets
    /// MinHeight win.
    /// </summary>
    public static readonly DependencyProperty MaxTextHeightProperty = DependencyProperty.Register(nameof(MaxTextHeight), typeof(int), typeof(TextEditControl), new PropertyMetadata(300));
    /// <summary>
    /// Bound to the TextBox Width rather than MaxWidth, so this fixes the width, 400 by default.
    /// </summary>
    public static readonly DependencyProperty MaxTextWidthProperty = DependencyProperty.Register(nameof(MaxTextWidth), typeof(int), typeof(TextEditControl), new PropertyMetadata(400));
    /// <summary>
    /// Maps to AcceptsReturn, so when false, Enter does not insert line breaks.
    /// </summary>
    public static readonly DependencyProperty MultilineProperty = DependencyProperty.Register(nameof(Multiline), typeof(bool), typeof(TextEditControl), new PropertyMetadata(true));
    public static readonly DependencyProperty CopyButtonVisibleProperty = DependencyProperty.Register(nameof(CopyButtonVisible), typeof(bool), typeof(TextEditControl), new PropertyMetadata(true));
    /// <summary>
    /// True hides the whole action-button row. The copy button depends only on CopyButtonVisible
    /// and stays usable.
    /// </summary>
    public static readonly DependencyProperty IsReadOnlyProperty = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool), typeof(TextEditControl), new PropertyMetadata(false));

    public event PrimaryButtonClickedEventHandler PrimaryButtonClicked;
    public event SecondaryButtonClickedEventHandler SecondaryButtonClicked;

    /// <summary>
    /// A click raises this event and the button also runs any Command bound to it, so handlers and
    /// commands both fire. The sender passed on is the inner button, not this control.
    /// </summary>
    private void PrimaryButton_Click(object sender, RoutedEventArgs e)
    {
        PrimaryButtonClicked?.Invoke(sender, e);
    }

    private void SecondaryButton_Click(object sender, RoutedEventArgs e)
    {
        SecondaryButtonClicked?.Invoke(sender, e);
    }

    private void CopyButton_Click(object sender, RoutedEventArgs e)
    {
        Tools.CopyTextToClipboard(Text);
        // The notice follows every copy, including one of empty text.
        SendToast("Text Copied", "Text copied to clipboard");
    }

    /// <summary>
    /// Gets or sets the control header
    /// </summary>
    public string Header
    {
        get { return (string)GetValue(HeaderProperty); }
        set { SetValue(HeaderProperty, value); }
    }

    /// <summary>
    /// Gets or sets the control text
    /// </summary>
    public string Text
    {
        get { return (string)GetValue(TextProperty); }
        set { SetValue(TextProperty, value); }
    }

    /// <summary>
    /// Gets or sets the primary button text
    /// </summary>
    public string PrimaryButtonText
    {
        get { return (string)GetValue(PrimaryButtonTextProperty); }
        set { SetValue(PrimaryButtonTextProperty, value); }
    }

    /// <summary>
    /// Gets or sets the secondary button text
    /// </summary>
    public string SecondaryButtonText
    {
        get { return (string)GetValue(SecondaryButtonTextProperty); }
        set { SetValue(SecondaryButtonTextProperty, value); }
    }

    /// <summary>
    /// Gets or sets the ICommand for the Primary Button
    /// </summary>
    public ICommand PrimaryButtonCommand
    {
        get { return (ICommand)GetValue(PrimaryButtonCommandProperty); }
        set { SetValue(PrimaryButtonCommandProperty, value); }
    }

    /// <summary>
    /// Gets or sets the parameter for the Primary Button Command
    /// </summary>
    public object PrimaryButtonCommandParameter
    {
        get { return GetValue(PrimaryButtonCommandParameterProperty); }
        set { SetValue(PrimaryButtonCommandParameterProperty, value); }
    }

    /// <summary>
    /// Gets or sets the ICommand for the Secondary Button
    /// </summary>
    public ICommand SecondaryButtonCommand
    {
        get { return (ICommand)GetValue(SecondaryButtonCommandProperty); }
        set { SetValue(SecondaryButtonCommandProperty, value); }
    }

    /// <summary>
    /// Gets or sets the parameter for the Secondary Button Command
    /// </summary>
    public object SecondaryButtonCommandParameter
    {
        get { return GetValue(SecondaryButtonCommandParameterProperty); }
        set { SetValue(SecondaryButtonCommandParameterProperty, value); }
    }

    /// <summary>
    /// Gets or sets the min height of the text box
    /// </summary>
    public int MinTextHeight
    {
        get { return (int)GetValue(MinTextHeightProperty); }
        set { SetValue(MinTextHeightProperty, value); }
    }

    /// <summary>
    /// Gets or sets the max height of the text box
    /// </summary>
    public int MaxTextHeight
    {
        get { return (int)GetValue(MaxTextHeightProperty); }
        set { SetValue(MaxTextHeightProperty, value); }
    }

    /// <summary>
    /// Gets or sets the max width of the text box
    /// </summary>
    public int MaxTextWidth
    {
        get { return (int)GetValue(MaxTextWidthProperty); }
        set { SetValue(MaxTextWidthProperty, value); }
    }

    /// <summary>
    /// Enables or disables the text box's multiline property
    /// </summary>
    public bool Multiline
    {
        get { return (bool)GetValue(MultilineProperty); }
        set { SetValue(MultilineProperty, value); }
    }

    /// <summary>
    /// Shows or hides the copy button
    /// </summary>
    public bool CopyButtonVisible
    {
        get { return (bool)GetValue(CopyButtonVisibleProperty); }
        set { SetValue(CopyButtonVisibleProperty, value); }
    }

    /// <summary>
    /// Makes the text box read only and hides the buttons
    /// </summary>
    public bool IsReadOnly
    {
        get { return (bool)GetValue(IsReadOnlyProperty); }
        set { SetValue(IsReadOnlyProperty, value); }
    }

    /// <summary>
    /// Sets the Primary Button Command on the button
    /// unless it's null
    /// </summary>
    private static void PrimaryButtonCommandChanged(
        DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        // The callback is registered only for this type; the pattern match just obtains a typed
        // reference.
        if (d as TextEditControl is { } textEditControl)
        {
            if (e.NewValue is not null)
            {
                textEditControl.SetPrimaryButtonCommand();
            }
        };
    }

    /// <summary>
    /// Sets the Primary Button Command Parameter on the button
    /// unless it's null
    /// </summary>
    private static void PrimaryButtonCommandParameterChanged(
        DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        if (d as TextEditControl is { } textEditControl)
        {
            if (e.NewValue is not null)
            {
                textEditControl.SetPrimaryButtonCommandParameter();
            }
        };
    }

    /// <summary>
    /// Sets the Secondary Button Command on the button
    /// unless it's null
    /// </summary>
    private static void SecondaryButtonCommandChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        if (d as TextEditControl is { } textEditControl)
        {
            if (e.NewValue is not null)
            {
                textEditControl.SetSecondaryButtonCommand();
            }
        };
    }

    /// <summary>
    /// Sets the Secondary Button Command Parameter on the button
    /// unless it's null
    /// </summary>
    private static void SecondaryButtonCommandParameterChanged(
        DependencyObject d,
        DependencyPropertyChangedEventArgs e)
    {
        if (d as TextEditControl is { } textEditControl)
        {
            if (e.NewValue is not null)
            {
                textEditControl.SetSecondaryButtonCommandParameter();
            }
        };
    }

    /// <summary>
    /// Sets the primary button command unless it's null
    /// </summary>
    private void SetPrimaryButtonCommand()
    {
        if (PrimaryButtonCommand is null) return;
        if (btnPrimary is null) return;

        btnPrimary.Command = PrimaryButtonCommand;
    }

    /// <summary>
    /// Sets the command parameter on the primary button
    /// </summary>
    private void SetPrimaryButtonCommandParameter()
    {
        // The primary parameter is only pushed to the button while PrimaryButtonCommand is
        // non-null.
        if (PrimaryButtonCommand is null) return;
        if (btnPrimary is null) return;

        btnPrimary.CommandParameter = PrimaryButtonCommandParameter;
    }

    /// <summary>
    /// Sets the secondary button command unless it's null
    /// </summary>
    private void SetSecondaryButtonCommand()
    {
        if (SecondaryButtonCommand is null) return;
        if (btnSecondary is null) return;

        btnSecondary.Command = SecondaryButtonCommand;
    }

    /// <summary>
    /// Sets the command parameter on the secondary button
    /// </summary>
    private void SetSecondaryButtonCommandParameter()
    {
        if (SecondaryButtonCommandParameter is null) return;
        if (btnSecondary is null) return;

        btnSecondary.CommandParameter = SecondaryButtonCommandParameter;
    }

    /// <summary>
    /// Property callbacks can run while btnPrimary or btnSecondary is still null, and then the
    /// setters return without effect, so the bound commands and parameters are applied again here.
    /// Loaded can fire more than once, which is harmless because each step only reassigns the same
    /// values.
    /// </summary>
    private void BaseControl_Loaded(object sender, RoutedEventArgs e)
    {
        SetPrimaryButtonCommand();
        SetPrimaryButtonCommandParameter();

        SetSecondaryButtonCommand();
        SetSecondaryButtonCommandParameter();

    }

    public void SetFocus() 
    {
        // btnText is the TextBox. The null-conditional makes a call before the named elements
        // exist a no-op, and Focus only succeeds once the box is loaded and visible.
        this.btnText?.Focus(FocusState.Programmatic);
    }
}
