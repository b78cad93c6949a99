/*
 * Mutable pair of integer x and y coordinates.
 */
namespace BrilaTro.Helpers.Common;

public struct POINTSTRUCT
{
  public int x;
  public int y;

  public POINTSTRUCT(int x, int y)
  {
    this.x = x;
    this.y = y;
  }
}
