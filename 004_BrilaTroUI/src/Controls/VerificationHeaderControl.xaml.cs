/*
 * A WinUI user control that shows a header for one FieldInfoRec and turns its edit and delete
 * button clicks into calls on a command supplied from outside. Callers set the record, a header
 * prefix and three flags through dependency properties. Each click sends the current record plus
 * an action string to OnLabelEditActionCommand, and DisposeAsync drops these references.
 */
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using CommunityToolkit.Mvvm.Input;
using BrilaTro.UI.Models;



namespace BrilaTro.UI.Controls;

public sealed partial class VerificationHeaderControl : UserControl, IAsyncDisposable
{

    public VerificationHeaderControl()
    {
        this.InitializeComponent();
    }

    public FieldInfoRec Rec
    {
        get => (FieldInfoRec)GetValue(RecProperty);
        set => SetValue(RecProperty, value);
    }
    /// <summary>
    /// Defaults to null; the click handlers read Rec at click time, so a null record is passed on
    /// unchanged.
    /// </summary>
    public static readonly DependencyProperty RecProperty =
        DependencyProperty.Register("Rec", typeof(FieldInfoRec), typeof(VerificationHeaderControl), new PropertyMetadata(null));



    public AsyncRelayCommand<(FieldInfoRec Rec, string ActionType)> OnLabelEditActionCommand
    {
        get => (AsyncRelayCommand<(FieldInfoRec Rec, string ActionType)>)GetValue(OnLabelEditActionCommandProperty);
        set => SetValue(OnLabelEditActionCommandProperty, value);
    }
    /// <summary>
    /// The command takes a tuple of record and action string; while it is null, both buttons do
    /// nothing because the handlers use a null-conditional call.
    /// </summary>
    public static readonly DependencyProperty OnLabelEditActionCommandProperty =
        DependencyProperty.Register("OnLabelEditActionCommand", typeof(AsyncRelayCommand<(FieldInfoRec Rec, string ActionType)>), typeof(VerificationHeaderControl), new PropertyMetadata(null));


    public string HeaderPrefix
    {
        get => (string)GetValue(HeaderPrefixProperty);
        set => SetValue(HeaderPrefixProperty, value);
    }

    public static readonly DependencyProperty HeaderPrefixProperty =
          DependencyProperty.Register("HeaderPrefix", typeof(string), typeof(VerificationHeaderControl), new PropertyMetadata(null));


    public bool AllowEdit
    {
        get => (bool)GetValue(AllowEditProperty);
        set => SetValue(AllowEditProperty, value);
    }
    public static readonly DependencyProperty AllowEditProperty =
       DependencyProperty.Register("AllowEdit", typeof(bool), typeof(VerificationHeaderControl), new PropertyMetadata(false));


    public bool AllowDelete
    {
        get => (bool)GetValue(AllowDeleteProperty);
        set => SetValue(AllowDeleteProperty, value);
    }
    public static readonly DependencyProperty AllowDeleteProperty =
      DependencyProperty.Register("AllowDelete", typeof(bool), typeof(VerificationHeaderControl), new PropertyMetadata(false));


    public bool ShowConfidence
    {
        get => (bool)GetValue(ShowConfidenceProperty);
        set => SetValue(ShowConfidenceProperty, value);
    }
    /// <summary>
    /// Defaults to true, while AllowEdit and AllowDelete default to false.
    /// </summary>
    public static readonly DependencyProperty ShowConfidenceProperty =
       DependencyProperty.Register("ShowConfidence", typeof(bool), typeof(VerificationHeaderControl), new PropertyMetadata(true));


    private void ButtonDelete_Click(object sender, RoutedEventArgs e)
    {
        this.OnLabelEditActionCommand?.Execute((this.Rec, "Delete"));
    }


    private void ButtonEdit_Click(object sender, RoutedEventArgs e)
    {
        // The edit button sends "Show", not "Edit", so the command handler must match on that
        // string.
        this.OnLabelEditActionCommand?.Execute((this.Rec, "Show"));
    }

    public async ValueTask DisposeAsync()
    {
        // Clears the data context, command and record; Task.FromResult is already complete, so the
        // method finishes without waiting.
        this.DataContext = null;
        this.OnLabelEditActionCommand = null;
        this.Rec = null;
        await Task.FromResult(true);
    }
}
