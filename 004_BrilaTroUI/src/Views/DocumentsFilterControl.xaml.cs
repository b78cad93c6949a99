/*
 * A WinUI user control for filtering documents that exposes bindable dependency properties: a view
 * model, a navigation object, a category collection and thirteen boolean flags. The hosting view
 * sets these properties, and the control's markup can bind to them. The code-behind itself reads
 * only VM. Pressing Enter in a text box of the control runs the view model's refresh command, but
 * only when that command reports it can execute.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Input;
using BrilaTro.Common.Views;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using System.Collections.ObjectModel;

namespace BrilaTro.UI.Views
{
    public sealed partial class DocumentsFilterControl : BaseControl
    {
        /// <summary>
        /// Defaults to null. TextBox_KeyDown reads VM.RefreshCommand without checking VM itself, so
        /// VM must be set before the user presses Enter in a text box.
        /// </summary>
        public static readonly DependencyProperty VMProperty =
            DependencyProperty.Register(nameof(VM), typeof(IBaseViewModel), typeof(DocumentsFilterControl), new PropertyMetadata(null));

        /// <summary>
        /// Defaults to null. This code-behind never reads the navigation object; it is only stored,
        /// so bindings can use it.
        /// </summary>
        public static readonly DependencyProperty NavProperty =
            DependencyProperty.Register(nameof(Nav), typeof(DocumentsNavigation), typeof(DocumentsFilterControl), new PropertyMetadata(null));

        /// <summary>
        /// Holds an ObservableCollection, so adding or removing items raises change notifications
        /// to anything bound to it. The default is null, which means the host has to supply the
        /// collection.
        /// </summary>
        public static readonly DependencyProperty CategoriesProperty =
            DependencyProperty.Register(nameof(Categories), typeof(ObservableCollection<ClassesViewModel>), typeof(DocumentsFilterControl), new PropertyMetadata(null));

        /// <summary>
        /// Each flag from here on is registered with PropertyMetadata(false), so every flag starts
        /// out false until the host or a binding sets it.
        /// </summary>
        public static readonly DependencyProperty HideFileNameProperty =
            DependencyProperty.Register(nameof(HideFileName), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public static readonly DependencyProperty HideFileTypeProperty =
            DependencyProperty.Register(nameof(HideFileType), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public static readonly DependencyProperty HideDocIdProperty =
            DependencyProperty.Register(nameof(HideDocId), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public static readonly DependencyProperty HideMasterIdProperty =
            DependencyProperty.Register(nameof(HideMasterId), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public static readonly DependencyProperty HideCommentProperty =
            DependencyProperty.Register(nameof(HideComment), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public static readonly DependencyProperty HideResultProperty =
            DependencyProperty.Register(nameof(HideResult), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public static readonly DependencyProperty HideResultIdProperty =
            DependencyProperty.Register(nameof(HideResultId), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public static readonly DependencyProperty HideExternalIdProperty =
            DependencyProperty.Register(nameof(HideExternalId), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public static readonly DependencyProperty HideCategoryProperty =
            DependencyProperty.Register(nameof(HideCategory), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public static readonly DependencyProperty HideUsageProperty =
            DependencyProperty.Register(nameof(HideUsage), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public static readonly DependencyProperty HideDateTimeProperty =
            DependencyProperty.Register(nameof(HideDateTime), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public static readonly DependencyProperty HideStatusProperty =
            DependencyProperty.Register(nameof(HideStatus), typeof(bool), typeof(DocumentsFilterControl), new PropertyMetadata(false));

        public DocumentsFilterControl()
        {
            // InitializeComponent is passed as a delegate to BaseControl.Initialize rather than
            // called directly, so Initialize decides when the XAML gets loaded.
            Initialize(InitializeComponent);
        }

        /// <summary>
        /// These wrappers only forward to GetValue and SetValue. XAML bindings write to the
        /// dependency property without going through the setter, so logic added to a setter would
        /// not run for bound values.
        /// </summary>
        public IBaseViewModel VM { get => (IBaseViewModel)GetValue(VMProperty); set => SetValue(VMProperty, value); }
        public DocumentsNavigation Nav { get => (DocumentsNavigation)GetValue(NavProperty); set => SetValue(NavProperty, value); }
        public ObservableCollection<ClassesViewModel> Categories { get => (ObservableCollection<ClassesViewModel>)GetValue(CategoriesProperty); set => SetValue(CategoriesProperty, value); }
        public bool HideFileName { get => (bool)GetValue(HideFileNameProperty); set => SetValue(HideFileNameProperty, value); }
        public bool HideFileType { get => (bool)GetValue(HideFileTypeProperty); set => SetValue(HideFileTypeProperty, value); }
        public bool HideDocId { get => (bool)GetValue(HideDocIdProperty); set => SetValue(HideDocIdProperty, value); }
        public bool HideMasterId { get => (bool)GetValue(HideMasterIdProperty); set => SetValue(HideMasterIdProperty, value); }
        public bool HideComment { get => (bool)GetValue(HideCommentProperty); set => SetValue(HideCommentProperty, value); }
        public bool HideResult { get => (bool)GetValue(HideResultProperty); set => SetValue(HideResultProperty, value); }
        public bool HideResultId { get => (bool)GetValue(HideResultIdProperty); set => SetValue(HideResultIdProperty, value); }
        public bool HideExternalId { get => (bool)GetValue(HideExternalIdProperty); set => SetValue(HideExternalIdProperty, value); }
        public bool HideCategory { get => (bool)GetValue(HideCategoryProperty); set => SetValue(HideCategoryProperty, value); }
        public bool HideUsage { get => (bool)GetValue(HideUsageProperty); set => SetValue(HideUsageProperty, value); }
        public bool HideDateTime { get => (bool)GetValue(HideDateTimeProperty); set => SetValue(HideDateTimeProperty, value); }
        public bool HideStatus { get => (bool)GetValue(HideStatusProperty); set => SetValue(HideStatusProperty, value); }


        /// <summary>
        /// Reacts only to the Enter key. All other keys fall through untouched, and e.Handled is
        /// never set, so the key event keeps routing to parent elements.
        /// </summary>
        private void TextBox_KeyDown(object sender, KeyRoutedEventArgs e)
        {
            if (e.Key == Windows.System.VirtualKey.Enter)
            {
                // If RefreshCommand is null, the null-conditional call yields null, and comparing
                // with true turns that into false. A missing command is therefore skipped, just as
                // a command that refuses to execute is.
                if (VM.RefreshCommand?.CanExecute(null) == true)
                {
                    // The task returned by ExecuteAsync is not awaited, so the key handler returns
                    // before the refresh finishes.
                    VM.RefreshCommand?.ExecuteAsync(null);
                }
            }
        }
    }
}
