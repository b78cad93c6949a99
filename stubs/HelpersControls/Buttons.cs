// Stand-ins for the Helpers assembly's AIButton, AcceptButton and CancelButton (Windows Community
// Toolkit style buttons; source absent): plain Buttons that views tell apart by type.
using Microsoft.UI.Xaml.Controls;

namespace BrilaTro.Helpers.Controls;

public class AIButton : Button { }

public class AcceptButton : Button { }

public class CancelButton : Button { }
