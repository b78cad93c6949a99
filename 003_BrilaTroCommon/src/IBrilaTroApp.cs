/*
 * Themed application that also exposes its service provider for resolving services.
 */
using System;

namespace BrilaTro.Common;

public interface IBrilaTroApp : IThemedApp
{
    IServiceProvider ServiceProvider { get; }
}
