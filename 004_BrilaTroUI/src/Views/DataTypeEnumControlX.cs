using BrilaTro.UI.ViewModels;

namespace BrilaTro.UI.Views;

/// <summary>
/// Non-generic closed base, giving XAML a nameable root type.
/// </summary>
public partial class DataTypeEnumControlX : BaseDataTypeControl<EnumDataTypeViewModel> { }
