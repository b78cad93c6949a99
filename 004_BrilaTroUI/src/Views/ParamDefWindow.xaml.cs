/*
 * Specializes GenericWindow for ParamDefView, ParamDefViewModel and ParamDefNavigation; every
 * constructor forwards its arguments unchanged to the base constructor with the same parameters.
 */
using BrilaTro.Common.Views;
using BrilaTro.UI.ViewModels;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.UI.Windowing;
using Windows.Graphics;

namespace BrilaTro.UI.Views
{
    public class ParamDefWindow : GenericWindow<ParamDefView, ParamDefViewModel, ParamDefNavigation>
    {
        /// <summary>
        /// Close button only; nav defaults to null when omitted.
        /// </summary>
        public ParamDefWindow(string title, string closeButtonText, ParamDefNavigation nav = null) : base(title, closeButtonText, nav)
        {
        }
        /// <summary>
        /// Adds primary button text ahead of the close text.
        /// </summary>
        public ParamDefWindow(string title, string primaryButtonText, string closeButtonText, ParamDefNavigation nav = null) : base(title, primaryButtonText, closeButtonText, nav)
        {
        }
        /// <summary>
        /// Primary, secondary, then close text, matching the base parameter order.
        /// </summary>
        public ParamDefWindow(string title, string primaryButtonText, string secondaryButtonText, string closeButtonText, ParamDefNavigation nav = null) : base(title, primaryButtonText, secondaryButtonText, closeButtonText, nav)
        {
        }
    }
}
