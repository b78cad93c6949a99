/*
 * Declares a heatmap series with a secondary-header flag, and a heatmap control that overrides how
 * the foreground color is chosen against a background.
 */
using Windows.UI;

namespace BrilaTro.UI.Controls
{
    public class BrilaTroHeatmapSeries : BrilaTroChart3DSeries
    {
        #region Publics

        public bool ShowSecondaryHeader { get; set; }
        #endregion

        #region Overrides

        #endregion
    }

    /// <summary>
    /// BrilaTroHeatmapControl control.
    /// </summary>
    public sealed partial class BrilaTroHeatmapControl : BrilaTroChart3DControl
    {
        #region Publics

        #endregion

        #region Components

        #endregion

        #region Events

        #endregion

        #region Overrides

        /// <summary>
        /// A transparent background has no fill to contrast with, so gray is returned; any other
        /// background is passed with both candidate colors to its ContrastForeground extension.
        /// </summary>
        public override Windows.UI.Color ContrastForeground(Windows.UI.Color background, Windows.UI.Color primary, Windows.UI.Color secondary) =>
            background.Equals(Microsoft.UI.Colors.Transparent) ? Microsoft.UI.Colors.Gray : background.ContrastForeground(primary, secondary);

        #endregion

        #region Common

        #endregion
    }
}
