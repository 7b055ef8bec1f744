/*
 * Models for songs, albums, artists and playlists as the site's JSON gives them, plus display
 * values derived from per-item playback and pointer state. Song, album and artist derive from
 * PlayableItem. PlayableItem keeps three private flags and changes them only through
 * SetPlaybackState and SetPointerOver. It raises PropertyChanged for every derived property that
 * depends on a changed flag, so bound views refresh without reading the flags. JsonIgnore keeps
 * the derived values out of serialization. Playlist has the same cover and title shape, but it
 * raises no change events.
 */
using System.ComponentModel;
using System.Text.Json.Serialization;

namespace PelveLix.Models;

/// <summary>Playback and pointer state shared by the song rows and the album and artist cards.</summary>
public abstract class PlayableItem : INotifyPropertyChanged
{
    private bool _isPointerOver;
    private bool _isCurrent;
    private bool _isPlaybackActive;

    /// <summary>
    /// Setting the same value raises nothing; a new value also raises CoverImage, because that
    /// property only mirrors Cover.
    /// </summary>
    public string Cover
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(Cover));
            OnPropertyChanged(nameof(CoverImage));
        }
    } = "";

    [JsonIgnore] public string CoverImage => Cover;
    [JsonIgnore] public bool IsCurrent => _isCurrent;
    [JsonIgnore] public bool IsPointerOver => _isPointerOver;
    [JsonIgnore] public bool IsPlayActionAvailable => _isPointerOver;
    [JsonIgnore] public double PlayActionOpacity => IsPlayActionAvailable ? 1 : 0;
    [JsonIgnore] public bool IsPlaybackActive => _isPlaybackActive;
    /// <summary>
    /// Hovering a current, playing item hides the equalizer so the play action can take its place;
    /// all three conditions must hold for it to show.
    /// </summary>
    [JsonIgnore] public bool IsEqualizerVisible => _isCurrent && _isPlaybackActive && !_isPointerOver;
    [JsonIgnore] public string PlayGlyph => _isCurrent && _isPlaybackActive ? "\uE769" : "\uE768";
    [JsonIgnore] public string TitleForeground => _isCurrent ? "#FFFF54A4" : "#FFFFFFFF";
    [JsonIgnore] public string CardBackground => _isPointerOver ? "#FF242424" : "#00000000";

    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// isPlaybackActive can only be true for the current item, so SetPlaybackState(false, true)
    /// stores false for both flags. A call that changes neither flag raises no events.
    /// </summary>
    public void SetPlaybackState(bool isCurrent, bool isPlaying)
    {
        var isPlaybackActive = isCurrent && isPlaying;
        if (_isCurrent == isCurrent && _isPlaybackActive == isPlaybackActive) return;
        _isCurrent = isCurrent;
        _isPlaybackActive = isPlaybackActive;
        OnStateChanged(nameof(IsPlaybackActive), nameof(IsEqualizerVisible), nameof(PlayGlyph), nameof(TitleForeground));
    }

    /// <summary>
    /// Hover changes the play action, the equalizer and the card background, so all of their names
    /// are raised together.
    /// </summary>
    public void SetPointerOver(bool value)
    {
        if (_isPointerOver == value) return;
        _isPointerOver = value;
        OnStateChanged(nameof(IsPlayActionAvailable), nameof(PlayActionOpacity), nameof(IsEqualizerVisible), nameof(CardBackground));
    }

    /// <summary>
    /// Virtual so a subclass can add its own dependent names after the base list; every state
    /// change goes through here.
    /// </summary>
    protected virtual void OnStateChanged(params string[] names)
    {
        foreach (var name in names) OnPropertyChanged(name);
    }

    protected void OnPropertyChanged(string name) => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
}

public sealed class Song : PlayableItem
{
    private bool _isCompact;

    public int Id { get; init; }
    public string Title { get; init; } = "";
    public string Artist { get; init; } = "";
    public string Album { get; init; } = "";
    public int AlbumId { get; init; }
    public string File { get; set; } = "";
    public int Plays { get; init; }
    public bool ReleaseLocked { get; init; }

    public bool Liked
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(Liked));
            OnPropertyChanged(nameof(LikeGlyph));
        }
    }

    public int TrackNumber
    {
        get => field;
        set
        {
            if (field == value) return;
            field = value;
            OnPropertyChanged(nameof(TrackNumber));
        }
    }

    [JsonIgnore] public string Subtitle => Artist;
    [JsonIgnore] public string LikeGlyph => Liked ? "\uEB52" : "\uEB51";
    [JsonIgnore] public string PlaysText => $"{Plays:N0}";
    /// <summary>
    /// The track number hides whenever the equalizer or the play action occupies its spot.
    /// </summary>
    [JsonIgnore] public double TrackNumberOpacity => IsEqualizerVisible || IsPlayActionAvailable ? 0 : 1;
    /// <summary>
    /// Hover takes precedence over being current, and an item that is neither gets the transparent
    /// value.
    /// </summary>
    [JsonIgnore] public string TableRowBackground => IsPointerOver ? "#FF242424" : IsCurrent ? "#FF1E1A1C" : "#00000000";
    [JsonIgnore] public double RowHeight => _isCompact ? 48 : 64;
    [JsonIgnore] public double CoverSize => _isCompact ? 32 : 44;
    [JsonIgnore] public string RelatedHeading => "เพลงอื่นจาก " + Artist;
    [JsonIgnore] public string DetailMetadata => $"{Artist} • {Album} • {Plays:N0} ครั้ง";

    /// <summary>
    /// Compact mode shrinks the row from 64 to 48 and the cover from 44 to 32; the flag is per
    /// song, so each row must be told.
    /// </summary>
    public void SetCompactMode(bool compact)
    {
        if (_isCompact == compact) return;
        _isCompact = compact;
        OnPropertyChanged(nameof(RowHeight));
        OnPropertyChanged(nameof(CoverSize));
    }

    /// <summary>
    /// TrackNumberOpacity and TableRowBackground read the hover and current flags, so they are
    /// raised on every playback or pointer change.
    /// </summary>
    protected override void OnStateChanged(params string[] names)
    {
        base.OnStateChanged(names);
        OnPropertyChanged(nameof(TrackNumberOpacity));
        OnPropertyChanged(nameof(TableRowBackground));
    }
}

public sealed class Album : PlayableItem
{
    public int Id { get; init; }
    public string Title { get; init; } = "";
    public string Artist { get; init; } = "";
    public int Songs { get; init; }

    [JsonIgnore] public string MediaTitle => Title;
    [JsonIgnore] public string MediaSubtitle => Artist;
    /// <summary>
    /// With a count of zero or less, only the artist is shown, without a song count.
    /// </summary>
    [JsonIgnore] public string DetailSummary => Songs > 0 ? $"{Artist} • {Songs} เพลง" : Artist;
}

public sealed class Artist : PlayableItem
{
    public string Name { get; init; } = "";
    public int Songs { get; init; }

    [JsonIgnore] public string MediaTitle => Name;
    [JsonIgnore] public string MediaSubtitle => "ศิลปิน";
}

/// <summary>
/// Playlist is not a PlayableItem: changing Cover raises no event, so a view bound to it won't
/// refresh.
/// </summary>
public sealed class Playlist
{
    public int Id { get; init; }
    public string Title { get; init; } = "";
    public string Description { get; init; } = "";
    public string Cover { get; set; } = "";
    public int Tracks { get; init; }

    [JsonIgnore] public string CoverImage => Cover;
    [JsonIgnore] public string MediaTitle => Title;
    [JsonIgnore] public string MediaSubtitle => $"{Tracks} เพลง";
}
