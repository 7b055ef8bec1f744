/*
 * Tests listen counting, token persistence and artwork caching, all without the server.
 * QualifiedListen is fed samples of play position in seconds and clock time in milliseconds. The
 * token and artwork tests work on uniquely named temp paths.
 */
using PelveLix.Services;
using Xunit;

namespace PelveLix.Tests;

public sealed class QualifiedListenTests
{
    [Fact]
    public void CountsOnlyTimeThatReallyPlayed()
    {
        // Thirty samples one second apart add up to 29 seconds, short of a counted listen; the
        // sample at 30 seconds is the first to return true.
        var listen = new QualifiedListen(7);
        var counted = false;
        for (var second = 0; second <= 29; second++)
            counted = listen.Sample(second, second * 1000, playing: true, rate: 1);
        Assert.False(counted);
        Assert.Equal(29, listen.Seconds, 3);

        Assert.True(listen.Sample(30, 30_000, playing: true, rate: 1));
        Assert.Equal(7, listen.SongId);
    }

    [Fact]
    public void SeekingAheadAndPausingDoNotCount()
    {
        var listen = new QualifiedListen(1);
        listen.Sample(0, 0, true, 1);
        Assert.False(listen.Sample(120, 1000, true, 1));   // a jump the clock did not cover
        listen.Interrupt();                                  // a seek
        listen.Sample(10, 2000, true, 1);
        // Forty seconds of position in one clock second is not counted either.
        Assert.False(listen.Sample(50, 3000, true, 1));
        listen.Sample(50, 4000, false, 1);                  // paused: the next stretch starts anew
        Assert.False(listen.Sample(90, 60_000, true, 1));
        // None of the jumps or stretches added any time.
        Assert.Equal(0, listen.Seconds);
    }
}

public sealed class TokenStoreTests : IDisposable
{
    private readonly string _folder = Path.Combine(Path.GetTempPath(), "pelvelix-tokens-" + Guid.NewGuid().ToString("N"));

    [Fact]
    public void KeepsTheTokenBetweenRunsUntilCleared()
    {
        var path = Path.Combine(_folder, "session.token");
        // With nothing saved yet, Read returns null.
        Assert.Null(new TokenStore(path).Read());

        new TokenStore(path).Save("abc123");
        // A new store on the same path reads the token, so it outlives the instance that saved it.
        var nextRun = new TokenStore(path);
        Assert.Equal("abc123", nextRun.Read());

        nextRun.Clear();
        Assert.Null(nextRun.Read());
        // Clearing removes the token for later stores too.
        Assert.Null(new TokenStore(path).Read());
    }

    public void Dispose()
    {
        if (Directory.Exists(_folder)) Directory.Delete(_folder, true);
    }
}

public sealed class ArtworkCacheServiceTests
{
    [Fact]
    public async Task FallsBackToTheRemoteAddressOrTheDefaultCover()
    {
        var cache = new ArtworkCacheService(Path.Combine(Path.GetTempPath(), "pelvelix-art-" + Guid.NewGuid().ToString("N")));
        const string unreachable = "http://127.0.0.1:9/covers/a.jpg";

        // When the fetch fails the remote address is handed back, blank input yields the default
        // cover, and app package addresses pass through unchanged.
        Assert.Equal(unreachable, await cache.CacheAsync(unreachable));
        Assert.Equal(NativeApiClient.DefaultCover, await cache.CacheAsync("  "));
        Assert.Equal("ms-appx:///Assets/BrandIcon.png", await cache.CacheAsync("ms-appx:///Assets/BrandIcon.png"));

        // The null is dropped and the two copies of the address merge into one entry.
        var many = await cache.CacheManyAsync([unreachable, null, unreachable]);
        Assert.Equal(unreachable, Assert.Single(many).Value);
    }
}
