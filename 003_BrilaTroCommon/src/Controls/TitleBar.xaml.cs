/*
 * A title-bar user control whose configuration object, source-info text, that text's visibility
 * and background brush are dependency properties, so XAML can bind or style them. The logo image
 * is set in code rather than through a property, and is reloaded whenever the template is applied.
 */
using BrilaTro.API;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using System;
using System.Runtime.InteropServices.WindowsRuntime;
using Windows.Foundation;
using Windows.Foundation.Collections;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;

namespace BrilaTro.Common.Controls
{
    public sealed partial class TitleBar : UserControl
    {

        /// <summary>
        /// Defaults to null, so there is no configuration until one is bound or assigned.
        /// </summary>
        public static readonly DependencyProperty ConfigProperty =
       DependencyProperty.Register(
           nameof(Config),
           typeof(IConfig),
           typeof(TitleBar),
           new PropertyMetadata(null)
       );
        public IConfig Config
        {
            get => (Config)GetValue(ConfigProperty);
            set => SetValue(ConfigProperty, value);
        }


        /// <summary>
        /// Defaults to null, so no source text is set until a caller supplies one.
        /// </summary>
        public static readonly DependencyProperty SourceInfoProperty =
        DependencyProperty.Register(
            nameof(SourceInfo),
            typeof(string),
            typeof(TitleBar),
            new PropertyMetadata(null)
        );
        public string SourceInfo
        {
            get => (string)GetValue(SourceInfoProperty);
            set => SetValue(SourceInfoProperty, value);
        }


        /// <summary>
        /// Defaults to Visible, so the source text shows unless a caller hides it.
        /// </summary>
        public static readonly DependencyProperty SourceInfoVisibilityProperty =
        DependencyProperty.Register(
            nameof(SourceInfoVisibility),
            typeof(Visibility),
            typeof(TitleBar),
            new PropertyMetadata(Visibility.Visible)
        );
        public Visibility SourceInfoVisibility
        {
            get => (Visibility)GetValue(SourceInfoVisibilityProperty);
            set => SetValue(SourceInfoVisibilityProperty, value);
        }

        /// <summary>
        /// The transparent brush is created once, at registration, so every TitleBar that never
        /// sets its own background shares that single instance.
        /// </summary>
        public static readonly DependencyProperty TitleBackgroundProperty =
        DependencyProperty.Register(
            nameof(TitleBackground),
            typeof(SolidColorBrush),
            typeof(TitleBar),
            new PropertyMetadata(new SolidColorBrush(Colors.Transparent))
        );
        public SolidColorBrush TitleBackground
        {
            get => (SolidColorBrush)GetValue(TitleBackgroundProperty);
            set => SetValue(TitleBackgroundProperty, value);
        }
        public TitleBar()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The ms-appx scheme resolves the icon from the installed app package, and a new
        /// BitmapImage is built on every template application.
        /// </summary>
        protected override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            TitleLogo.Source = new BitmapImage(new Uri("ms-appx:///brilatro.ico"));
        }


    }
}
