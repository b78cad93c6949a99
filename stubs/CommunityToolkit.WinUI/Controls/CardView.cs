// Stand-in for the CardView control named by the BrilaTro parts: a plain content control.
using Microsoft.UI.Xaml.Controls;

namespace CommunityToolkit.WinUI.Controls;

public partial class CardView : ContentControl;
