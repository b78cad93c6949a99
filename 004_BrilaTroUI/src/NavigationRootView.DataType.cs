using BrilaTro.Common.ViewModels;
using BrilaTro.Helpers.Common;
using BrilaTro.UI.ViewModels;
using BrilaTro.UI.Views;

namespace BrilaTro.UI;

// Held out until the datatype area's pages compile; the lead folds it back into NavigationRootView.xaml.cs.
public sealed partial class NavigationRootView
{
    partial void OpenDataTypePage(string tag, LaunchUri? uri)
    {
        switch (tag)
        {
            case "DataSet": Open<DataSetPage, DataSetNavigation>(tag, "Data Sets", uri); break;
        }
    }
}
