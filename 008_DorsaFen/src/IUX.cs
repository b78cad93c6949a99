namespace DorsaFen;

/// <summary>
/// A record that carries view state. IsChecked reads and writes the check mark of UX.
/// </summary>
public interface IUX
{
    UXProperties UX { get; set; }

    bool IsChecked
    {
        get => UX?.IsChecked == true;
        set
        {
            if (UX != null)
            {
                UX.IsChecked = value;
            }
        }
    }
}
