/*
 * Adds a newline, an "Available Options:" heading and the comma-joined values of enum T from
 * Utilities.GetEnumValues to the base description.
 */
using System.ComponentModel;
using DorsaFen;

namespace BrilaTro.Helpers.Common;

public class EnumDescriptionAttribute<T> : DescriptionAttribute where T : Enum
{
  public EnumDescriptionAttribute() : base(string.Empty)
  {
  }

  public EnumDescriptionAttribute(string description) : base(description)
  {
  }

  public override string Description
  {
    get
    {
      return base.Description + "\nAvailable Options:\n" + string.Join(',', Utilities.GetEnumValues<T>());
    }
  }
}
