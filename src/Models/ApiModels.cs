/*
 * Defines the shapes of the service's JSON responses and the playback, connect and jam state read
 * through System.Text.Json. Most response types carry an Ok flag and often a Message string.
 * Property initializers supply defaults such as empty lists and strings whenever a field is absent
 * from the JSON. JsonPropertyName maps snake_case or differently named fields, and JsonIgnore
 * marks values computed on the client. SearchSuggestion is the only type here that raises change
 * notifications, which it does for hover and playback state used by bound list items.
 */
using System.Text.Json.Serialization;
using System.Text.Json;

namespace PelveLix.Models;

public sealed class SiteInfo
{
    /// <summary>
    /// This initializer value stays in place only when the response has no name field.
    /// </summary>
    public string Name { get; init; } = "FenveRia";
    public int Songs { get; init; }
    public int Albums { get; init; }
    /// <summary>
    /// Unlike its init-only neighbours, Logo has a public setter, so it can be reassigned after
    /// deserialization; the same holds for the Cover properties below.
    /// </summary>
    public string Logo { get; set; } = "";
}

public sealed class HomeData
{
    /// <summary>
    /// Each list starts empty, so an absent array leaves an empty list instead of null. A JSON null
    /// would still replace it.
    /// </summary>
    public List<Song> Quick { get; init; } = [];
    public List<Song> Popular { get; init; } = [];
    public List<Song> NewReleases { get; init; } = [];
    public List<Song> Recent { get; init; } = [];
    public List<Album> Albums { get; init; } = [];
    public List<Artist> Artists { get; init; } = [];
}

public sealed class BootstrapData
{
    public bool Ok { get; init; }
    /// <summary>
    /// Remains "anonymous" when the response omits the field.
    /// </summary>
    public string AuthStatus { get; init; } = "anonymous";
    public Member? Member { get; init; }
    public SiteInfo Site { get; init; } = new();
    public HomeData Home { get; init; } = new();
    public List<Playlist> Playlists { get; init; } = [];
    public List<int> LikedIds { get; init; } = [];
    public ListenerPreferences Preferences { get; init; } = new();
}

public sealed class SearchData
{
    public bool Ok { get; init; }
    public string Term { get; init; } = "";
    public bool Latest { get; init; }
    public List<Song> Songs { get; init; } = [];
    public List<Album> Albums { get; init; } = [];
    public List<Artist> Artists { get; init; } = [];
    public List<Playlist> Playlists { get; init; } = [];
    public List<SearchSuggestion> Suggestions { get; init; } = [];
}

public sealed class PublicationInfo
{
    /// <summary>
    /// The timestamp is kept as the raw string and is never parsed into a date here.
    /// </summary>
    public string Utc { get; init; } = "";
    public string Label { get; init; } = "";
}

public sealed class CollectionData
{
    public bool Ok { get; init; }
    public string Title { get; init; } = "";
    public string Subtitle { get; init; } = "";
    public string Description { get; init; } = "";
    public string AlbumStory { get; init; } = "";
    public string Cover { get; set; } = "";
    public List<Song> Songs { get; init; } = [];
    public List<Album> Albums { get; init; } = [];
    public PublicationInfo? Publication { get; init; }
}

public sealed class LibraryData
{
    public bool Ok { get; init; }
    public List<Song> Liked { get; init; } = [];
    public List<Song> Recent { get; init; } = [];
    public List<Playlist> Playlists { get; init; } = [];
}

public sealed class LoginData
{
    public bool Ok { get; init; }
    public string Token { get; init; } = "";
    public Member? Member { get; init; }
    public string Message { get; init; } = "";
}

public sealed class SongDetailData
{
    public bool Ok { get; init; }
    public Song Song { get; init; } = new();
    public List<Song> AlbumSongs { get; init; } = [];
    public List<Song> Related { get; init; } = [];
    public Album? Album { get; init; }
    public PublicationInfo? Publication { get; init; }
}

public sealed class SongLyricsData
{
    public bool Available { get; init; }
    public string Text { get; init; } = "";
    public string Language { get; init; } = "";
    public string Source { get; init; } = "";
    /// <summary>
    /// Defaults to "plain" when the response gives no format.
    /// </summary>
    public string Format { get; init; } = "plain";

    /// <summary>
    /// Ignored by the serializer, so this flag is set only by code. The serialized disabled state
    /// sits on SongLyricsResponse instead.
    /// </summary>
    [JsonIgnore]
    public bool Disabled { get; set; }
}

public sealed class SongLyricsResponse
{
    public bool Ok { get; init; }
    public int SongId { get; init; }
    public bool Disabled { get; init; }
    public SongLyricsData? Lyrics { get; init; }
}

public sealed class SearchSuggestion : System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// These three flags are the only mutable state. Every computed display property below is
    /// derived from them and from Song.
    /// </summary>
    private bool _isPointerOver;
    private bool _isCurrent;
    private bool _isPlaybackActive;

    public string Text { get; init; } = "";
    public string Type { get; init; } = "";
    public string Subtitle { get; init; } = "";
    public string Cover { get; set; } = "";
    public string ArtistName { get; init; } = "";
    public int Id { get; init; }
    /// <summary>
    /// Never filled from JSON, so HasSongActions is false unless code supplies a Song when it
    /// creates the suggestion.
    /// </summary>
    [JsonIgnore] public Song? Song { get; init; }
    [JsonIgnore] public string Title => Text;
    [JsonIgnore] public string CoverImage => Cover;
    [JsonIgnore] public bool HasSongActions => Song is not null;
    [JsonIgnore] public double SongActionOpacity => HasSongActions ? 1 : 0;
    [JsonIgnore] public bool IsPlayActionAvailable => HasSongActions && _isPointerOver;
    [JsonIgnore] public double PlayActionOpacity => IsPlayActionAvailable ? 1 : 0;
    [JsonIgnore] public bool IsPlaybackActive => _isPlaybackActive;
    /// <summary>
    /// For example, a current, playing, unhovered song row shows the equalizer. Hovering the same
    /// row hides it and turns on the play action instead.
    /// </summary>
    [JsonIgnore] public bool IsEqualizerVisible => HasSongActions && _isCurrent && _isPlaybackActive && !_isPointerOver;
    /// <summary>
    /// Picks one of two glyph strings: the first only when the item is current and actively
    /// playing, the second otherwise.
    /// </summary>
    [JsonIgnore] public string PlayGlyph => _isCurrent && _isPlaybackActive ? "\uE769" : "\uE768";

    [JsonIgnore]
    public string TitleForeground => _isCurrent ? "#FFFF54A4" : "#FFFFFFFF";

    public event System.ComponentModel.PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Activity requires both flags, so SetPlaybackState(false, true) stores active = false. The
    /// early return skips notifications when neither stored flag changes, and only the four
    /// properties that depend on these flags are raised.
    /// </summary>
    public void SetPlaybackState(bool isCurrent, bool isPlaying)
    {
        var isPlaybackActive = isCurrent && isPlaying;
        if (_isCurrent == isCurrent && _isPlaybackActive == isPlaybackActive) return;
        _isCurrent = isCurrent;
        _isPlaybackActive = isPlaybackActive;
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(IsPlaybackActive)));
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(IsEqualizerVisible)));
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(PlayGlyph)));
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(TitleForeground)));
    }

    /// <summary>
    /// Pointer state affects only the play action and the equalizer, so PlayGlyph and
    /// TitleForeground are not raised here.
    /// </summary>
    public void SetPointerOver(bool value)
    {
        if (_isPointerOver == value) return;
        _isPointerOver = value;
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(IsPlayActionAvailable)));
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(PlayActionOpacity)));
        PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(nameof(IsEqualizerVisible)));
    }
}

public sealed class NotificationItem
{
    public int Id { get; init; }
    public string Title { get; init; } = "";
    public string Message { get; init; } = "";
    public string Type { get; init; } = "";

    /// <summary>
    /// The service sends this value as targetUrl.
    /// </summary>
    [JsonPropertyName("targetUrl")]
    public string Link { get; init; } = "";

    public bool IsRead { get; init; }
    public string CreatedAt { get; init; } = "";
    [JsonIgnore] public bool IsUnread => !IsRead;
    /// <summary>
    /// Chooses between two background color strings depending on read state.
    /// </summary>
    [JsonIgnore] public string CardBackground => IsRead ? "#151515" : "#21151B";
}

public sealed class NotificationsData
{
    public bool Ok { get; init; }
    /// <summary>
    /// Serialized names differ from the property names: items feeds Notifications and unreadCount
    /// feeds Unread.
    /// </summary>
    [JsonPropertyName("items")] public List<NotificationItem> Notifications { get; init; } = [];
    [JsonPropertyName("unreadCount")] public int Unread { get; init; }
}

public sealed class PreferencesData
{
    public bool Ok { get; init; }
    public ListenerPreferences Preferences { get; init; } = new();
    public string Message { get; init; } = "";
}

public sealed class LikeData
{
    public bool Ok { get; init; }
    public bool Liked { get; init; }
    public string Message { get; init; } = "";
}

public sealed class PlaylistMutationData
{
    public bool Ok { get; init; }
    public bool Added { get; init; }
    public Playlist? Playlist { get; init; }
    public string Message { get; init; } = "";
}

public sealed class PlaylistRemoveData
{
    public bool Ok { get; init; }
    public bool Removed { get; init; }
    public int Added { get; init; }
    public string Message { get; init; } = "";
}

public sealed class PlaylistCoverData
{
    public bool Ok { get; init; }
    public string Cover { get; set; } = "";
    public string Message { get; init; } = "";
}

public sealed class ApiResult
{
    public bool Ok { get; init; }
    public string Message { get; init; } = "";
}

public sealed class GoogleLoginBeginData
{
    public bool Ok { get; init; }
    public string LoginUrl { get; init; } = "";
    public string PollToken { get; init; } = "";
    public string VerificationCode { get; init; } = "";
    /// <summary>
    /// The value 600 applies only when the response omits expiresIn.
    /// </summary>
    public int ExpiresIn { get; init; } = 600;
    public string Message { get; init; } = "";
}

public sealed class GoogleLoginPollData
{
    public bool Ok { get; init; }
    /// <summary>
    /// Starts as "pending" unless the poll response states otherwise.
    /// </summary>
    public string Status { get; init; } = "pending";
    public string Token { get; init; } = "";
    public string Message { get; init; } = "";
}

/// <summary>
/// Uses settable properties throughout, so one snapshot can be filled or updated in place. Index
/// starts at -1, which is outside any queue position, and Volume starts at 1.
/// </summary>
public sealed class PlaybackSnapshot
{
    public Song? Song { get; set; }
    public List<Song> Queue { get; set; } = [];
    public int Index { get; set; } = -1;
    public double Time { get; set; }
    public double Duration { get; set; }
    public double Volume { get; set; } = 1;
    public bool Shuffle { get; set; }
    public string Repeat { get; set; } = "off";
    public bool Playing { get; set; }
    public long UpdatedAt { get; set; }
}

public sealed class ConnectCapabilities
{
    /// <summary>
    /// A device that omits capability fields is treated as supporting playback, seek, volume and
    /// background, but not Pwa.
    /// </summary>
    public bool Playback { get; init; } = true;
    public bool Seek { get; init; } = true;
    public bool Volume { get; init; } = true;
    public bool Background { get; init; } = true;
    public bool Pwa { get; init; }
}

public sealed class ConnectDevice
{
    public string Token { get; init; } = "";
    public string Name { get; init; } = "";
    public string Type { get; init; } = "computer";
    public ConnectCapabilities Capabilities { get; init; } = new();
    public double Volume { get; init; }
    public bool Online { get; init; }

    [JsonPropertyName("last_seen")]
    public string LastSeen { get; init; } = "";
}

public sealed class ConnectCommand
{
    public long Id { get; init; }
    public string Type { get; init; } = "";
    /// <summary>
    /// Kept as a raw JsonElement so each command Type can be read with its own shape. When the
    /// field is absent, ValueKind is Undefined.
    /// </summary>
    public JsonElement Payload { get; init; }
}

public sealed class ConnectStatus
{
    public bool Ok { get; init; }

    /// <summary>
    /// Connect status fields use snake_case names on the wire.
    /// </summary>
    [JsonPropertyName("active_device_token")]
    public string ActiveDeviceToken { get; init; } = "";

    [JsonPropertyName("issued_command_id")]
    public long IssuedCommandId { get; init; }

    public PlaybackSnapshot? State { get; init; }
    public List<ConnectDevice> Devices { get; init; } = [];
    public List<ConnectCommand> Commands { get; init; } = [];
    public string Message { get; init; } = "";
}

public sealed class JamParticipant
{
    public int Id { get; init; }
    public string Name { get; init; } = "";
    public string Avatar { get; init; } = "";
    /// <summary>
    /// Participants with no role field default to "guest".
    /// </summary>
    public string Role { get; init; } = "guest";

    [JsonPropertyName("is_host")]
    public bool IsHost { get; init; }

    [JsonPropertyName("last_seen")]
    public string LastSeen { get; init; } = "";
}

public sealed class JamStatus
{
    public bool Ok { get; init; }
    public bool Active { get; init; }
    public string Code { get; init; } = "";
    /// <summary>
    /// The default title is used only when the status has no title field.
    /// </summary>
    public string Title { get; init; } = "Vellemex's Jam";

    [JsonPropertyName("session_id")]
    public int SessionId { get; init; }

    [JsonPropertyName("host_user_id")]
    public int HostUserId { get; init; }

    [JsonPropertyName("is_host")]
    public bool IsHost { get; init; }

    [JsonPropertyName("allow_guest_controls")]
    public bool AllowGuestControls { get; init; }

    [JsonPropertyName("allow_guest_volume")]
    public bool AllowGuestVolume { get; init; }

    [JsonPropertyName("auto_invite")]
    public bool AutoInvite { get; init; }

    [JsonPropertyName("participant_count")]
    public int ParticipantCount { get; init; }

    public List<JamParticipant> Participants { get; init; } = [];

    /// <summary>
    /// Reuses PlaybackSnapshot for the jam's shared playback, and it is null when the field is
    /// absent.
    /// </summary>
    [JsonPropertyName("playback_state")]
    public PlaybackSnapshot? PlaybackState { get; init; }

    [JsonPropertyName("invite_url")]
    public string InviteUrl { get; init; } = "";

    [JsonPropertyName("qr_code_url")]
    public string QrCodeUrl { get; init; } = "";

    public string Message { get; init; } = "";
}
