using CommunityToolkit.Mvvm.Input;
using BrilaTro.API;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.ObjectModel;
using Microsoft.UI.Xaml.Media;
using BrilaTro.UI.Models;
using BrilaTro.Core;
using BrilaTro.Common.ViewModels;
using DorsaFen;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DocumentViewModel = BrilaTro.Common.ViewModels.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class VerificationViewModel
{
        public VerificationViewModel()
        {
            Title = "Verification";
            ShowHierarchyCommand = (new AsyncRelayCommand<DocumentViewModel>(CommandShowDocumentHierarchyActionAsync));
        }
        public async Task CommandShowDocumentHierarchyActionAsync(DocumentViewModel doc)
        {
            await Task.FromResult(true);
            var project = NavigationParameter?.Project;
            this.PushTab<DocumentsHierarchyPage, DocumentsNavigation>(new DocumentsNavigation(this.UserId ?? this.CurrentUserId)
            {
                Project = BrilaTro.Helpers.Tools.DeepClone(ref project)!,
                ServiceId = NavigationParameter!.ServiceId,
                Doc = doc
            });
        }
}
