namespace BrilaTro.Common.Views
{
    /// <summary>
    /// Lets the user choose the options for a processing run.
    /// </summary>
    public sealed partial class ProcessOptionsView : ProcessOptionsViewX
    {
        /// <summary>
        ///     Initializes the options view.
        /// </summary>
        public ProcessOptionsView()
        {
            // Builds the controls and x:Bind bindings declared in this view's XAML markup.
            InitializeComponent();
        }
    }
}
