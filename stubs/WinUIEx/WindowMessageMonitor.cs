// Stand-in for WinUIEx.Messaging (Message, WindowMessageMonitor, WindowMessageEventArgs): reports the
// Win32 messages a window receives, by subclassing the window through comctl32.
using System.Runtime.InteropServices;

namespace WinUIEx.Messaging;

/// <summary>One Win32 window message.</summary>
public readonly record struct Message(nint Hwnd, uint MessageId, nuint WParam, nint LParam);

public sealed class WindowMessageEventArgs(Message message) : EventArgs
{
    public Message Message { get; } = message;
}

public sealed class WindowMessageMonitor : IDisposable
{
    private delegate nint SubclassProc(nint hWnd, uint uMsg, nuint wParam, nint lParam, nuint uIdSubclass, nuint dwRefData);

    private static nuint _nextId;
    private readonly nint _hwnd;
    private readonly nuint _id = ++_nextId;
    private readonly SubclassProc _proc;
    private EventHandler<WindowMessageEventArgs> _received;

    public WindowMessageMonitor(nint hwnd)
    {
        _hwnd = hwnd;
        _proc = OnMessage;
    }

    /// <summary>Raised for each message the window receives while a handler is attached.</summary>
    public event EventHandler<WindowMessageEventArgs> WindowMessageReceived
    {
        add
        {
            if (_received == null)
                SetWindowSubclass(_hwnd, _proc, _id, 0);
            _received += value;
        }
        remove
        {
            _received -= value;
            if (_received == null)
                RemoveWindowSubclass(_hwnd, _proc, _id);
        }
    }

    private nint OnMessage(nint hWnd, uint uMsg, nuint wParam, nint lParam, nuint uIdSubclass, nuint dwRefData)
    {
        _received?.Invoke(this, new WindowMessageEventArgs(new Message(hWnd, uMsg, wParam, lParam)));
        // Every message is passed on to DefSubclassProc and its result returned, unlike WinUIEx,
        // whose WindowMessageEventArgs has Handled and Result so a handler can answer a message
        // itself; these event args carry only the message.
        return DefSubclassProc(hWnd, uMsg, wParam, lParam);
    }

    public void Dispose()
    {
        if (_received != null)
            RemoveWindowSubclass(_hwnd, _proc, _id);
        _received = null;
    }

    [DllImport("comctl32.dll")]
    private static extern bool SetWindowSubclass(nint hWnd, SubclassProc pfnSubclass, nuint uIdSubclass, nuint dwRefData);

    [DllImport("comctl32.dll")]
    private static extern bool RemoveWindowSubclass(nint hWnd, SubclassProc pfnSubclass, nuint uIdSubclass);

    [DllImport("comctl32.dll")]
    private static extern nint DefSubclassProc(nint hWnd, uint uMsg, nuint wParam, nint lParam);
}
