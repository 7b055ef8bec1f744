/*
 * Checks single service rules without the server: colour picking from raw pixel bytes, jam code
 * parsing, preference lookups, download purging and the end of a shuffled queue. Pixel buffers are
 * built in memory and files in a temp folder. The player test sets PlayerService's private fields
 * by reflection and invokes its private end handler directly.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using PelveLix.Models;
using PelveLix.Services;
using Xunit;

namespace PelveLix.Tests;

public sealed class ServiceRulesTests
{
    /// <summary>
    /// Builds a BGRA buffer in which each run is one colour repeated Count times, so (200, 20, 40,
    /// 255, 10) gives ten pixels of bytes 40, 20, 200, 255.
    /// </summary>
    private static byte[] Pixels(params (byte R, byte G, byte B, byte A, int Count)[] runs)
        => runs.SelectMany(run => Enumerable.Repeat(new[] { run.B, run.G, run.R, run.A }, run.Count).SelectMany(pixel => pixel)).ToArray();

    [Fact]
    public void DominantColorPrefersTheCommonestColourOverGreyAndIgnoresTransparency()
    {
        // The red run wins though the dark grey run is three times larger and the transparent blue
        // one ten times larger; an image with only transparent pixels yields Fallback.
        var color = ArtworkColorService.DominantColor(Pixels((200, 20, 40, 255, 10), (10, 10, 10, 255, 30), (0, 0, 250, 0, 100)));
        Assert.Equal((255, 200, 20, 40), (color.A, color.R, color.G, color.B));
        Assert.Equal(ArtworkColorService.Fallback, ArtworkColorService.DominantColor(Pixels((9, 9, 9, 0, 4))));
    }

    [Fact]
    public void JamCodeComesFromACodeOrAnInviteLink()
    {
        // Spaces are trimmed, a link yields its code query value whatever other parameters follow,
        // and input with no code or one as short as "12" yields null.
        Assert.Equal("483291", RealtimeService.JamCode(" 483291 "));
        Assert.Equal("Ab12Cd", RealtimeService.JamCode("https://www.fenveria.example/jam.php?code=Ab12Cd&from=mail"));
        Assert.Null(RealtimeService.JamCode("jam.php"));
        Assert.Null(RealtimeService.JamCode("12"));
    }

    [Fact]
    public void PreferencesReadTheSitesOtherKeys()
    {
        // Web defaults map "language" onto Language, while the dotted keys stay readable through
        // GetString and GetInt.
        var preferences = JsonSerializer.Deserialize<ListenerPreferences>("""{"language":"en","library.path":"D:\\Music","cache.minutes":"30","cache.maxMb":9}""", new JsonSerializerOptions(JsonSerializerDefaults.Web))!;
        Assert.Equal(("en", @"D:\Music", "x"), (preferences.Language, preferences.GetString("library.path", "x"), preferences.GetString("other", "x")));
        // The string "30" is read as 30, the stored 9 is raised to the lower bound 256, and a
        // missing key falls back to 7.
        Assert.Equal((30, 256, 7), (preferences.GetInt("cache.minutes", 1), preferences.GetInt("cache.maxMb", 2048, 256, 1024), new ListenerPreferences().GetInt("a", 7)));
    }

    [Fact]
    public void PurgeKeepsOldDownloadsWithinTheSizeLimitAndDropsTheOldestPastIt()
    {
        var root = Directory.CreateTempSubdirectory("pelvelix-albums-").FullName;
        string Write(string name, int bytes, double minutesAgo)
        {
            var path = Path.Combine(root, name);
            File.WriteAllBytes(path, new byte[bytes]);
            File.SetLastWriteTimeUtc(path, DateTime.UtcNow.AddMinutes(-minutesAgo));
            return path;
        }
        var oldest = Write("song-4.mp3", 30, 120);
        var old = Write("song-1.mp3", 10, 90);
        var older = Write("song-2.mp3", 60, 3);
        var newest = Write("song-3.mp3", 60, 1);
        var mine = Write("cover.jpg", 10, 600);
        // The songs total 160 bytes, over the 130 limit; dropping the oldest one, 30 bytes, brings
        // the total to 130, so song-1 stays although it is also past 60 minutes. The 600-minute
        // cover stays and its 10 bytes are not counted, since counting them would also have
        // removed song-1.
        new AlbumDownloadManager { LibraryRoot = root, RetentionMinutes = 60, MaxBytes = 130 }.Purge();
        Assert.Equal([false, true, true, true, true], new[] { oldest, old, older, newest, mine }.Select(File.Exists));
        Directory.Delete(root, true);
    }

    [Fact]
    public void AShuffledQueueGoesOnWhenTheLastSongEnds()
    {
        // PlayerService's constructor needs Windows: an uninitialized player with its queue set
        var player = (PlayerService)RuntimeHelpers.GetUninitializedObject(typeof(PlayerService));
        void Set(string field, object value) => typeof(PlayerService).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance)!.SetValue(player, value);
        Set("_queue", new List<Song> { new() { Id = 1 }, new() { Id = 2 }, new() { Id = 3 } });
        Set("_index", 2);
        Set("_autoplayNext", true);
        player.RestoreShuffle(true);
        // With the last of three songs ending and shuffle on, playback moves to song 1 or song 2
        // instead of stopping.
        typeof(PlayerService).GetMethod("HandleEnded", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(player, null);
        Assert.Contains(player.CurrentSong?.Id, new int?[] { 1, 2 });
    }
}
