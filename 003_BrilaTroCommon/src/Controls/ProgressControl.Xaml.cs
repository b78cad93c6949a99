namespace BrilaTro.Common.Controls
{
    using Microsoft.UI.Xaml;

    using BrilaTro.Common.ViewModels;
    using BrilaTro.Common.Views;
    using BrilaTro.Core.ViewModels;

    using Microsoft.UI.Xaml.Controls;
    using Microsoft.UI.Xaml.Data;

    /// <summary>
    /// Shows the busy state of a view model.
    /// </summary>
    public partial class ProgressControl : BaseControl
    {
        /// <summary>
        /// VM property
        /// </summary>
        public static readonly DependencyProperty VMProperty =
                    DependencyProperty.Register("VM",
                                                typeof(IBaseViewModel),
                                                typeof(ProgressControl),
                                                new PropertyMetadata(null));

        /// <summary>
        /// The whole control collapses when VM.IsBusy is false, because its Visibility is bound to
        /// that flag in the markup.
        /// </summary>
        public ProgressControl()
        {
            Initialize(InitializeComponent);
        }

        /// <summary>
        /// Gets or sets the view model whose busy state is shown.
        /// </summary>
        public IBaseViewModel VM
        {
            // Defaults to null until a view model is assigned; the markup's bindings read IsBusy,
            // BusyProgress and BusyText through this property.
            get { return (IBaseViewModel)this.GetValue(VMProperty); }
            set { this.SetValue(VMProperty, value); }
        }
    }
}
