/*
 * Defines the bindable surface of a document display control: a document view model and its
 * parent, a category collection, name appearance settings, a classification highlight flag, an
 * optional work item action and two commands. Each CLR property is a thin wrapper that forwards to
 * GetValue or SetValue on a dependency property registered in a static field, so bindings, styles
 * and code all set values through the property system. No change callbacks are registered, so
 * setting a property runs no code in this class.
 */
#region using

using System.Collections.ObjectModel;
using System.Windows.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;
using BrilaTro.API;

#endregion

namespace BrilaTro.UI.Views;

public sealed partial class DocumentControl
{
    public DocumentControl()
    {
        // InitializeComponent is passed as a delegate rather than called directly, so when the
        // XAML tree is built depends on Initialize.
        Initialize(InitializeComponent);
    }

    /// <summary>
    /// The accessors should stay bare forwards because bindings and styles call SetValue directly
    /// and skip any extra logic placed here.
    /// </summary>
    public DocumentViewModel Doc
    {
        get => (DocumentViewModel)GetValue(DocProperty);
        set => SetValue(DocProperty, value);
    }

    public DocumentViewModel ParentDoc
    {
        get => (DocumentViewModel)GetValue(ParentDocProperty);
        set => SetValue(ParentDocProperty, value);
    }

    public ObservableCollection<ClassesViewModel> Categories
    {
        get => (ObservableCollection<ClassesViewModel>)GetValue(CategoriesProperty);
        set => SetValue(CategoriesProperty, value);
    }

    public SolidColorBrush ForegroundColor
    {
        get => (SolidColorBrush)GetValue(ForegroundColorProperty);
        set => SetValue(ForegroundColorProperty, value);
    }

    public SolidColorBrush DocumentNameForeground
    {
        get => (SolidColorBrush)GetValue(DocumentNameForegroundProperty);
        set => SetValue(DocumentNameForegroundProperty, value);
    }

    public Style DocumentNameStyle
    {
        get => (Style)GetValue(DocumentNameStyleProperty);
        set => SetValue(DocumentNameStyleProperty, value);
    }

    public VerticalAlignment DocumentNameVerticalAlignment
    {
        get => (VerticalAlignment)GetValue(DocumentNameVerticalAlignmentProperty);
        set => SetValue(DocumentNameVerticalAlignmentProperty, value);
    }

    public bool HighlightClassification
    {
        get => (bool)GetValue(HighlightClassificationProperty);
        set => SetValue(HighlightClassificationProperty, value);
    }

    /// <summary>
    /// A nullable enum is boxed either as null or as the underlying value, so the getter's cast
    /// back to WorkItemAction? works for both the null default and a set action.
    /// </summary>
    public WorkItemAction? WorkItemAction
    {
        get => (WorkItemAction?)GetValue(WorkItemActionProperty);
        set => SetValue(WorkItemActionProperty, value);
    }

    public ICommand ShowHierarchyCommand
    {
        get => (ICommand)GetValue(ShowHierarchyCommandProperty);
        set => SetValue(ShowHierarchyCommandProperty, value);
    }

    public ICommand ShowProcessingLogCommand
    {
        get => (ICommand)GetValue(ShowProcessingLogCommandProperty);
        set => SetValue(ShowProcessingLogCommandProperty, value);
    }

    public static readonly DependencyProperty DocProperty =
        DependencyProperty.Register(nameof(Doc), typeof(DocumentViewModel), typeof(DocumentControl),
            new PropertyMetadata(null));

    public static readonly DependencyProperty ParentDocProperty =
        DependencyProperty.Register(nameof(ParentDoc), typeof(DocumentViewModel), typeof(DocumentControl),
            new PropertyMetadata(null));

    public static readonly DependencyProperty CategoriesProperty =
        DependencyProperty.Register(nameof(Categories), typeof(ObservableCollection<ClassesViewModel>), typeof(DocumentControl),
            new PropertyMetadata(null));

    /// <summary>
    /// The resource lookup runs once, when the static fields are initialized, and the single brush
    /// it returns becomes the shared default for every instance. If the resource is not a
    /// SolidColorBrush, the as cast makes the default null.
    /// </summary>
    public static readonly DependencyProperty ForegroundColorProperty =
        DependencyProperty.Register("ForegroundColor", typeof(SolidColorBrush), typeof(DocumentControl),
            new PropertyMetadata(Application.Current.Resources["ThemeAltColor"] as SolidColorBrush));

    public static readonly DependencyProperty DocumentNameForegroundProperty =
        DependencyProperty.Register("DocumentNameForeground", typeof(SolidColorBrush), typeof(DocumentControl),
            new PropertyMetadata(Application.Current.Resources["ThemeAltColor"] as SolidColorBrush));

    public static readonly DependencyProperty DocumentNameStyleProperty =
        DependencyProperty.Register("DocumentNameStyle", typeof(Style), typeof(DocumentControl),
            new PropertyMetadata(null));

    /// <summary>
    /// The default must be a boxed VerticalAlignment because the getter unboxes with a direct cast.
    /// An unset property reads as Center.
    /// </summary>
    public static readonly DependencyProperty DocumentNameVerticalAlignmentProperty =
        DependencyProperty.Register("DocumentNameVerticalAlignment", typeof(VerticalAlignment), typeof(DocumentControl),
            new PropertyMetadata(VerticalAlignment.Center));

    /// <summary>
    /// The false default keeps the unboxing cast to bool in the getter from ever meeting null.
    /// </summary>
    public static readonly DependencyProperty HighlightClassificationProperty =
        DependencyProperty.Register("HighlightClassification", typeof(bool), typeof(DocumentControl),
            new PropertyMetadata(false));

    public static readonly DependencyProperty WorkItemActionProperty =
        DependencyProperty.Register("WorkItemAction", typeof(WorkItemAction?), typeof(DocumentControl),
            new PropertyMetadata(null));

    public static readonly DependencyProperty ShowHierarchyCommandProperty =
        DependencyProperty.Register("ShowHierarchyCommand", typeof(ICommand), typeof(DocumentControl),
            new PropertyMetadata(null));

    /// <summary>
    /// Both commands default to null, so a binding must supply them.
    /// </summary>
    public static readonly DependencyProperty ShowProcessingLogCommandProperty =
        DependencyProperty.Register("ShowProcessingLogCommand", typeof(ICommand), typeof(DocumentControl),
            new PropertyMetadata(null));
}
