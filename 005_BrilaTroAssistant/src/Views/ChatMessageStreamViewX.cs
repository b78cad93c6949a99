using BrilaTro.Assistant.ViewModels;
using BrilaTro.Core.ViewModels;
using BrilaTro.Core.Views;

namespace BrilaTro.Assistant.Views;

/// <summary>
/// Ties the core view to ChatMessageStreamViewModel and CoreNavigationParameter.
/// </summary>
public class ChatMessageStreamViewX : CoreContentView<ChatMessageStreamViewModel, CoreNavigationParameter>
{
    public ChatMessageStreamViewX()
        : base()
    {
    }
}
