/*
 * A control that exposes a document preview view model and an observable collection of class view
 * models as dependency properties, so XAML can bind them; the CLR properties only wrap GetValue
 * and SetValue with casts.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core.Views;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Navigation;
using Microsoft.UI.Xaml.Data;
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Input;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentLabelPreviewControl : BaseControl
{
    /// <summary>
    /// Both properties are registered with a null default and no change callback, so setting one
    /// only stores the value for bindings.
    /// </summary>
    public static readonly DependencyProperty DocPreviewProperty = DependencyProperty.Register(
       "DocPreview", typeof(DocumentPreviewViewModel), typeof(DocumentLabelPreviewControl), new PropertyMetadata(null));

    public static readonly DependencyProperty CategoriesProperty = DependencyProperty.Register(
       "Categories", typeof(ObservableCollection<ClassesViewModel>), typeof(DocumentLabelPreviewControl), new PropertyMetadata(null));

    public DocumentLabelPreviewControl()
    {
        // Hands the generated InitializeComponent to the base class as a delegate instead of
        // calling it here.
        Initialize(InitializeComponent);
    }

    public DocumentPreviewViewModel DocPreview
    {
        get => (DocumentPreviewViewModel)GetValue(DocPreviewProperty);
        set => SetValue(DocPreviewProperty, value);
    }
    public ObservableCollection<ClassesViewModel> Categories
    {
        get => (ObservableCollection<ClassesViewModel>)GetValue(CategoriesProperty);
        set => SetValue(CategoriesProperty, value);
    }
}
