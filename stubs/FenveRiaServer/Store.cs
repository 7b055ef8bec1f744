// Stand-in data of the FenveRia site's native API (not the real site): what the stub seeds in memory at start
// (artists, albums and songs, a member, playlists, notifications, lyrics) and the media bytes it serves.
using System.Buffers.Binary;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;

namespace FenveRia.Stub;

public sealed record AlbumRow(int Id, string Title, string Artist, DateTime Released, string Story);

public sealed class SongRow(int id, int albumId, int track, string title, int plays, string lyrics = "")
{
    public int Id = id, AlbumId = albumId, Track = track, Plays = plays;
    public string Title = title, Lyrics = lyrics;
}

public sealed class MemberRow
{
    public int Id, Listens;
    public string Username = "", DisplayName = "", Email = "", PasswordHash = "", Avatar = "";
    public List<int> Liked = [], Recent = [];
    public List<NoticeRow> Notices = [];
    public Dictionary<string, string> Prefs = new()
    {
        ["autoplayNext"] = "1", ["albumAutoplayMode"] = "off", ["compactLibrary"] = "0", ["showNowPlaying"] = "1",
        ["reduceMotion"] = "0", ["language"] = "th", ["audioQuality"] = "auto"
    };
}

public sealed class PlaylistRow
{
    public int Id, OwnerId;   // OwnerId 0: the site's own public playlist
    public string Title = "", Description = "", Cover = "";
    public List<int> Songs = [];
}

public sealed record NoticeRow(int Id, string Title, string Message, string Type, string TargetUrl, DateTime CreatedAt)
{
    public bool IsRead { get; set; }
}

public sealed record GooglePoll(string Code, DateTime Expires)
{
    public int MemberId { get; set; }
}

public sealed class Store
{
    public readonly List<AlbumRow> Albums =
    [
        new(1, "Night Market Lights", "Mira Lune", new(2023, 5, 12), "Recorded over one rainy season in Bangkok."),
        new(2, "Harbor Songs", "The Saltwater Kids", new(2024, 8, 1), "A seaside record made in a boat shed."),
        new(3, "Paper Moons", "Mira Lune", new(2025, 2, 14), "Mira Lune's second album, written at night."),
        new(4, "Monsoon Diary", "Khem", new(2025, 9, 20), "Songs for the wet months."),
    ];

    public readonly List<SongRow> Songs =
    [
        new(1, 1, 1, "Neon Rain", 1520, "Neon rain on the market roofs\nwe walk home slow"),
        new(2, 1, 2, "Lanterns", 980),
        new(3, 1, 3, "Last Train Home", 2210),
        new(4, 2, 1, "Harbor", 640, "Ropes and gulls and the harbor bell\nwe sing until the tide"),
        new(5, 2, 2, "Tidelines", 455),
        new(6, 2, 3, "Gulls at Dawn", 310),
        new(7, 3, 1, "Paper Moon", 3050, "Paper moon above the city\nhold still for me"),
        new(8, 3, 2, "Slow Orbit", 1200),
        new(9, 3, 3, "Blue Hour", 870),
        new(10, 4, 1, "Monsoon", 760),
        new(11, 4, 2, "Umbrella Street", 505),
        new(12, 4, 3, "Rain on Tin Roofs", 420),
    ];

    public readonly List<MemberRow> Members = [];
    public readonly List<PlaylistRow> Playlists = [];
    public readonly Dictionary<string, int> Sessions = [];
    public readonly Dictionary<string, GooglePoll> Polls = [];
    public readonly HashSet<string> CountedPlays = [];
    public readonly Dictionary<string, (byte[] Bytes, string Type)> Media = [];
    private int _lastId = 100;

    public Store()
    {
        var member = new MemberRow
        {
            Id = 1, Username = "vellemex", DisplayName = "Vellemex", Email = "vellemex@fenveria.example",
            PasswordHash = Hash("fenveria123"), Avatar = "media/avatars/1.png", Liked = [1, 7], Recent = [3]
        };
        member.Notices.AddRange([
            new(1, "New album", "Khem released Monsoon Diary", "release", "album.php?id=4", new(2025, 9, 20)),
            new(2, "Playlist updated", "FenveRia Picks has new songs", "playlist", "playlist.php?id=1", new(2025, 10, 1)),
            new(3, "Welcome", "Welcome to FenveRia", "system", "", new(2025, 1, 1)) { IsRead = true },
        ]);
        Members.Add(member);
        Playlists.Add(new() { Id = 1, OwnerId = 0, Title = "FenveRia Picks", Description = "Chosen by the site", Songs = [1, 4, 7, 10] });
        Playlists.Add(new() { Id = 2, OwnerId = 1, Title = "Morning Run", Description = "Fast ones", Songs = [2, 5] });

        uint[] colours = [0xE05A9A, 0x3A7BD5, 0xF2A541, 0x4CAF7D];
        foreach (var album in Albums) Media[$"media/covers/{album.Id}.png"] = (Png(colours[album.Id - 1]), "image/png");
        foreach (var song in Songs) Media[$"media/songs/{song.Id}.mp3"] = (Mp3(), "audio/mpeg");
        Media["media/logo.png"] = (Png(0xFF54A4), "image/png");
        Media["media/qr.png"] = (Png(0xFFFFFF), "image/png");
        Media["media/avatars/1.png"] = (Png(0x8E6CC9), "image/png");
    }

    public int NextId() => ++_lastId;
    public static string NewToken() => Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
    public static string Hash(string password) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes("fenveria:" + password)));

    /// <summary>An 8×8 PNG of one colour.</summary>
    private static byte[] Png(uint rgb)
    {
        var raw = new byte[8 * 25];
        for (var i = 0; i < 64; i++)
        {
            var at = i / 8 * 25 + 1 + i % 8 * 3;
            (raw[at], raw[at + 1], raw[at + 2]) = ((byte)(rgb >> 16), (byte)(rgb >> 8), (byte)rgb);
        }
        using var packed = new MemoryStream();
        using (var zlib = new ZLibStream(packed, CompressionLevel.Optimal)) zlib.Write(raw);
        using var png = new MemoryStream();
        png.Write([137, 80, 78, 71, 13, 10, 26, 10]);
        Chunk(png, "IHDR", [0, 0, 0, 8, 0, 0, 0, 8, 8, 2, 0, 0, 0]);
        Chunk(png, "IDAT", packed.ToArray());
        Chunk(png, "IEND", []);
        return png.ToArray();
    }

    private static void Chunk(Stream png, string type, byte[] data)
    {
        byte[] body = [.. Encoding.ASCII.GetBytes(type), .. data];
        var crc = 0xFFFFFFFFu;
        foreach (var b in body)
        {
            crc ^= b;
            for (var k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
        }
        var number = new byte[4];
        BinaryPrimitives.WriteInt32BigEndian(number, data.Length);
        png.Write(number);
        png.Write(body);
        BinaryPrimitives.WriteUInt32BigEndian(number, ~crc);
        png.Write(number);
    }

    /// <summary>Half a second of silent MPEG-1 Layer III (128 kbit/s, 44.1 kHz, mono): 20 frames of 417 bytes.</summary>
    private static byte[] Mp3()
    {
        var frame = new byte[417];
        (frame[0], frame[1], frame[2], frame[3]) = (0xFF, 0xFB, 0x90, 0xC4);
        return [.. Enumerable.Repeat(frame, 20).SelectMany(bytes => bytes)];
    }
}
