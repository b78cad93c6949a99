using System.Collections.Generic;
using BrilaTro.Common.Models;
using BrilaTro.Common.Views;
using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common.Controls
{
    /// <summary>
    /// Lists the user sessions with the display name and profile image of their user
    /// </summary>
    public sealed partial class UserSessionControl : BaseControl
    {
        /// <summary>
        /// Gets or sets the list of user sessions
        /// </summary>
        public IList<UserSession> UserSessions
        {
            // ItemsSource is rebound only when a new list is assigned. Adds and removes on the
            // same list show up only if it raises collection-change notifications.
            get => (IList<UserSession>)GetValue(UserSessionsProperty);
            set => SetValue(UserSessionsProperty, value);
        }

        /// <summary>
        /// Gets or sets one user session
        /// </summary>
        public UserSession SelectedUserSession
        {
            // The TwoWay binding writes the session the user picks in the list back into this
            // property.
            get => (UserSession)GetValue(SelectedUserSessionProperty);
            set => SetValue(SelectedUserSessionProperty, value);
        }

        /// <summary>
        /// Gets or sets the command that bound to the login button
        /// </summary>
        public IRelayCommand LoginCommand
        {
            get => (IRelayCommand)GetValue(LoginCommandProperty);
            set => SetValue(LoginCommandProperty, value);
        }

        /// <summary>
        /// Gets or sets the logout command
        /// </summary>
        public IRelayCommand LogoutCommand
        {
            get => (IRelayCommand)GetValue(LogoutCommandProperty);
            set => SetValue(LogoutCommandProperty, value);
        }

        /// <summary>
        /// Boolean value that determined whether the user is already log on
        /// </summary>
        public bool IsLoggedIn
        {
            get => (bool)GetValue(IsLoggedInProperty);
            set => SetValue(IsLoggedInProperty, value);
        }

        /// <summary>
        /// Dependency Properties for XAML bindings
        /// </summary>
        public static readonly DependencyProperty UserSessionsProperty =
            DependencyProperty.Register(nameof(UserSessions), typeof(IList<UserSession>), typeof(UserSessionControl), new PropertyMetadata(null));

        public static readonly DependencyProperty SelectedUserSessionProperty =
            DependencyProperty.Register(nameof(SelectedUserSession), typeof(UserSession), typeof(UserSessionControl), new PropertyMetadata(null));

        public static readonly DependencyProperty LoginCommandProperty =
            DependencyProperty.Register(nameof(LoginCommand), typeof(IRelayCommand), typeof(UserSessionControl), new PropertyMetadata(null));

        public static readonly DependencyProperty LogoutCommandProperty =
            DependencyProperty.Register(nameof(LogoutCommand), typeof(IRelayCommand), typeof(UserSessionControl), new PropertyMetadata(null));

        /// <summary>
        /// The default must stay a boxed bool, because IsLoggedIn casts it to bool. With null here,
        /// the getter would fail before anything sets the property.
        /// </summary>
        public static readonly DependencyProperty IsLoggedInProperty =
            DependencyProperty.Register(nameof(IsLoggedIn), typeof(bool), typeof(UserSessionControl), new PropertyMetadata(false));

        public UserSessionControl()
        {
            // Loads the XAML and sets up the x:Bind bindings. BoolToVisibilityConverter is a
            // StaticResource, so it must be reachable from this control's resources or the
            // application's resources, or loading fails here.
            this.InitializeComponent();
        }
    }
}
