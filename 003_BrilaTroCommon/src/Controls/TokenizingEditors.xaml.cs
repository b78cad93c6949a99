/*
 * EditableStringType is a bindable pair of strings, IdValue and Value; each is set through the
 * base class's SetProperty helper, and the constructor sets neither one.
 */
namespace BrilaTro.Common.Controls;

#region Pickers
public class EditableStringType : BrilaTro.API.BindableBase
{
    public EditableStringType()
    {
    }

    private string _idValue;
    private string _value;

    public string IdValue
    {
        get { return _idValue; }
        set
        {
            SetProperty(ref _idValue, value);
        }
    }

    public string Value
    {
        get { return _value; }
        set
        {
            SetProperty(ref _value, value);
        }
    }
}
#endregion
