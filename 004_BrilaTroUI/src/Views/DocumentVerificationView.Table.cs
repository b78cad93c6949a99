using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using BrilaTro.API;
using BrilaTro.Common;
using BrilaTro.UI.Models;
using DorsaFen;
using Microsoft.UI.Xaml.Controls;
using Windows.Foundation;
using CommunityToolkit.WinUI.Controls;

namespace BrilaTro.UI.Views;

public sealed partial class DocumentVerificationView {



}
