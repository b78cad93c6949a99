using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

/// <summary>
/// Non-generic closed base, giving XAML a nameable root type.
/// </summary>
public class DataTypeEnumControlX : BaseDataTypeControl<EnumDataTypeViewModel> { }
