using BrilaTro.API;
using BrilaTro.Common;
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;

using CommunityToolkit.Mvvm.Input;
using Microsoft.UI.Xaml.Data;

namespace BrilaTro.UI.ViewModels
{
    public partial class ExportViewModel : BrilaTro.Common.ViewModels.BasePersistenceDataViewModel<DocumentExtraction, ExportNavigation>

    {




    }

}
