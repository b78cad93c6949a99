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
        /// <summary>
        /// Releases the export screen's collections before the base class disposes. The base call
        /// runs last so the base state is still in place while these are emptied.
        /// </summary>
        public override async ValueTask DisposeBindableAsync(bool disposed)
        {
            await Tools.DisposeBindableBaseAsync(_definitions).ConfigureAwait(false);
            _definitions?.Clear();
            _dataset?.Clear();
            Genset?.Clear();
            _columns?.Clear();

            // Each extraction is disposed one at a time and awaited before the list is cleared, so
            // every item is released while the list still holds it.
            if (_extractions != null)
            {
                foreach (var e in _extractions)
                {
                    await Tools.DisposeBindableBaseAsync(e).ConfigureAwait(false);
                }
                _extractions.Clear();
            }
            await base.DisposeBindableAsync(disposed);
        }




    }

}
