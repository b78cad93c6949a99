/*
 * Shows a single document. The navigation parameter carries a DocumentDataViewModel, and after the
 * base load LoadAsync copies it into DocData and uses its Text as the page title.
 */
using Microsoft.UI.Xaml.Data;
using System.Reflection.Metadata;

namespace BrilaTro.Common.ViewModels;

[Bindable]
public class DocNavigationParameter : BaseNavigationParameter
{
    private API.DocumentDataViewModel? _dd;

    public API.DocumentDataViewModel? DocData
    {
        get => _dd;
        set => SetProperty(ref _dd, value);
    }
}

[Bindable]
public class DocViewModel : BaseViewModel<DocNavigationParameter>
{
    private API.DocumentDataViewModel? _dd;

    public DocViewModel()
    {
        Title = "Info";
    }

    public API.DocumentDataViewModel? DocData
    {
        get => _dd;
        set => SetProperty(ref _dd, value);
    }

    public override async Task LoadAsync(DocNavigationParameter n)
    {
        await base.LoadAsync(n);
        try
        {
            DocData = n.DocData;
            // DocData is assigned first. If n.DocData is null, the exception from reading Text is
            // swallowed, DocData ends up null and Title stays "Info".
            Title = n.DocData.Text;
        }
        catch { }
    }

    #region IsAuthorization
    public override bool IsAuthorization(string p)
    {
        return true;
    }
    #endregion

    #region CanCommandAction
    public override bool CanCommandAction(in string p)
    {
        switch (p)
        {
            case "Accept":
            case "Decline":
                return true;

            default:
                return base.CanCommandAction(p);
        }
    }
    #endregion

    #region CommandActionAsync
    public override async Task CommandActionAsync(string p)
    {
        switch (p)
        {
            // Accept and Decline are reported as available but stop here without reaching the base
            // handler; other names go to the base.
            case "Accept":
            case "Decline":
                break;

            default:
                await base.CommandActionAsync(p);
                break;
        }
    }
    #endregion
}
