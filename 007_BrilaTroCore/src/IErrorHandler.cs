/*
 * Declares overloads for recording an error from a message, level, code, details, an Exception or
 * an Error object.
 */
namespace BrilaTro.Core;

public interface IErrorHandler
{
    void AddError(string Message);

    void AddError(string Message, string Details);

    void AddError(ErrorLevel Level, string Message);

    void AddError(int Code, ErrorLevel Level, string Message);

    void AddError(int Code, ErrorLevel Level, string Message, string Details);

    void AddError(Exception ex);

    void AddError(Error error);
}
