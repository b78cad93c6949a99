using System;
using System.Linq;
using System.Threading.Tasks;
using BrilaTro.Common;
using BrilaTro.Common.ViewModels;
using BrilaTro.Core.Controls;
using BrilaTro.Helpers;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels;

public partial class MainViewModel : BaseViewModel<BaseNavigationParameter>
{
}
