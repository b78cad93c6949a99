/*
 * Code-behind for a XAML resource dictionary; creating an instance loads the entries its markup
 * defines.
 */
using BrilaTro.API;
using CommunityToolkit.WinUI;
using Microsoft.UI.Xaml;
using Microsoft.Windows.AppLifecycle;
using System.Reflection.Metadata.Ecma335;
using Windows.UI;

namespace BrilaTro.Common.Views
{
    public sealed partial class RDDataTemplatesCommon : ResourceDictionary
    {
        public RDDataTemplatesCommon()
        {
            // Without this call the markup is never loaded and the dictionary stays empty.
            this.InitializeComponent();
        }
    }
}
