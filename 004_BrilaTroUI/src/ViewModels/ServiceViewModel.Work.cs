// Held out until the work area's pages (TransactionDetailsPage, WorkFlowItemsPage, ServiceChargesPage) compile; the lead folds it back into ServiceViewModel.cs.
using BrilaTro.UI;
using BrilaTro.UI.Views;
using Microsoft.UI.Xaml.Controls;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.API;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using DorsaFen;
using Windows.Storage;
using Tools = BrilaTro.UI.Tools;
using ServiceOptions = BrilaTro.API.ServiceOptions;
using DocumentDataViewModel = BrilaTro.Common.ViewModels.DocumentDataViewModel;
using DocumentViewModel = BrilaTro.API.DocumentViewModel;

namespace BrilaTro.UI.ViewModels;

public partial class ServiceViewModel
{
    partial void PushTabServiceChargesPage(ServiceChargesNavigation n) => PushTab<ServiceChargesPage, ServiceChargesNavigation>(n);
    partial void PushTabTransactionDetailsPage(TransactionDetailsNavigation n) => PushTab<TransactionDetailsPage, TransactionDetailsNavigation>(n);
}
