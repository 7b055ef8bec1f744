using System.Text.Json;
using PelveLix.Models;
using PelveLix.Services;
using Xunit;

namespace PelveLix.Tests;

public sealed class ServiceRulesTests
{
    private static byte[] Pixels(params (byte R, byte G, byte B, byte A, int Count)[] runs)
        => runs.SelectMany(run => Enumerable.Repeat(new[] { run.B, run.G, run.R, run.A }, run.Count).SelectMany(pixel => pixel)).ToArray();

    [Fact]
    public void DominantColorPrefersTheCommonestColourOverGreyAndIgnoresTransparency()
    {
        var color = ArtworkColorService.DominantColor(Pixels((200, 20, 40, 255, 10), (10, 10, 10, 255, 30), (0, 0, 250, 0, 100)));
        Assert.Equal((255, 200, 20, 40), (color.A, color.R, color.G, color.B));
        Assert.Equal(ArtworkColorService.Fallback, ArtworkColorService.DominantColor(Pixels((9, 9, 9, 0, 4))));
    }

    [Fact]
    public void JamCodeComesFromACodeOrAnInviteLink()
    {
        Assert.Equal("483291", RealtimeService.JamCode(" 483291 "));
        Assert.Equal("Ab12Cd", RealtimeService.JamCode("https://www.fenveria.example/jam.php?code=Ab12Cd&from=mail"));
        Assert.Null(RealtimeService.JamCode("jam.php"));
        Assert.Null(RealtimeService.JamCode("12"));
    }

    [Fact]
    public void PreferencesReadTheSitesOtherKeys()
    {
        var preferences = JsonSerializer.Deserialize<ListenerPreferences>("""{"language":"en","library.path":"D:\\Music","cache.minutes":"30","cache.maxMb":9}""", new JsonSerializerOptions(JsonSerializerDefaults.Web))!;
        Assert.Equal(("en", @"D:\Music", "x"), (preferences.Language, preferences.GetString("library.path", "x"), preferences.GetString("other", "x")));
        Assert.Equal((30, 256, 7), (preferences.GetInt("cache.minutes", 1), preferences.GetInt("cache.maxMb", 2048, 256, 1024), new ListenerPreferences().GetInt("a", 7)));
    }

    [Fact]
    public void PurgeDropsOldDownloadsThenTheOldestPastTheSizeLimit()
    {
        var root = Directory.CreateTempSubdirectory("pelvelix-albums-").FullName;
        string Write(string name, int bytes, double minutesAgo)
        {
            var path = Path.Combine(root, name);
            File.WriteAllBytes(path, new byte[bytes]);
            File.SetLastWriteTimeUtc(path, DateTime.UtcNow.AddMinutes(-minutesAgo));
            return path;
        }
        var old = Write("song-1.mp3", 10, 90);
        var older = Write("song-2.mp3", 60, 3);
        var newest = Write("song-3.mp3", 60, 1);
        var mine = Write("cover.jpg", 10, 600);
        new AlbumDownloadManager { LibraryRoot = root, RetentionMinutes = 60, MaxBytes = 100 }.Purge();
        Assert.Equal([false, false, true, true], new[] { old, older, newest, mine }.Select(File.Exists));
        Directory.Delete(root, true);
    }
}
