using System;
using System.Runtime.CompilerServices;

namespace BrilaTro.Tests;

/// <summary>
/// There is no WinUI runtime here: a WinRT class the code under test reaches (a dialog, an image) fails at once, as
/// without this, but before WinRT loads its module, which would otherwise fail again when finalized and end the run.
/// </summary>
internal static class NoWinUIRuntime
{
    [ModuleInitializer]
    internal static void Init() =>
        WinRT.ActivationFactory.ActivationHandler = (typeName, _) => throw new DllNotFoundException($"No WinUI runtime for {typeName}.");
}
