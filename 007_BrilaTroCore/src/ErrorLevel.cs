/*
 * Error levels for reported messages; an unset ErrorLevel defaults to Error, not NoError.
 */
namespace BrilaTro.Core;

public enum ErrorLevel
{
    Error,
    Warning,
    Info,
    Debug,
    Trace,
    Exception,
    NoError
}
