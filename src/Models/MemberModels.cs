/*
 * Shapes of the site's member, preference and profile replies. ListenerPreferences holds the known
 * settings as strings with defaults. Any JSON keys it doesn't name are collected into Other, which
 * GetString and GetInt read with a fallback.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace PelveLix.Models;

public sealed class Member
{
    public int Id { get; init; }
    public string Username { get; init; } = "";
    public string DisplayName { get; init; } = "";
    public string Email { get; init; } = "";
    public string Avatar { get; set; } = "";
}

public sealed class ListenerPreferences
{
    public string AutoplayNext { get; init; } = "1";
    public string AlbumAutoplayMode { get; init; } = "off";
    public string CompactLibrary { get; init; } = "0";
    public string ShowNowPlaying { get; init; } = "1";
    public string ReduceMotion { get; init; } = "0";
    public string Language { get; init; } = "th";
    public string AudioQuality { get; init; } = "auto";

    /// <summary>The site's other preferences (library.path, cache.minutes, ...), read by GetString and GetInt.</summary>
    [JsonExtensionData] public Dictionary<string, JsonElement>? Other { get; init; }

    /// <summary>
    /// Only a non-empty JSON string counts; a number, an empty string or a missing key gives the
    /// fallback.
    /// </summary>
    public string GetString(string key, string fallback)
        => Other?.GetValueOrDefault(key) is { ValueKind: JsonValueKind.String } value && value.GetString() is { Length: > 0 } text ? text : fallback;

    /// <summary>
    /// A JSON number must fit in an Int32, and a JSON string must parse as one; anything else uses
    /// the fallback.
    /// </summary>
    public int GetInt(string key, int fallback, int minimum = int.MinValue, int maximum = int.MaxValue)
    {
        var value = Other?.GetValueOrDefault(key);
        var found = value?.ValueKind == JsonValueKind.Number ? value.Value.TryGetInt32(out var number)
            : int.TryParse(value?.ValueKind == JsonValueKind.String ? value.Value.GetString() : null, out number);
        // The fallback is clamped too; for example, a value of "90" with minimum 1 and maximum 60
        // returns 60.
        return Math.Clamp(found ? number : fallback, minimum, maximum);
    }
}

public sealed class ProfileStats
{
    public int Playlists { get; init; }
    public int Liked { get; init; }
    public int Listens { get; init; }
}

public sealed class ProfileData
{
    public bool Ok { get; init; }
    public Member? Member { get; init; }
    public ProfileStats Stats { get; init; } = new();
    public string Message { get; init; } = "";
}

public sealed class ProfileMutationData
{
    public bool Ok { get; init; }
    public Member? Member { get; init; }
    public string Message { get; init; } = "";
}
