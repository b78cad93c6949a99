/*
 * Stores a two-dimensional size as a length along an orientation (Direct) and across it
 * (Indirect). Width and Height map onto those two values according to the orientation.
 */
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Common;

internal struct OrientedSize
{
  /// <summary>
  /// Set only in the constructor, so the Width and Height mapping cannot change afterwards.
  /// </summary>
  private Orientation _orientation;
  private double _direct;
  private double _indirect;

  public Orientation Orientation
  {
    get
    {
      return _orientation;
    }
  }

  public double Direct
  {
    get
    {
      return _direct;
    }
    set
    {
      _direct = value;
    }
  }

  public double Indirect
  {
    get
    {
      return _indirect;
    }
    set
    {
      _indirect = value;
    }
  }

  /// <summary>
  /// Horizontal reads Width from Direct, vertical reads it from Indirect; Height does the reverse.
  /// </summary>
  public double Width
  {
    get
    {
      if (Orientation != Orientation.Horizontal)
      {
        return Indirect;
      }

      return Direct;
    }
    set
    {
      if (Orientation == Orientation.Horizontal)
      {
        Direct = value;
      }
      else
      {
        Indirect = value;
      }
    }

  }

  public double Height
  {
    get
    {
      if (Orientation == Orientation.Horizontal)
      {
        return Indirect;
      }

      return Direct;
    }
    set
    {
      if (Orientation != Orientation.Horizontal)
      {
        Direct = value;
      }
      else
      {
        Indirect = value;
      }
    }
    
  }

  public OrientedSize(Orientation orientation) : this(orientation, 0, 0)
  {
  }
  /// <summary>
  /// Fields are zeroed first because a struct must assign every field before its property setters
  /// run; vertical with width 3, height 5 gives Direct 5, Indirect 3.
  /// </summary>
  public OrientedSize(Orientation orientation, double width, double height)
  {
    _orientation = orientation;
    _direct = 0;
    _indirect = 0;
    Width = width;
    Height = height;
  }

}
