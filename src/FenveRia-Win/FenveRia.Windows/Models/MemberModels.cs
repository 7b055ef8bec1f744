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
