/*
 * Supplies a description that holds the given text followed by the int constants that
 * Tools.GetTypeConstantNameValues lists for ParamType, one per line.
 */
using System.ComponentModel;

namespace BrilaTro.Helpers.Common;

public class ConstantsDescriptionAttribute : DescriptionAttribute
{
  public ConstantsDescriptionAttribute(Type t) : base(string.Empty)
  {
    ParamType = t;
  }

  public ConstantsDescriptionAttribute(string description, Type t) : base(description)
  {
    ParamType = t;
  }

  public Type ParamType { get; }

  public override string Description
  {
    get
    {
      if (ParamType == null)
        return base.Description;

      var nameValues = Tools.GetTypeConstantNameValues<int>(ParamType);
      // The first entry is appended directly after the base text with no separator, and later
      // entries are joined by newlines.
      return base.Description + string.Join('\n', nameValues);
    }
  }
}
