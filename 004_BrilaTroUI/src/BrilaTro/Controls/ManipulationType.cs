/*
 * Names the kinds of manipulation target, with None meaning no manipulation.
 */
using Microsoft.UI.Input;
using Windows.Foundation;

namespace BrilaTro.Controls;

public enum ManipulationType
{
    Shape,
    Border,
    Thumb,
    Lever,
    None
}
