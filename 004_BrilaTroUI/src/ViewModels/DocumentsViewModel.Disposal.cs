/*
 * Tears down the documents view model and handles several message and progress callbacks.
 * DisposeAsync waits until no work is running, then disposes commands, resets data, releases the
 * builder view model and other references, and finishes with base disposal.
 */
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.Controls;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.Services;
using BrilaTro.ViewModels;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.Extensions.Hosting;
using Microsoft.UI.Dispatching;
using Syncfusion.UI.Xaml.Grid;
using System.Diagnostics.CodeAnalysis;
using Windows.Storage;
using Windows.System;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging.Messages;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.DependencyInjection;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class DocumentsViewModel : BasePersistenceDataViewModel<DocumentViewModel, DocumentsNavigation>
{
    public override async ValueTask DisposeAsync(bool forceGC = false)
    {
        // Polls every 100 ms; if IsBusy never turns false, disposal never completes.
        while (IsBusy)
        {
            await Task.Delay(100);
        }
        DisposeCommands();
        await ResetDataAsync(true);
        if (BuilderVM is not null)
        {
            await BuilderVM.DisposeAsync();
        }
        BuilderVM = null;
        RawTextPreview = null;
        ServiceType?.Dispose();
        UsageTypes = null;
        // Base disposal runs last, after this class has released its own members.
        await base.DisposeAsync(forceGC).ConfigureAwait(false);
    }

    private void OnCustomTrainingMessage(DocumentsViewModel vm, BrilaTro.Common.MessageBus.CustomTrainingMessage t)
    {
        RefreshCustomTraining(t.Value);
        return;
    }

    private void OnUploadProgress(int count, int total, float percentage)
    {
        // For example, count 2 and total 5 show "Uploading document 2 of 5" alongside the given
        // percentage.
        SetProgress(percentage, $"Uploading document {count} of {total}", default, true, null);
    }

    /// <summary>
    /// SelectedSummary must be non-null here, since its ClassId is read without a check.
    /// </summary>
    private bool IsSelectedSummaryClass(ClassesViewModel c) => c.Id == SelectedSummary.ClassId;

    private void RemoveDocument(DocumentViewModel f)
    {
        this.Data.Remove(f);
    }
}
