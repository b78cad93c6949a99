/*
 * Checks that the group client turns a portal reply into either a typed result or a
 * SwaggerException, against a real HTTP listener on the loopback address. LocalPortal picks a free
 * port, serves the routes registered with Map from a background loop and records every request
 * before answering, so tests can assert afterwards on what the client sent. Routes are matched on
 * the path alone, ignoring the query string and letter case, and anything unmapped gets a 404 with
 * an empty body.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using BrilaTro.API;
using Xunit;

namespace BrilaTro.Tests.API;

/// <summary>
/// A portal on 127.0.0.1 for one test: answers each path with a fixed status and body and keeps
/// what it received.
/// </summary>
internal sealed class LocalPortal : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly ConcurrentDictionary<string, (int Status, string Body)> _routes = new(StringComparer.OrdinalIgnoreCase);

    public ConcurrentQueue<(string Method, string PathAndQuery, string Authorization, string Body)> Requests { get; } = new();

    public string BaseUrl { get; }

    public LocalPortal()
    {
        // Binding a throwaway listener to port 0 lets the OS choose a free port; it is stopped at
        // once so HttpListener can claim the same number.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        BaseUrl = $"http://127.0.0.1:{port}/";
        _listener.Prefixes.Add(BaseUrl);
        _listener.Start();
        _ = Task.Run(LoopAsync);
    }

    /// <summary>
    /// Overwrites any earlier reply for the same path, so a test can change an answer midway.
    /// </summary>
    public void Map(string path, int status, string body) => _routes[path] = (status, body);

    private async Task LoopAsync()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext ctx;
            // GetContextAsync throws once Dispose stops the listener, and that ends the loop.
            try { ctx = await _listener.GetContextAsync(); }
            catch { return; }

            string body;
            using (var reader = new StreamReader(ctx.Request.InputStream, Encoding.UTF8))
                body = await reader.ReadToEndAsync();
            Requests.Enqueue((ctx.Request.HttpMethod, ctx.Request.Url!.PathAndQuery, ctx.Request.Headers["Authorization"], body));

            // AbsolutePath leaves out the query, so a request with query parameters still finds
            // the route mapped for its bare path.
            var (status, reply) = _routes.TryGetValue(ctx.Request.Url.AbsolutePath, out var r) ? r : (404, "");
            var bytes = Encoding.UTF8.GetBytes(reply);
            ctx.Response.StatusCode = status;
            ctx.Response.ContentType = "application/json";
            ctx.Response.ContentLength64 = bytes.Length;
            await ctx.Response.OutputStream.WriteAsync(bytes);
            ctx.Response.Close();
        }
    }

    public void Dispose()
    {
        _listener.Stop();
        _listener.Close();
    }
}

public class ApiClientTests
{
    private static async Task<Config> ConfigFor(LocalPortal portal)
    {
        var config = new Config(portal.BaseUrl.TrimEnd('/'), "tests");
        await config.Init();
        return config;
    }

    [Fact]
    public async Task Reply_MapsToPortalResponse_OrSwaggerException()
    {
        using var portal = new LocalPortal();
        portal.Map("/api/Group/Get", 200, "{\"Id\":5,\"Name\":\"Team\",\"Type\":1}");
        portal.Map("/api/Group/GetByUser", 500, "{\"title\":\"boom\"}");
        var config = await ConfigFor(portal);
        var client = new GroupClient(config, config.HttpClient);

        var ok = await client.GetAsync(5, null);
        Assert.Equal(200, ok.StatusCode);
        Assert.Equal(5, ok.Result.Id);
        Assert.Equal("Team", ok.Result.Name);
        Assert.Equal((GroupType)1, ok.Result.Type);

        // The 500 reply surfaces as an exception carrying the status and the raw body, not as a
        // result.
        var error = await Assert.ThrowsAsync<SwaggerException>(() => client.GetByUserAsync("u1", null));
        Assert.Equal(500, error.StatusCode);
        Assert.Equal("{\"title\":\"boom\"}", error.Response);
    }
}
