/*
 * Builds Error entries from plain exceptions and from portal SwaggerExceptions with different
 * response bodies, then checks the level, code, message, detail text and HTML flag of each. Every
 * portal case goes through the Portal helper, so its two-line message is the shared reference, and
 * only its first line should reach Message.
 */
using System;
using System.Collections.Generic;
using BrilaTro.API;
using Xunit;

namespace BrilaTro.Core.Tests;

/// <summary>
/// How exceptions, and the portal's error responses in particular, become the error entries the
/// error list and notifications show.
/// </summary>
public class ErrorTests
{
    /// <summary>
    /// The message's first line is always "Bad request". The second line is there so the tests can
    /// tell that only the first line is kept. Headers are empty and there is no inner exception.
    /// </summary>
    private static SwaggerException Portal(int status, string response)
        => new("Bad request\nfirst line only", status, response, new Dictionary<string, IEnumerable<string>>(), null);

    [Fact]
    public void Exception_KeepsItsInnerMessagesOutermostFirst()
    {
        var ex = new InvalidOperationException("outer", new ArgumentException("inner"));

        var e = new Error(ex);

        Assert.Equal(ErrorLevel.Exception, e.Level);
        Assert.Equal(ex.HResult, e.Code);
        // The messages along the exception chain are joined with the platform newline, outermost
        // first.
        Assert.Equal("outer" + Environment.NewLine + "inner", e.Message);
        Assert.Same(ex, e.Exception);
    }

    [Fact]
    public void PortalBadRequest_WithJsonBody_GivesOneEntryFromItsFirstLine()
    {
        var errors = Error.GetErrors(Portal(400, "{\"code\":\"E1\",\"description\":\"Name is required\"}"));

        var e = Assert.Single(errors);
        Assert.Equal("Bad request", e.Message);
        // This uses StartsWith rather than Equal, so any text that follows the code and
        // description in Errors does not fail the test.
        Assert.StartsWith("Code: E1 Message: Name is required", e.Errors);
    }

    [Fact]
    public void PortalBadRequest_WithOneLineTextBody_AppendsIt()
    {
        var errors = Error.GetErrors(Portal(400, "  Name is required  "));

        // The body is trimmed of its spaces and joined with a bare newline, not with
        // Environment.NewLine.
        Assert.Equal("Bad request\nName is required", Assert.Single(errors).Message);
    }

    [Fact]
    public void PortalError_WithIdentityErrorList_GivesOneEntryPerError()
    {
        var errors = Error.GetErrors(Portal(500, "{\"succeeded\":false,\"errors\":[{\"code\":\"DuplicateName\",\"description\":\"Taken\"},{\"code\":\"PasswordTooShort\",\"description\":\"Short\"}]}"));

        Assert.Contains(errors, e => e.Message == "DuplicateName" && e.Errors == "Taken");
        Assert.Contains(errors, e => e.Message == "PasswordTooShort" && e.Errors == "Short");
    }

    [Fact]
    public void PortalError_WithHtmlBody_IsKeptForRendering()
    {
        var errors = Error.GetErrors(Portal(502, "<html><body>Gateway</body></html>"));

        var e = Assert.Single(errors);
        Assert.True(e.ShowHTML);
        Assert.Equal("Bad request", e.Message);
        Assert.Contains("Gateway", e.HTML);
    }

    [Fact]
    public void PortalError_WithoutBody_UsesTheStatusCode()
    {
        var e = Assert.Single(Error.GetErrors(Portal(404, null)));

        Assert.Equal(404, e.Code);
        Assert.Equal("Bad request", e.Message);
        Assert.False(e.ShowHTML);
    }
}
