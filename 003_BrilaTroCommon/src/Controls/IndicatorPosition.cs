/*
 * Two choices for which side an indicator sits: left or right.
 */
namespace BrilaTro.Common.Controls;

public enum IndicatorPosition
{
    Left,
    Right,
}
