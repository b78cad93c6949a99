/*
 * Event handler delegates that return a Task, so callers can await subscribers.
 */
namespace BrilaTro.Core
{
    public delegate Task AsyncEventHandler(object sender, EventArgs e);

    public delegate Task AsyncEventHandler<T>(object sender, T e);
}
