/*
 * Hosts a Monaco CodeEditor in diff mode that is built once, on the control's first Loaded event.
 * InitControls copies OriginalText (as the editor's Text), ModifiedText, CodeLanguage, ReadOnly
 * and the current ActualTheme into a new editor inside a one-cell Grid. These dependency
 * properties have no change callbacks, so values set after that moment do not reach the editor.
 * Whenever the editor raises a change for Options with a non-null value, the Monaco theme is set
 * from ActualTheme. The editor's own Loaded is re-raised as EditorLoaded. DisposeAsync disposes
 * the editor before dropping the container and calling the base disposal.
 */
using System;
using System.Threading.Tasks;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using WinUIEx;
using Monaco;

namespace BrilaTro.Common.Controls
{
    public class CodeDiffEditor : BaseControl
    {
        private Grid _container;

        private CodeEditor _editor;

        public CodeDiffEditor()
        {
            this.Loaded += CodeDiffEditor_Loaded;
        }

        public static readonly DependencyProperty OriginalTextProperty = DependencyProperty.Register(
            nameof(OriginalText), typeof(string), typeof(CodeDiffEditor), new PropertyMetadata(default));

        public static readonly DependencyProperty ModifiedTextProperty = DependencyProperty.Register(
            nameof(ModifiedText), typeof(string), typeof(CodeDiffEditor), new PropertyMetadata(default));

        public static readonly DependencyProperty CodeLanguageProperty = DependencyProperty.Register(
            nameof(CodeLanguage), typeof(string), typeof(CodeDiffEditor), new PropertyMetadata(default));

        public static readonly DependencyProperty ReadOnlyProperty = DependencyProperty.Register(
            nameof(ReadOnly), typeof(bool), typeof(CodeDiffEditor), new PropertyMetadata(default(bool)));

        public string OriginalText
        {
            get => (string)GetValue(OriginalTextProperty);
            set => SetValue(OriginalTextProperty, value);
        }

        public string ModifiedText
        {
            get => (string)GetValue(ModifiedTextProperty);
            set => SetValue(ModifiedTextProperty, value);
        }

        public string CodeLanguage
        {
            get => (string)GetValue(CodeLanguageProperty);
            set => SetValue(CodeLanguageProperty, value);
        }

        public bool ReadOnly
        {
            get => (bool)GetValue(ReadOnlyProperty);
            set => SetValue(ReadOnlyProperty, value);
        }

        public event EventHandler EditorLoaded;

        /// <summary>
        /// Adds nothing beyond the base call. The editor is built in the Loaded handler, not from a
        /// template part.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        private void CodeDiffEditor_Loaded(object sender, RoutedEventArgs e)
        {
            // Loaded fires each time the control enters the visual tree. Detaching first means
            // InitControls runs only once, so a reload does not create a second editor.
            this.Loaded -= CodeDiffEditor_Loaded;

            this.InitControls();
        }

        private void InitControls()
        {
            // One star-sized row and column let the single editor fill all the space given to the
            // control.
            this._container = new Grid();
            this._container.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
            this._container.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            // The values are read once here. MinHeight 450 keeps the diff view usable even when
            // the parent gives it little height.
            this._editor = new CodeEditor()
            {
                CodeLanguage = this.CodeLanguage,
                EnableDiffEditor = true,
                HorizontalAlignment = HorizontalAlignment.Stretch,
                HorizontalContentAlignment = HorizontalAlignment.Stretch,
                ModifiedText = this.ModifiedText,
                MinHeight = 450,
                ReadOnly = this.ReadOnly,
                RequestedTheme = this.ActualTheme,
                Text = this.OriginalText,
                VerticalAlignment = VerticalAlignment.Stretch,
                VerticalContentAlignment = VerticalAlignment.Stretch
            };

            // Removing before adding keeps at most one subscription of this handler on the editor.
            this._editor.PropertyChanged -= this._editor_PropertyChanged;
            this._editor.PropertyChanged += this._editor_PropertyChanged;

            this._editor.Loaded += this._editor_Loaded;

            this._container.Children.Add(this._editor);

            this.Content = this._container;
        }

        private void _editor_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                // The theme lives on the Options object, so it is applied again whenever Options
                // is replaced with a non-null value.
                case nameof(this._editor.Options):
                    {
                        if (this._editor.Options is not null)
                        {
                            switch (this.ActualTheme)
                            {
                                // Default is handled like Light and maps to the "vs" Monaco theme.
                                // Any other ElementTheme value leaves the theme untouched.
                                case ElementTheme.Default:
                                case ElementTheme.Light:
                                    this._editor.Options.Theme = "vs";
                                    break;

                                case ElementTheme.Dark:
                                    this._editor.Options.Theme = "vs-dark";
                                    break;
                            }
                        }
                    }
                    break;
            }
        }

        private void _editor_Loaded(object sender, RoutedEventArgs e)
        {
            // The sender passed on is the inner CodeEditor, not this CodeDiffEditor.
            this.EditorLoaded?.Invoke(sender, new EventArgs());
        }

        public override async ValueTask DisposeAsync()
        {
            if (this._editor is not null)
            {
                // Resumes on the captured context, so the following work on the Grid's Children
                // runs back on the same context.
                await this._editor.DisposeAsync().ConfigureAwait(continueOnCapturedContext: true);
            }

            this._editor = null;
            // The null-conditional steps let DisposeAsync run even if the control was never loaded
            // and no container exists.
            this._container?.Children?.Clear();
            this._container = null;

            await base.DisposeAsync().ConfigureAwait(continueOnCapturedContext: false);
        }
    }
}
