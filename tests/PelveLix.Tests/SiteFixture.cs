/*
 * Runs one local web server for every test in the collection and points NativeApiClient at it
 * through an environment variable. The field initializers start the server; the constructor reads
 * its bound address, sets the variable, then confirms the client took it up. Client,
 * NewMemberAsync and ImageFileAsync hand out clients, fresh accounts and image files tied to that
 * server and to a shared temp folder that Dispose deletes.
 */
using System.Runtime.CompilerServices;
using FenveRia.Stub;
using Microsoft.AspNetCore.Builder;
using PelveLix.Services;
using Xunit;

namespace PelveLix.Tests;

/// <summary>Starts the FenveRia stand-in on a free port of 127.0.0.1 and points NativeApiClient at it before its first use.</summary>
public sealed class SiteFixture : IDisposable
{
    /// <summary>
    /// Port 0 lets the operating system pick a free port, and this initializer runs before the
    /// constructor body, so the server is up when Root is read.
    /// </summary>
    private readonly WebApplication _site = FenveRiaServer.Start("http://127.0.0.1:0");
    private readonly string _folder = Directory.CreateTempSubdirectory("pelvelix-api-").FullName;

    public SiteFixture()
    {
        // The single bound address carries the real port; the trailing slash lets paths be
        // appended.
        Root = _site.Urls.Single() + "/";
        Environment.SetEnvironmentVariable("FENVERIA_API_URL", Root + "native_api.php");
        EnsureClientUsesTheStandIn();
    }

    public string Root { get; }
    public HttpClient Http { get; } = new();

    public NativeApiClient Client(string? token = null) => Client(out _, token);

    public NativeApiClient Client(out TokenStore tokens, string? token = null)
    {
        // Each client gets its own token file, so sessions never carry over between clients.
        tokens = new TokenStore(Path.Combine(_folder, Guid.NewGuid().ToString("N") + ".token"));
        if (token is not null) tokens.Save(token);
        return new NativeApiClient(tokens);
    }

    public async Task<NativeApiClient> SeededMemberAsync()
    {
        var api = Client();
        await api.LoginAsync("vellemex", "fenveria123");
        return api;
    }

    public async Task<(NativeApiClient Api, string Name)> NewMemberAsync()
    {
        // "m" plus ten random hex digits keeps names unique among tests sharing the server.
        var (api, name) = (Client(), "m" + Guid.NewGuid().ToString("N")[..10]);
        await api.RegisterAsync(name, name + "@example.test", "", "password1");
        return (api, name);
    }

    /// <summary>A PNG file to upload: a cover the stand-in serves.</summary>
    public async Task<string> ImageFileAsync()
    {
        var path = Path.Combine(_folder, Guid.NewGuid().ToString("N") + ".png");
        await File.WriteAllBytesAsync(path, await Http.GetByteArrayAsync(Root + "media/covers/2.png"));
        return path;
    }

    // Apart from the constructor, so that compiling it does not initialise NativeApiClient's static fields first.
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void EnsureClientUsesTheStandIn()
    {
        // Fails the fixture when ApiUrl differs from the server's address.
        if (NativeApiClient.ApiUrl != Root + "native_api.php") throw new InvalidOperationException("NativeApiClient was read before the stand-in started");
    }

    public void Dispose()
    {
        // Dispose cannot await, so the server is stopped synchronously.
        _site.DisposeAsync().AsTask().GetAwaiter().GetResult();
        Http.Dispose();
        Directory.Delete(_folder, true);
    }
}

/// <summary>
/// Test classes marked with this collection share one SiteFixture and, as xUnit does within a
/// collection, do not run in parallel with each other.
/// </summary>
[CollectionDefinition(Name)]
public sealed class SiteCollection : ICollectionFixture<SiteFixture>
{
    public const string Name = "FenveRia stand-in";
}
