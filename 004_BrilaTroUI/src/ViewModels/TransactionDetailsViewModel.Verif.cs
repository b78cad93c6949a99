using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Helpers;
using BrilaTro.UI.Views;
using ColorCode.Compilation.Languages;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.Web.WebView2.Core;
using Syncfusion.Data;
using Syncfusion.Data.Extensions;
using Syncfusion.UI.Xaml.Grid;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using ValueType = BrilaTro.API.ValueType;
using TransactionsAuditViewModel = BrilaTro.API.TransactionsAuditViewModel;
using Tools = BrilaTro.Common.Tools;

namespace BrilaTro.UI.ViewModels;

// Held out until the verification area's DocumentVerificationPage and VerificationNavigation compile; the lead folds it back into TransactionDetailsViewModel.cs.
public partial class TransactionDetailsViewModel
{
  partial void OpenVerificationTab(BrilaTro.API.DocumentViewModel parentDoc, BrilaTro.API.ProjectViewModel project, ParameterDefViewModel service, BrilaTro.API.DocumentViewModel resultDoc)
  {
    PushTab<DocumentVerificationPage, VerificationNavigation>(new VerificationNavigation(UserId ?? CurrentUserId) {
      Doc = BrilaTro.Common.Tools.GetDocumentViewModel(parentDoc),
      Project = project,
      ServiceId = service.Id,
      VerificationDoc = BrilaTro.Common.Tools.GetDocumentViewModel(resultDoc),
      ViewOnly = true
    });
  }
}
