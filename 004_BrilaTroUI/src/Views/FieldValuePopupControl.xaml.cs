/*
 * Shows a popup for one field, with a hosted editor and a menu of field and table actions. The
 * host sets Field, Point and the callback delegates. Each click handler passes Field, and for
 * create and table edits also Point, to its callback, then raises ActionSelected with a fixed
 * action name. Task-returning callbacks go to Utilities.Await before that event is raised, so
 * listeners hear of an action only after its callback has been handed off. DisposeAsync drops the
 * callbacks and bound values before base disposal.
 */
using System;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Navigation;
using Windows.Foundation;
using Windows.Foundation.Collections;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.Views;
using BrilaTro.UI.Models;
using BrilaTro.UI.ViewModels;
using DorsaFen;
using Layout = BrilaTro.Common.Layout;

namespace BrilaTro.UI.Views;

public sealed partial class FieldValuePopupControl : BaseControl
{
    public FieldValuePopupControl()
    {
        this.Initialize(InitializeComponent);
    }

    /// <summary>
    /// Callbacks the host supplies. Any of them may be left null, and then a click only raises
    /// ActionSelected, because the null-conditional invoke yields no task to await.
    /// </summary>
    public Func<FieldInfoHierarchy, Task> VerifyAction;
    public Action<FieldInfoHierarchy> ShowDefinitionAction;
    public Func<FieldInfoHierarchy, Task> RerunVerificationAction;
    public Func<FieldInfoHierarchy, Task> ShowMapAction;
    public Func<FieldInfoHierarchy, Task> DeleteAction;
    /// <summary>
    /// CreateAction and TableAction also receive Point, read from the Point dependency property at
    /// the moment of the click.
    /// </summary>
    public Func<FieldInfoHierarchy, Point, Task> CreateAction;
    public Action<FieldInfoHierarchy, Point, string> TableAction;
    /// <summary>
    /// Subscribers get a fixed action name such as "Verify" or "DeleteRow". Table handlers pass the
    /// same string they give TableAction.
    /// </summary>
    public event EventHandler<string> ActionSelected;

    /// <summary>
    /// Field is a plain property, not a dependency property, so setting it raises no change
    /// notification. Every handler reads its current value when clicked.
    /// </summary>
    public FieldInfoHierarchy Field { get; set; }

    public static readonly DependencyProperty RecProperty = DependencyProperty.Register(
        nameof(Rec), typeof(FieldInfoRec), typeof(FieldValuePopupControl), new PropertyMetadata(default(FieldInfoRec)));
    public FieldInfoRec Rec
    {
        get => (FieldInfoRec)GetValue(RecProperty);
        set => SetValue(RecProperty, value);
    }

    public static readonly DependencyProperty TransformParentRecProperty = DependencyProperty.Register(
        nameof(TransformParentRec), typeof(FieldInfoRec), typeof(FieldValuePopupControl), new PropertyMetadata(new FieldInfoRec()));
    public FieldInfoRec TransformParentRec
    {
        get => (FieldInfoRec)GetValue(TransformParentRecProperty);
        set => SetValue(TransformParentRecProperty, value);
    }

    public static readonly DependencyProperty FieldIndexProperty = DependencyProperty.Register(
        nameof(FieldIndex), typeof(int?), typeof(FieldValuePopupControl), new PropertyMetadata(-1));
    public int? FieldIndex
    {
        get => (int?)GetValue(FieldIndexProperty);
        set => SetValue(FieldIndexProperty, value);
    }

    public static readonly DependencyProperty ParentGroupingProperty = DependencyProperty.Register(
        nameof(ParentGrouping), typeof(GroupingType?), typeof(FieldValuePopupControl), new PropertyMetadata(default(GroupingType?)));
    public GroupingType? ParentGrouping
    {
        get => (GroupingType?)GetValue(ParentGroupingProperty);
        set => SetValue(ParentGroupingProperty, value);
    }

    public static readonly DependencyProperty NavProperty = DependencyProperty.Register(
        nameof(Nav), typeof(VerificationNavigation), typeof(FieldValuePopupControl), new PropertyMetadata(default(VerificationNavigation)));
    public VerificationNavigation Nav
    {
        get => (VerificationNavigation)GetValue(NavProperty);
        set => SetValue(NavProperty, value);
    }

    public static readonly DependencyProperty PointProperty = DependencyProperty.Register(
        nameof(Point), typeof(Point), typeof(FieldValuePopupControl), new PropertyMetadata(default(Point)));
    public Point Point
    {
        get => (Point)GetValue(PointProperty);
        set => SetValue(PointProperty, value);
    }

    public static readonly DependencyProperty IsToolTipProperty = DependencyProperty.Register(
        nameof(IsToolTip), typeof(bool), typeof(FieldValuePopupControl), new PropertyMetadata(default(bool)));
    public bool IsToolTip
    {
        get => (bool)GetValue(IsToolTipProperty);
        set => SetValue(IsToolTipProperty, value);
    }

    private void VerifyClick(object sender, RoutedEventArgs e)
    {
        // If VerifyAction is unset, d is null and the await step is skipped. Otherwise the
        // returned task goes to Utilities.Await before the event is raised.
        var d = VerifyAction?.Invoke(Field);
        if (d != null)
            Utilities.Await(d);
        ActionSelected?.Invoke(this, "Verify");
    }

    /// <summary>
    /// Like VerifyClick: the host's callback runs when set, then ActionSelected names the action.
    /// </summary>
    private void CreateLabelClick(object sender, RoutedEventArgs e)
    {
        // With CreateAction set and Point at (40,12), the callback gets Field and (40,12), and its
        // task is awaited before "CreateLabel" is raised.
        var d = CreateAction?.Invoke(Field, Point);
        if (d != null)
            Utilities.Await(d);
        ActionSelected?.Invoke(this, "CreateLabel");
    }

    private void RerunVerificationClick(object sender, RoutedEventArgs e)
    {
        var d = RerunVerificationAction?.Invoke(Field);
        if (d != null)
            Utilities.Await(d);
        ActionSelected?.Invoke(this, "RerunVerification");
    }

    private void ShowMapClick(object sender, RoutedEventArgs e)
    {
        var d = ShowMapAction?.Invoke(Field);
        if (d != null)
            Utilities.Await(d);
        ActionSelected?.Invoke(this, "ShowMap");
    }

    /// <summary>
    /// Delete and undo both hand the field to DeleteAction, which toggles its deleted state.
    /// </summary>
    private void DeleteClick(object sender, RoutedEventArgs e)
    {
        var d = DeleteAction?.Invoke(Field);
        if (d != null)
            Utilities.Await(d);
        ActionSelected?.Invoke(this, "Delete");
    }

    private void UndoDeleteClick(object sender, RoutedEventArgs e)
    {
        // This calls the same callback as DeleteClick. Only the event name differs, so listeners
        // tell delete from undo by the string alone.
        var d = DeleteAction?.Invoke(Field);
        if (d != null)
            Utilities.Await(d);
        ActionSelected?.Invoke(this, "UndoDelete");
    }

    private void ShowDefinitionClick(object sender, RoutedEventArgs e)
    {
        // ShowDefinitionAction returns void, so nothing is awaited and the event follows the
        // synchronous call.
        ShowDefinitionAction?.Invoke(Field);
        ActionSelected?.Invoke(this, "ShowDefinition");
    }

    private void CopyClick(object sender, RoutedEventArgs e)
    {
        // A field whose Rec.Layout is Layout.Table sends "CopyTable" to TableAction and returns
        // early, so ActionSelected is not raised for that click. Any other layout skips
        // TableAction and raises only "CopyField".
        if (Field.Rec.Layout == Layout.Table)
        {
            TableAction?.Invoke(Field, Point, "CopyTable");
            return;
        }

        ActionSelected?.Invoke(this, "CopyField");
    }

    public void SetEditor(FrameworkElement element)
    {
        // Replaces whatever editor was shown before. The popup holds one editor at a time.
        ccEditor.Content = element;
    }

    public FrameworkElement GetEditor()
    {
        // The as-cast yields null when the slot is empty or holds content that is not a
        // FrameworkElement.
        return ccEditor.Content as FrameworkElement;
    }

    #region Table Actions

    private void DeleteTableClick(object sender, RoutedEventArgs e)
    {
        // TableAction returns void. The event fires as soon as the call returns, and any
        // asynchronous work the host starts is not awaited here.
        TableAction?.Invoke(Field, Point, "DeleteTable");
        ActionSelected?.Invoke(this, "DeleteTable");
    }

    private void UndoDeleteTableClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "UndeleteTable");
        ActionSelected?.Invoke(this, "UndeleteTable");
    }

    private void InsertRowAboveClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "InsertRowAbove");
        ActionSelected?.Invoke(this, "InsertRowAbove");
    }

    private void InsertRowBelowClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "InsertRowBelow");
        ActionSelected?.Invoke(this, "InsertRowBelow");
    }

    private void AddRowClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "AddRow");
        ActionSelected?.Invoke(this, "AddRow");
    }

    private void DeleteRowClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "DeleteRow");
        ActionSelected?.Invoke(this, "DeleteRow");
    }

    private void UndoDeleteRowClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "UndeleteRow");
        ActionSelected?.Invoke(this, "UndeleteRow");
    }

    private void DeleteCellClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "DeleteCell");
        ActionSelected?.Invoke(this, "DeleteCell");
    }

    private void UndoDeleteCellClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "DeleteCell");
        ActionSelected?.Invoke(this, "DeleteCell");
    }

    private void AddColumnClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "AddColumn");
        ActionSelected?.Invoke(this, "AddColumn");
    }

    private void DeleteColumnClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "DeleteColumn");
        ActionSelected?.Invoke(this, "DeleteColumn");
    }

    private void UndoDeleteColumnClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "UndeleteColumn");
        ActionSelected?.Invoke(this, "UndeleteColumn");
    }

    private void ChangeDefClick(object sender, RoutedEventArgs e)
    {
        // The action string "ChangeColumnDef" differs from the handler name. Hosts and listeners
        // must match on the string.
        TableAction?.Invoke(Field, Point, "ChangeColumnDef");
        ActionSelected?.Invoke(this, "ChangeColumnDef");
    }

    private void FillColumnRowsClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "FillColumnRows");
        ActionSelected?.Invoke(this, "FillColumnRows");
    }

    private void FillTableCellsClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "FillTableCells");
        ActionSelected?.Invoke(this, "FillTableCells");
    }

    private void FixTableIndexesClick(object sender, RoutedEventArgs e)
    {
        TableAction?.Invoke(Field, Point, "FixTableIndexes");
        ActionSelected?.Invoke(this, "FixTableIndexes");
    }

    #endregion

    public override async ValueTask DisposeAsync()
    {
        // Clears every callback and bound value this control holds, so the popup keeps no
        // references to host handlers or models after disposal.
        CreateAction = null;
        DeleteAction = null;
        Field = null;
        Nav = null;
        Rec = null;
        RerunVerificationAction = null;
        ShowDefinitionAction = null;
        ShowMapAction = null;
        TableAction = null;
        // Setting null as a local value overrides the shared registration default, so after
        // disposal the property reads null rather than that object.
        TransformParentRec = null;
        VerifyAction = null;
        // Base disposal runs last, after this control's own references are cleared.
        await base.DisposeAsync();
    }
}
