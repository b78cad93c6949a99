/*
 * Code-behind for a command control that registers three dependency properties so XAML can bind a
 * documents view model, a single document and a read-only flag. On asynchronous disposal it
 * disposes the bound document and clears both references before base disposal.
 */
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.ViewModels;

using CommunityToolkit.Mvvm.Input;

using Microsoft.UI.Xaml;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;

namespace BrilaTro.UI.Views;

/// <summary>
/// Interaction logic for DocumentsCommandsControl.xaml
/// </summary>
public sealed partial class DocumentsCommandControl
{
    public DocumentsCommandControl()
    {
        // Hands the generated InitializeComponent to the base Initialize instead of calling it
        // directly.
        Initialize(InitializeComponent);
    }


    #region VM

    public static readonly DependencyProperty VMProperty
        = DependencyProperty.Register(nameof(VM), typeof(DocumentsViewModel),
            typeof(DocumentsCommandControl),
            new(null)
        );

    public DocumentsViewModel VM
    {
        get => (DocumentsViewModel)GetValue(VMProperty);
        set => SetValue(VMProperty, value);
    }

    #endregion VM

    #region Doc

    public static readonly DependencyProperty DocProperty
        = DependencyProperty.Register(nameof(Doc), typeof(DocumentViewModel),
            typeof(DocumentsCommandControl),
            new(null)
        );

    public DocumentViewModel Doc
    {
        get => (DocumentViewModel)GetValue(DocProperty);
        set => SetValue(DocProperty, value);
    }

    #endregion Doc

    /// <summary>
    /// Defaults to false when nothing is bound.
    /// </summary>
    public static readonly DependencyProperty IsReadOnlyProperty
        = DependencyProperty.Register(nameof(IsReadOnly), typeof(bool),
            typeof(DocumentsCommandControl),
            new(false)
        );

    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set => SetValue(IsReadOnlyProperty, value);
    }

    public override async ValueTask DisposeAsync()
    {
        // Dispose must run before Doc is cleared, or the reference needed to dispose it is lost.
        // The null check covers a control that never received a document.
        Doc?.Dispose();
        Doc = null;
        VM = null;
        await base.DisposeAsync();
    }
}
