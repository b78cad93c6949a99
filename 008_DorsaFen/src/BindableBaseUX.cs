using System;
using System.ComponentModel;
using System.Text.Json.Serialization;
using CommunityToolkit.Mvvm.ComponentModel;

namespace DorsaFen;

/// <summary>
/// Observable object with a UX state. Changes of the UX object's properties are passed
/// on through UXPropertyChanged, with this record as sender.
/// </summary>
public class BindableBaseUX : ObservableObject, IUX, IDisposable
{
    private UXProperties _ux;

    public BindableBaseUX()
    {
        _ux = new UXProperties();
        _ux.PropertyChanged += OnUXPropertyChanged;
    }

    [JsonIgnore]
    [Newtonsoft.Json.JsonIgnore]
    public UXProperties UX
    {
        get => _ux;
        set
        {
            if (ReferenceEquals(_ux, value))
            {
                return;
            }

            if (_ux != null)
            {
                _ux.PropertyChanged -= OnUXPropertyChanged;
            }

            _ux = value;

            if (_ux != null)
            {
                _ux.PropertyChanged += OnUXPropertyChanged;
            }

            OnPropertyChanged();
        }
    }

    public event PropertyChangedEventHandler UXPropertyChanged;

    private void OnUXPropertyChanged(object sender, PropertyChangedEventArgs e)
    {
        UXPropertyChanged?.Invoke(this, e);
    }

    /// <summary>
    /// Detaches the UX object and drops the UXPropertyChanged listeners.
    /// </summary>
    public virtual void Dispose()
    {
        if (_ux != null)
        {
            _ux.PropertyChanged -= OnUXPropertyChanged;
        }

        UXPropertyChanged = null;
        GC.SuppressFinalize(this);
    }
}
