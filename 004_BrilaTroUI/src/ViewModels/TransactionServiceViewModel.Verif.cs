using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core;
using BrilaTro.Core.Views;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Animation;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using TransactionsAuditViewModel = BrilaTro.Common.ViewModels.TransactionsAuditViewModel;
using BindableAttribute = Microsoft.UI.Xaml.Data.BindableAttribute;

namespace BrilaTro.UI.ViewModels;

// Held out until the verification area's DocumentVerificationPage and VerificationNavigation compile; the lead folds it back into TransactionServiceViewModel.cs.
public partial class TransactionServiceViewModel
{
	partial void OpenVerificationTab(BrilaTro.API.DocumentViewModel doc, BrilaTro.API.ProjectViewModel project, ParameterDefViewModel service, BrilaTro.API.DocumentViewModel restDoc)
	{
		// Navigate to DocumentVerificationPage
		this.PushTab<DocumentVerificationPage, VerificationNavigation>(
			new VerificationNavigation(this.UserId ?? this.CurrentUserId)
			{
				Doc = BrilaTro.Common.Tools.GetDocumentViewModel(doc),
				Project = project,
				ServiceId = service.Id,
				VerificationDoc = BrilaTro.Common.Tools.GetDocumentViewModel(restDoc),
				ViewOnly = true
			});
	}
}
