
namespace BrilaTro.UI.Pages;

public sealed partial class VerificationsHeatmapPage : BasePage<VerificationsHeatmapViewModel>, IQueryAttributable
{
    #region *** *** ******* HOOKS   *** *** ***

    #endregion

    #region Lifecycle

    #endregion

    #region ProcessVM

    #endregion

    #region SpecificPageProcesses

    #endregion

    #region Download

    #endregion

    #region SendNotifications

    #endregion

    #region Navigation

    #endregion

    #region Buttons/Controls

    #endregion

    #region Speach

    #endregion

    #region AnalyzePrompt

    #endregion

    #region Common

    #endregion

    #region WIP

    #endregion

    #region *** *** ******* HOOKS   *** *** ***

    #endregion
}
