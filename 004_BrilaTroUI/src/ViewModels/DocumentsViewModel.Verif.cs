using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.UI.Xaml.Controls;
using BrilaTro.UI.Views;

namespace BrilaTro.UI.ViewModels;

// Held out until the verification area's DocumentVerificationViewModel compiles; the lead folds it back:
// the field and BuilderVM into DocumentsViewModel.cs, the designer methods into DocumentsViewModel.7.cs,
// the hooks' bodies into the methods that call them (.2 LoadDocumentsAsync, .5 SelectedPreviewChangedAsync,
// .9 DisposeAsync, .3 CommandTrainDocActionAsync).
public partial class DocumentsViewModel
{
    private DocumentVerificationViewModel _builderVM;

    public DocumentVerificationViewModel BuilderVM { get => _builderVM; set => SetProperty(ref _builderVM, value); }

    partial void LoadBuilderDesigner(ref Task loaded)
    {
        if (BuilderVM != null)
        {
            loaded = LoadDesignerAsync();
        }
    }

    partial void SelectedPreviewDesigner(ref Task changed) => changed = SelectedPreviewDesignerAsync();

    partial void DisposeBuilder(ref Task disposed) => disposed = DisposeBuilderAsync();

    partial void TrainDocument(API.DocumentViewModel selectedDoc, ref Task trained) => trained = TrainDocumentAsync(selectedDoc);

    // Folds back as PushTab<DocumentVerificationPage, VerificationNavigation>(new VerificationNavigation { ... })
    // in OpenTraining (DocumentsViewModel.17.cs) and VerifyDocAsync (DocumentsViewModel.18.cs).
    partial void PushVerificationTab(VerificationNavigation nav) => PushTab<DocumentVerificationPage, VerificationNavigation>(nav);

    private async Task SelectedPreviewDesignerAsync()
    {
        if (BuilderVM == null)
        {
            return;
        }

        bool response = false;

        CustomTrainingEventInfo info = null;

        // Without a builder there is nothing unsaved, so no save prompt is shown.
        if (BuilderVM.UnsavedChanges)
        {
            info = await BuilderVM?.SaveTrainingAsync("You have unsaved changes. Do you want to save your changes before continuing?", false);
        }

        if (info != null)
        {
            RefreshCustomTraining(info);
        }

        // The second prompt appears only if the save was declined or not completed and changes
        // remain.
        if (info == null && BuilderVM.UnsavedChanges)
        {
            response = await this.DisplayAlertAsync("Unsaved Changes", "You have unsaved changes. Do you want to continue? (You will lose all your unsaved changes)", "No", "Yes");
        }

        // A true answer rolls the selection back to the preview captured in
        // OnPropertyChanging.
        if (response)
        {
            _ignoreChange = true;
            SelectedPreview = _prevSelectedPreview;
            _ignoreChange = false;
            return;
        }

        SelectedItem = BrilaTro.Common.Tools.GetDocumentViewModel(SelectedPreview?.Doc);

        await LoadDesignerAsync();
    }

    private async Task DisposeBuilderAsync()
    {
        if (BuilderVM is not null)
        {
            // BuilderVM is disposed and awaited before the reference is cleared, so its own
            // cleanup finishes first.
            await BuilderVM.DisposeAsync();
        }
        BuilderVM = null;
    }

    private async Task TrainDocumentAsync(API.DocumentViewModel selectedDoc)
    {
        // If the checks below fail, the method returns without calling HideBusy.
        this.SetBusy($"Open Training for {selectedDoc.Filename}");

        // The label docs are looked up for SelectedItem, not for the selectedDoc argument.
        var docsResult = await Tools.GetLabelDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, null, SelectedItem);
        if (docsResult.vdoc == null || docsResult.tdoc == null)
        {
            SendToast("Train document", "This document cannot be trained, please run pre-training step");
            return;
        }

        await BuilderVM.LoadAsync(new()
        {
            UserId = UserId ?? CurrentUserId,
            Project = NavigationParameter.Project,
            AllCategories = NavigationParameter.AllCategories,
            FilterCategory = NavigationParameter.FilterCategory,
            ServiceId = NavigationParameter.ServiceId,
            Doc = BrilaTro.Common.Tools.GetDocumentViewModel(docsResult.tdoc),
            PrevDoc = (PrevSelectedItem),
            VerificationDoc = BrilaTro.Common.Tools.GetDocumentViewModel(docsResult.vdoc),
            Info = "Create custom training labels",
            IsPreviewsExpand = false,
            IsStudio = true
        });

       HideBusy();
    }

    private async Task ResetDesignerAsync()
    {
        if (BuilderVM != null)
            await BuilderVM.ResetAllAsync();
    }

    private async Task LoadDesignerAsync()
    {
        // The designer is cleared first, so it stays empty when there is no selection, when the
        // simple editor is in use, or when the label docs are missing.
        await ResetDesignerAsync();

        if (SelectedItem == null)
            return;

        if (IsSimpleDocumentEditor())
            return;

        var docs = await Tools.GetLabelDocsAsync(Context, UserId ?? CurrentUserId, NavigationParameter.Project, Service, null, SelectedItem);
        var sampleDoc = docs.vdoc;
        var selectedDoc = docs.tdoc;

        // Both the label and the result document are needed. If either is missing, the
        // pre-training step has not run.
        if (selectedDoc == null || sampleDoc == null)
        {
            SendToast("Train document", "This document cannot be trained, please run pre-training step");
            return;
        }

        this.SetBusy($"Open Training for {selectedDoc.Filename}");

        await BuilderVM.LoadAsync(new()
        {
            UserId = UserId ?? CurrentUserId,
            Project = NavigationParameter.Project,
            AllCategories = NavigationParameter.AllCategories,
            FilterCategory = NavigationParameter.FilterCategory,
            ServiceId = NavigationParameter.ServiceId,
            Doc = BrilaTro.Common.Tools.GetDocumentViewModel(sampleDoc),
            PrevDoc = PrevSelectedItem, 
            VerificationDoc = BrilaTro.Common.Tools.GetDocumentViewModel(selectedDoc),
            Info = "Create custom training labels",
            IsPreviewsExpand = false,
            IsStudio = true
        });

        HideBusy();
    }

    public async Task FlagAllTrainedAsync()
    {
        var response= await this.DisplayAlertAsync("Flag All Trained", "Are you sure you want to flag all fields as trained?", "Yes", "Force All", "Cancel");
        // Primary flags the fields as trained, while Secondary ("Force All") re-flags all of them.
        // Cancel does nothing.
        if (response == ContentDialogResult.Primary)
        {
            await BuilderVM?.FlagAllTrainedAsync();
        }
        else if (response == ContentDialogResult.Secondary)
        {
            await BuilderVM?.ReflagAllTrainedAsync();
        }
    }

    public async Task SaveTrainingLabelsAsync()
    {
        var e = await BuilderVM?.SaveTrainingAsync();
        RefreshCustomTraining(e);
    }

    public async Task DeleteTrainingDocumentAsync()
    {
        var e = await BuilderVM?.DeleteTrainingDocumentAsync();
        RefreshCustomTraining(e);
    }

    public async Task DeleteTrainingLabelsAsync()
    {
        var e = await BuilderVM?.DeleteAllCustomTrainingAsync();
        RefreshCustomTraining(e);
    }

    public async Task AnalyzeDocumentAsync()
    {
        await BuilderVM?.AnalyzeDocumentAsync();
    }

    public async Task TrainDocumentAsync()
    {
        await BuilderVM?.TrainDocumentAsync();
    }

    public async Task TrainDocumentCategoryAsync()
    {
        await BuilderVM?.TrainDocumentAsync(DocPreviews.Select(d => d.Doc.Id).ToList());
    }
}
