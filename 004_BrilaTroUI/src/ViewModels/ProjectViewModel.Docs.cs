// Held out until the docs area's pages (DocumentsPage, ExportPage) compile; the lead folds it back into ProjectViewModel.cs.
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Common.Views;
using BrilaTro.Core;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;
using BrilaTro.UI.Views;
using CommunityToolkit.Mvvm.Input;
using CommunityToolkit.WinUI;
using CommunityToolkit.WinUI.Controls;
using HtmlAgilityPack;
using DorsaFen;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.AnimatedVisuals;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.Windows.System;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Intrinsics.Arm;
using System.Runtime.Versioning;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text.Json;
using System.Threading.Tasks;
using Windows.ApplicationModel.Contacts;
using Windows.Foundation;
using Windows.Globalization;
using Windows.Security.Credentials;
using Windows.Storage;
using Windows.System;
using Windows.UI.Popups;
using WinUI = Microsoft.UI;
using ServiceOptions = BrilaTro.API.ServiceOptions;
using DocumentsSummary = BrilaTro.API.DocumentsSummary;

namespace BrilaTro.UI.ViewModels
{
    public partial class ProjectViewModel
    {
        partial void PushDocumentsPage(DocumentsNavigation n) => Push<DocumentsPage, DocumentsNavigation>(n);
    }
}
