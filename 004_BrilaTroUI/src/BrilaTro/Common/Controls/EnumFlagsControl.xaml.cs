/*
 * Shows a set of enum options as tappable grids, each tagged with a KeyValueCheckPair. A tap flips
 * that pair's Checked flag and adds or removes its key in SelectedItems. It then rebuilds the
 * comma-separated Selection text from Options, whose setter notifies bindings through
 * PropertyChanged.
 */
using BrilaTro.API;
using DorsaFen;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using System.Collections;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace BrilaTro.Common.Controls;

public sealed partial class EnumFlagsControl<T> : ContentControl, INotifyPropertyChanged where T : Enum {
    public List<KeyValueCheckPair<T, string>> Options { get; set; } = [];

    public IList<string> ExcludeOptions { get; set; } = [];

    public string Label { get; set; } = null;
    private string _selectionText;
    public string Selection {
        get { return _selectionText; }
        set {
            _selectionText = value;
            if (PropertyChanged != null) {
                PropertyChanged(this, new PropertyChangedEventArgs("Selection"));
            }
        }
    }

    public int ControlHeight { get; set; } = 75;

    public int FontSize { get; set; } = 12;

    public Thickness LabelMargin { get; set; } = new Thickness(-4);

    public Thickness LabelPadding { get; set; } = new Thickness(5);

    public Thickness Padding { get; set; } = new Thickness(5);

    public ObservableCollection<T> SelectedItems { get; set; } = [];

    public event PropertyChangedEventHandler PropertyChanged;

    public double ButtonHeight { get; set; }

    public double ButtonWidth { get; set; }

    public EnumFlagsControl() {
        this.InitializeComponent();
    }

    private async void Grid_Tapped(object sender, TappedRoutedEventArgs e) {
        // Taps on anything but a Grid whose Tag is an option pair are ignored.
        if (sender is not Grid { Tag: KeyValueCheckPair<T, string> option }) {
            return;
        }

        bool isSelected = !option.Checked;

        option.Checked = isSelected;

        // SelectedItems follows tap order, while Selection follows the order of Options.
        if (isSelected)
            SelectedItems.Add(option.Key);
        else
            SelectedItems.Remove(option.Key);

        // The option whose key equals default(T) is left out of the text. For example, with A and
        // B checked the text is "A, B".
        Selection = string.Join(", ", Options
            .Where(o => o.Checked is true
                        && !o.Key.Equals(default(T)))
            .Select(x => x.Value.ToString()!));
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Selection)));
    }
}
