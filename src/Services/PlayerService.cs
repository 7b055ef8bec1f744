/*
 * Wraps a Windows MediaPlayer as an observable playback service that UI can bind to. It keeps a
 * song queue and a current index, and plays songs either by streaming their URI or from a file
 * returned by the API client's cache. It republishes position, duration and play state as bindable
 * properties. A 250 ms dispatcher timer polls the playback session, and player and
 * transport-control events are marshalled onto the dispatcher thread through RunOnUi. A generation
 * counter, bumped by every PlayAsync, lets slower asynchronous loads drop out once a newer song
 * has started. Snapshots let state be exported, applied, synchronized or only mirrored, and a
 * listen tracker fed by the timer triggers retried submissions.
 */
using CommunityToolkit.Mvvm.ComponentModel;
using PelveLix.Models;
using Microsoft.UI.Dispatching;
using System.Diagnostics;
using System.Text.Json;
using Windows.Media;
using Windows.Media.Core;
using Windows.Media.Playback;

namespace PelveLix.Services;

public sealed partial class PlayerService : ObservableObject, IDisposable
{
    /// <summary>
    /// Base used by NormalizeRemoteSong to turn relative file and cover paths from remote snapshots
    /// into absolute URIs.
    /// </summary>
    private const string RemoteBaseAddress = "https://music.example/";

    private readonly MediaPlayer _player = new();
    private readonly NativeApiClient _api;
    private readonly DispatcherQueue _dispatcher;
    private readonly List<Song> _queue = [];
    private readonly DispatcherQueueTimer _positionTimer;
    /// <summary>
    /// -1 means no current position; UpcomingQueue and ClearUpcomingQueue then treat the whole
    /// queue as upcoming.
    /// </summary>
    private int _index = -1;
    /// <summary>
    /// True when every queued song shares one positive AlbumId; HandleEnded only continues into
    /// another album while this holds.
    /// </summary>
    private bool _queueIsAlbum;
    /// <summary>
    /// Guards PlayAdjacentAlbumAsync so a second end-of-media event cannot start an overlapping
    /// album lookup.
    /// </summary>
    private bool _isLoadingNextAlbum;
    private bool _autoplayNext = true;
    /// <summary>
    /// After ConfigurePreferences this holds only "off", "next" or "random".
    /// </summary>
    private string _albumAutoplayMode = "off";
    private bool _showPlayerChrome = true;
    /// <summary>
    /// While set, UpdateTimeline leaves PositionSeconds alone, so polling does not fight a slider
    /// drag.
    /// </summary>
    private bool _isUserSeeking;
    /// <summary>
    /// When set, UpdateTimeline extrapolates the position from _remoteBaseTime and _remoteUpdatedAt
    /// instead of reading the local session.
    /// </summary>
    private bool _mirroringRemote;
    /// <summary>
    /// Set after a streamed source fails; from then on PlayAsync loads songs through the API cache
    /// instead of streaming their URI.
    /// </summary>
    private bool _useCachedMediaTransport;
    /// <summary>
    /// Tells MediaFailed whether the failing source was already a cached file, so a cached failure
    /// surfaces an error instead of retrying again.
    /// </summary>
    private bool _sourceIsCached;
    private bool _recoveringMedia;
    /// <summary>
    /// Incremented by each PlayAsync; async loads compare their captured value to this to detect
    /// that a newer song superseded them.
    /// </summary>
    private int _mediaGeneration;
    private double _remoteBaseTime;
    /// <summary>
    /// Unix milliseconds at which _remoteBaseTime was true on the remote side.
    /// </summary>
    private long _remoteUpdatedAt;
    /// <summary>
    /// Tracker for the current song's qualifying listen; null while the song is not eligible or was
    /// replaced.
    /// </summary>
    private QualifiedListen? _qualifiedListen;
    /// <summary>
    /// Cancelled on Dispose to stop pending listen deliveries; also exposed as
    /// PlaybackLifetimeToken.
    /// </summary>
    private readonly CancellationTokenSource _listenCancellation = new();

    [ObservableProperty]
    public partial Song? CurrentSong { get; private set; }

    [ObservableProperty]
    public partial bool IsPlaying { get; private set; }

    [ObservableProperty]
    public partial double Volume { get; set; } = 1;

    [ObservableProperty]
    public partial double PositionSeconds { get; private set; }

    [ObservableProperty]
    public partial double DurationSeconds { get; private set; }

    [ObservableProperty]
    public partial bool IsShuffleEnabled { get; private set; }

    [ObservableProperty]
    public partial PlayerRepeatMode RepeatMode { get; private set; }

    [ObservableProperty]
    public partial string PlaybackErrorMessage { get; private set; } = "";

    /// <summary>
    /// Also false when preferences hide the now-playing chrome, even with a song loaded.
    /// </summary>
    public bool HasCurrentSong => CurrentSong is not null && _showPlayerChrome;
    /// <summary>
    /// Returns one of two icon glyph strings depending on IsPlaying; OnIsPlayingChanged raises its
    /// change notification.
    /// </summary>
    public string PlayPauseGlyph => IsPlaying ? "\uE769" : "\uE768";
    public string PositionText => FormatTime(PositionSeconds);
    public string DurationText => FormatTime(DurationSeconds);
    /// <summary>
    /// Keeps a seek slider's range non-zero: a duration of 0 or 0.4 yields 1, while 180 yields 180.
    /// </summary>
    public double SeekMaximum => DurationSeconds > .5 ? DurationSeconds : 1;
    public IReadOnlyList<Song> Queue => _queue;
    public int QueueCount => _queue.Count;
    /// <summary>
    /// Builds a fresh list on each read: with 5 songs and _index 1 it returns the last 3; with no
    /// current index it returns them all.
    /// </summary>
    public IReadOnlyList<Song> UpcomingQueue => (_index < 0 ? _queue : _queue.Skip(_index + 1)).ToList();
    /// <summary>
    /// Math.Max keeps the count at 0 when the current song is the last one.
    /// </summary>
    public int UpcomingQueueCount => _index < 0 ? _queue.Count : Math.Max(0, _queue.Count - _index - 1);
    public string UpcomingQueueCountText => $"{UpcomingQueueCount} เพลง";
    public int CurrentIndex => _index;
    /// <summary>
    /// Returns one of two colour strings depending on IsShuffleEnabled; RepeatForeground below
    /// works the same way for RepeatMode.
    /// </summary>
    public string ShuffleForeground => IsShuffleEnabled ? "#FF3C7D" : "#FFF7FB";
    public string RepeatForeground => RepeatMode == PlayerRepeatMode.Off ? "#FFF7FB" : "#FF3C7D";
    public string RepeatLabel => RepeatMode switch
    {
        PlayerRepeatMode.All => "เล่นคิวซ้ำ",
        PlayerRepeatMode.One => "เล่นเพลงนี้ซ้ำ",
        _ => "ไม่เล่นซ้ำ"
    };

    /// <summary>
    /// Must run on a thread that has a DispatcherQueue, because the queue captured here drives both
    /// the position timer and RunOnUi.
    /// </summary>
    public PlayerService(NativeApiClient api)
    {
        _api = api;
        _dispatcher = DispatcherQueue.GetForCurrentThread();
        _positionTimer = _dispatcher.CreateTimer();
        _positionTimer.Interval = TimeSpan.FromMilliseconds(250);
        _positionTimer.Tick += (_, _) => UpdateTimeline();
        _positionTimer.Start();

        _player.AudioCategory = MediaPlayerAudioCategory.Media;
        // Pushes the initial Volume of 1 into the player, since OnVolumeChanged only fires on
        // later changes.
        _player.Volume = Volume;
        _player.MediaOpened += (_, _) => RunOnUi(() => PlaybackErrorMessage = "");
        _player.MediaFailed += (mediaPlayer, args) => RunOnUi(() =>
        {
            // The first failure of a streamed source switches to cached transport and retries
            // under the current generation; cached sources and failures during recovery fall
            // through to the error message.
            if (!_sourceIsCached && CurrentSong is not null && !_recoveringMedia)
            {
                _useCachedMediaTransport = true;
                _ = RecoverFromCacheAsync(CurrentSong, _mediaGeneration);
                return;
            }

            IsPlaying = false;
            PlaybackErrorMessage = string.IsNullOrWhiteSpace(args.ErrorMessage)
                ? "ไม่สามารถเปิดไฟล์เพลงนี้ได้"
                : "ไม่สามารถเปิดไฟล์เพลงนี้ได้: " + args.ErrorMessage;
        });
        _player.MediaEnded += (_, _) => RunOnUi(HandleEnded);
        // Any state change, including buffering or pausing, interrupts the current listen tracker
        // before IsPlaying is refreshed.
        _player.PlaybackSession.PlaybackStateChanged += (_, _) => RunOnUi(() =>
        {
            _qualifiedListen?.Interrupt();
            IsPlaying = _player.PlaybackSession.PlaybackState == MediaPlaybackState.Playing;
        });
        _player.SystemMediaTransportControls.ButtonPressed += (_, args) => RunOnUi(() =>
        {
            switch (args.Button)
            {
                case SystemMediaTransportControlsButton.Play:
                    Play();
                    break;
                case SystemMediaTransportControlsButton.Pause:
                    Pause();
                    break;
                case SystemMediaTransportControlsButton.Next:
                    Next();
                    break;
                case SystemMediaTransportControlsButton.Previous:
                    Previous();
                    break;
                case SystemMediaTransportControlsButton.Stop:
                    StopAndClose();
                    break;
            }
        });
    }

    /// <summary>
    /// Any value other than "0", including null, enables autoplay and the player chrome; an
    /// unrecognised album mode becomes "off". HasCurrentSong is re-raised because it depends on the
    /// chrome flag.
    /// </summary>
    public void ConfigurePreferences(ListenerPreferences preferences)
    {
        _autoplayNext = preferences.AutoplayNext != "0";
        _albumAutoplayMode = preferences.AlbumAutoplayMode is "next" or "random" ? preferences.AlbumAutoplayMode : "off";
        _showPlayerChrome = preferences.ShowNowPlaying != "0";
        OnPropertyChanged(nameof(HasCurrentSong));
    }

    /// <summary>
    /// A supplied queue replaces the current one; without one the existing queue is kept if it
    /// already contains the song, otherwise it shrinks to just that song. Playing B with queue
    /// [A,B,C] sets index 1, while playing D with no queue leaves [D] at index 0.
    /// </summary>
    public async Task PlayAsync(Song song, IReadOnlyList<Song>? queue = null)
    {
        // Captured before any await so that a later PlayAsync, Next or recovery can invalidate
        // this call.
        var generation = ++_mediaGeneration;
        _qualifiedListen = null;
        _mirroringRemote = false;
        if (queue is not null)
        {
            _queue.Clear();
            _queue.AddRange(queue);
            _queueIsAlbum = _queue.Count > 0 && _queue[0].AlbumId > 0 && _queue.All(item => item.AlbumId == _queue[0].AlbumId);
            NotifyQueueChanged();
        }
        if (_queue.Count == 0 || !_queue.Any(item => item.Id == song.Id))
        {
            _queue.Clear();
            _queue.Add(song);
            _queueIsAlbum = song.AlbumId > 0;
            NotifyQueueChanged();
        }
        // The branch above guarantees a match; Math.Max only keeps the index non-negative.
        _index = Math.Max(0, _queue.FindIndex(item => item.Id == song.Id));
        CurrentSong = song;
        PlaybackErrorMessage = "";
        if (_useCachedMediaTransport)
            await PlayCachedAsync(song, generation);
        else
        {
            _sourceIsCached = false;
            _player.Source = MediaSource.CreateFromUri(new Uri(song.File));
            UpdateSystemMedia(song);
            _player.Play();
        }
        // A listen is only armed if no newer song started during the await and no error was
        // reported while opening.
        if (generation == _mediaGeneration && CurrentSong?.Id == song.Id && string.IsNullOrEmpty(PlaybackErrorMessage))
            _qualifiedListen = new QualifiedListen(song.Id);
    }

    /// <summary>
    /// The flag stops MediaFailed from starting a second recovery while this one is still loading.
    /// </summary>
    private async Task RecoverFromCacheAsync(Song song, int generation)
    {
        _recoveringMedia = true;
        try { await PlayCachedAsync(song, generation); }
        finally { _recoveringMedia = false; }
    }

    /// <summary>
    /// Shared by PlayAsync and recovery: after awaiting the cached file it re-checks generation and
    /// song, so a file that finishes downloading late never replaces a newer song.
    /// </summary>
    private async Task PlayCachedAsync(Song song, int generation)
    {
        try
        {
            var file = await _api.CacheSongAsync(song);
            if (generation != _mediaGeneration || CurrentSong?.Id != song.Id) return;
            _sourceIsCached = true;
            _player.Source = MediaSource.CreateFromStorageFile(file);
            UpdateSystemMedia(song);
            _player.Play();
        }
        catch (Exception ex)
        {
            if (generation != _mediaGeneration || CurrentSong?.Id != song.Id) return;
            // Marking the source as cached makes any later MediaFailed report an error instead of
            // trying the cache again.
            _sourceIsCached = true;
            IsPlaying = false;
            PlaybackErrorMessage = "ไม่สามารถเปิดไฟล์เพลงนี้ได้: " + ex.Message;
        }
    }

    public void Play()
    {
        // Play, Pause and Toggle are no-ops without a loaded song, so transport buttons cannot act
        // on an empty player.
        if (CurrentSong is null) return;
        _player.Play();
    }

    public void Pause()
    {
        if (CurrentSong is null) return;
        _player.Pause();
    }

    public void Toggle()
    {
        if (CurrentSong is null) return;
        if (IsPlaying) Pause(); else Play();
    }

    /// <summary>
    /// Songs are deduplicated by Id and the call returns false for a duplicate. With playNext and a
    /// valid current index the song is inserted right after it; otherwise it is appended.
    /// </summary>
    public bool AddToQueue(Song song, bool playNext = false)
    {
        if (_queue.Any(item => item.Id == song.Id)) return false;
        if (playNext && _index >= 0 && _index < _queue.Count) _queue.Insert(_index + 1, song);
        else _queue.Add(song);
        // A song from another album means the queue is no longer a single album, which turns off
        // album continuation.
        if (_queue.Count > 1 && _queue[0].AlbumId != song.AlbumId) _queueIsAlbum = false;
        NotifyQueueChanged();
        return true;
    }

    public bool RemoveFromQueue(Song song)
    {
        var removedAt = _queue.FindIndex(item => item.Id == song.Id);
        // The playing song cannot be removed; removing an earlier song shifts the current index
        // down by one.
        if (removedAt < 0 || removedAt == _index) return false;
        _queue.RemoveAt(removedAt);
        if (removedAt < _index) _index--;
        NotifyQueueChanged();
        return true;
    }

    /// <summary>
    /// Only upcoming songs can move, and only within the upcoming range. With _index 2 in a 6-song
    /// queue, moving the song at 5 by -10 clamps to 3.
    /// </summary>
    public bool MoveQueueItem(Song song, int offset)
    {
        var oldIndex = _queue.FindIndex(item => item.Id == song.Id);
        if (oldIndex < 0 || offset == 0) return false;
        var first = _index >= 0 ? _index + 1 : 0;
        if (oldIndex < first) return false;
        var newIndex = Math.Clamp(oldIndex + offset, first, _queue.Count - 1);
        if (oldIndex == newIndex) return false;
        _queue.RemoveAt(oldIndex);
        _queue.Insert(newIndex, song);
        // Recomputed from CurrentSong rather than adjusted, since the move may have crossed the
        // current position.
        _index = CurrentSong is null ? -1 : _queue.FindIndex(item => item.Id == CurrentSong.Id);
        NotifyQueueChanged();
        return true;
    }

    public void ClearUpcomingQueue()
    {
        if (_queue.Count == 0) return;
        // Without a current position everything is upcoming, so the whole queue is cleared;
        // otherwise songs up to the current one stay.
        if (_index < 0)
            _queue.Clear();
        else if (_index + 1 < _queue.Count)
            _queue.RemoveRange(_index + 1, _queue.Count - _index - 1);
        NotifyQueueChanged();
    }

    public void Next()
    {
        if (_queue.Count == 0) return;
        // Wraps past the end: with 3 songs, index 2 goes to 0, and index -1 goes to 0. Shuffle
        // picks any other index instead.
        _index = IsShuffleEnabled && _queue.Count > 1 ? NextRandomIndex() : (_index + 1) % _queue.Count;
        _ = PlayAsync(_queue[_index]);
    }

    public void Previous()
    {
        if (_queue.Count == 0) return;
        // Wraps backwards: with 3 songs, index 0 becomes 2.
        _index = (_index - 1 + _queue.Count) % _queue.Count;
        _ = PlayAsync(_queue[_index]);
    }

    public void ToggleShuffle() => IsShuffleEnabled = !IsShuffleEnabled;

    public void CycleRepeat() => RepeatMode = RepeatMode switch
    {
        PlayerRepeatMode.Off => PlayerRepeatMode.All,
        PlayerRepeatMode.All => PlayerRepeatMode.One,
        _ => PlayerRepeatMode.Off
    };

    /// <summary>
    /// Pair with SeekTo or CancelSeek, which both clear the flag and let UpdateTimeline resume
    /// writing the position.
    /// </summary>
    public void BeginSeek()
    {
        _isUserSeeking = true;
        _qualifiedListen?.Interrupt();
    }

    public void SeekTo(double seconds)
    {
        _qualifiedListen?.Interrupt();
        if (CurrentSong is null) return;
        // When the duration is not yet known, the requested value is its own upper bound.
        var maximum = DurationSeconds > 0 ? DurationSeconds : seconds;
        var clamped = Math.Clamp(seconds, 0, maximum);
        _player.PlaybackSession.Position = TimeSpan.FromSeconds(clamped);
        PositionSeconds = clamped;
        _isUserSeeking = false;
    }

    public void CancelSeek() => _isUserSeeking = false;

    /// <summary>
    /// Resets queue, index, song and flags, then clears and disables the system media controls. The
    /// listen delivery token is not touched.
    /// </summary>
    public void StopAndClose()
    {
        _qualifiedListen = null;
        _mirroringRemote = false;
        _player.Pause();
        _player.Source = null;
        _queue.Clear();
        _index = -1;
        _isUserSeeking = false;
        IsPlaying = false;
        CurrentSong = null;
        _queueIsAlbum = false;
        NotifyQueueChanged();
        var controls = _player.SystemMediaTransportControls;
        controls.DisplayUpdater.ClearAll();
        controls.DisplayUpdater.Update();
        controls.IsEnabled = false;
    }

    public CancellationToken PlaybackLifetimeToken => _listenCancellation.Token;

    public PlaybackSnapshot CreateSnapshot(PlaybackSnapshot fallback) => CurrentSong is null ? fallback : CreateSnapshot();

    public void RestoreShuffle(bool value) => IsShuffleEnabled = value;

    /// <summary>
    /// Any value other than "one" or "all" maps to Off, matching the strings CreateSnapshot writes.
    /// </summary>
    public void RestoreRepeat(string value) => RepeatMode = value switch { "one" => PlayerRepeatMode.One, "all" => PlayerRepeatMode.All, _ => PlayerRepeatMode.Off };

    /// <summary>
    /// The queue is copied into a new list; UpdatedAt records the Unix milliseconds that
    /// MirrorRemoteSnapshot uses to extrapolate position.
    /// </summary>
    public PlaybackSnapshot CreateSnapshot() => new()
    {
        Song = CurrentSong,
        Queue = [.. _queue],
        Index = _index,
        Time = PositionSeconds,
        Duration = DurationSeconds,
        Playing = IsPlaying,
        Volume = Volume,
        Shuffle = IsShuffleEnabled,
        Repeat = RepeatMode switch { PlayerRepeatMode.All => "all", PlayerRepeatMode.One => "one", _ => "off" },
        UpdatedAt = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()
    };

    /// <summary>
    /// A snapshot without a song stops everything. Otherwise paths are made absolute and the
    /// matching queue element is played. The seek follows PlayAsync, whose song change has reset
    /// DurationSeconds to 0, so the seek time is not capped by the old song's length. Pausing last
    /// undoes the Play that PlayAsync issued.
    /// </summary>
    public async Task ApplySnapshotAsync(PlaybackSnapshot? snapshot)
    {
        if (snapshot?.Song is null)
        {
            StopAndClose();
            return;
        }
        foreach (var song in snapshot.Queue) NormalizeRemoteSong(song);
        NormalizeRemoteSong(snapshot.Song);
        var queue = snapshot.Queue.Count > 0 ? snapshot.Queue : [snapshot.Song];
        var current = queue.FirstOrDefault(item => item.Id == snapshot.Song.Id) ?? snapshot.Song;
        await PlayAsync(current, queue);
        SeekTo(snapshot.Time);
        Volume = Math.Clamp(snapshot.Volume, 0, 1);
        IsShuffleEnabled = snapshot.Shuffle;
        RepeatMode = snapshot.Repeat switch { "one" => PlayerRepeatMode.One, "all" => PlayerRepeatMode.All, _ => PlayerRepeatMode.Off };
        if (!snapshot.Playing) Pause();
    }

    /// <summary>
    /// A different song triggers a full apply. Otherwise position is corrected only beyond 2.5 s of
    /// drift: local 10 s against remote 12 s is left alone, but 13.1 s seeks.
    /// </summary>
    public async Task SynchronizeSnapshotAsync(PlaybackSnapshot? snapshot, bool syncVolume)
    {
        if (snapshot?.Song is null) return;
        if (CurrentSong?.Id != snapshot.Song.Id)
        {
            await ApplySnapshotAsync(snapshot);
            return;
        }
        if (Math.Abs(PositionSeconds - snapshot.Time) > 2.5) SeekTo(snapshot.Time);
        if (snapshot.Playing && !IsPlaying) Play();
        else if (!snapshot.Playing && IsPlaying) Pause();
        if (syncVolume) Volume = Math.Clamp(snapshot.Volume, 0, 1);
        IsShuffleEnabled = snapshot.Shuffle;
        RepeatMode = snapshot.Repeat switch { "one" => PlayerRepeatMode.One, "all" => PlayerRepeatMode.All, _ => PlayerRepeatMode.Off };
        // The queue is replaced only when the Id order differs; the recomputed index is -1 if the
        // snapshot's song is not in the new queue.
        if (snapshot.Queue.Count > 0 && !snapshot.Queue.Select(song => song.Id).SequenceEqual(_queue.Select(song => song.Id)))
        {
            foreach (var song in snapshot.Queue) NormalizeRemoteSong(song);
            _queue.Clear();
            _queue.AddRange(snapshot.Queue);
            _index = _queue.FindIndex(song => song.Id == snapshot.Song.Id);
            NotifyQueueChanged();
        }
    }

    /// <summary>
    /// Updates displayed state without changing the player's source, so the UI follows playback on
    /// another device. A listen tracker is cleared even when the snapshot is empty.
    /// </summary>
    public void MirrorRemoteSnapshot(PlaybackSnapshot? snapshot)
    {
        _qualifiedListen = null;
        if (snapshot?.Song is null) return;
        foreach (var song in snapshot.Queue)
            NormalizeRemoteSong(song);
        NormalizeRemoteSong(snapshot.Song);
        var queue = snapshot.Queue.Count > 0 ? snapshot.Queue : [snapshot.Song];
        var current = queue.FirstOrDefault(item => item.Id == snapshot.Song.Id) ?? snapshot.Song;

        _queue.Clear();
        _queue.AddRange(queue);
        // An explicit index is trusted but clamped: Index 7 with 3 songs becomes 2; -1 falls back
        // to locating the current song.
        _index = Math.Clamp(snapshot.Index >= 0 ? snapshot.Index : _queue.FindIndex(item => item.Id == current.Id),
            0, Math.Max(_queue.Count - 1, 0));
        CurrentSong = current;
        _mirroringRemote = true;
        _remoteBaseTime = Math.Max(0, snapshot.Time);
        // A missing timestamp is treated as now, so extrapolation starts from the snapshot time.
        _remoteUpdatedAt = snapshot.UpdatedAt > 0 ? snapshot.UpdatedAt : DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        PositionSeconds = _remoteBaseTime;
        DurationSeconds = Math.Max(0, snapshot.Duration);
        IsPlaying = snapshot.Playing;
        // Setting Volume still reaches the local player through OnVolumeChanged.
        Volume = Math.Clamp(snapshot.Volume, 0, 1);
        IsShuffleEnabled = snapshot.Shuffle;
        RepeatMode = snapshot.Repeat switch
        {
            "one" => PlayerRepeatMode.One,
            "all" => PlayerRepeatMode.All,
            _ => PlayerRepeatMode.Off
        };
        NotifyQueueChanged();
    }

    /// <summary>
    /// Unknown commands and payloads of the wrong shape are ignored. "seek" expects {"time":
    /// number}, "volume" expects {"volume": number}, and "transfer" expects {"state": snapshot},
    /// which is read with web defaults and case-insensitive names.
    /// </summary>
    public async Task ExecuteRemoteCommandAsync(string command, JsonElement payload)
    {
        switch (command)
        {
            case "play": Play(); break;
            case "pause": Pause(); break;
            case "next": Next(); break;
            case "prev": Previous(); break;
            case "stop": StopAndClose(); break;
            case "shuffle": ToggleShuffle(); break;
            case "repeat": CycleRepeat(); break;
            case "seek" when payload.ValueKind == JsonValueKind.Object
                && payload.TryGetProperty("time", out var time)
                && time.TryGetDouble(out var seconds):
                SeekTo(seconds);
                break;
            case "volume" when payload.ValueKind == JsonValueKind.Object
                && payload.TryGetProperty("volume", out var volumeElement)
                && volumeElement.TryGetDouble(out var volume):
                Volume = Math.Clamp(volume, 0, 1);
                break;
            case "transfer" when payload.ValueKind == JsonValueKind.Object
                && payload.TryGetProperty("state", out var state):
                await ApplySnapshotAsync(state.Deserialize<PlaybackSnapshot>(new JsonSerializerOptions(JsonSerializerDefaults.Web) { PropertyNameCaseInsensitive = true }));
                break;
        }
    }

    /// <summary>
    /// Mutates the song in place. A relative "/media/a.mp3" has its leading slashes stripped and is
    /// resolved against the base address; absolute URIs are left as they are.
    /// </summary>
    private static void NormalizeRemoteSong(Song song)
    {
        if (!Uri.TryCreate(song.File, UriKind.Absolute, out _))
            song.File = new Uri(new Uri(RemoteBaseAddress), song.File.TrimStart('/')).ToString();
        if (!Uri.TryCreate(song.Cover, UriKind.Absolute, out _))
            song.Cover = new Uri(new Uri(RemoteBaseAddress), song.Cover.TrimStart('/')).ToString();
    }

    /// <summary>
    /// Tried in order: repeat-one, autoplay within the queue, repeat-all wrapping, album
    /// continuation, then stopping. With autoplay off and repeat-all on, the queue restarts at
    /// index 0.
    /// </summary>
    private void HandleEnded()
    {
        if (RepeatMode == PlayerRepeatMode.One && CurrentSong is not null)
        {
            // Repeat-one restarts without PlayAsync, so the listen tracker is re-armed here
            // directly.
            _qualifiedListen = new QualifiedListen(CurrentSong.Id);
            _player.PlaybackSession.Position = TimeSpan.Zero;
            _player.Play();
            return;
        }
        // Without shuffle, advancing requires a song after the current one; with shuffle and 2 or
        // more songs, any other song qualifies.
        if (_autoplayNext && _queue.Count > 0 && _index >= 0 && (_index < _queue.Count - 1 || IsShuffleEnabled && _queue.Count > 1))
        {
            _index = IsShuffleEnabled && _queue.Count > 1 ? NextRandomIndex() : _index + 1;
            _ = PlayAsync(_queue[_index]);
            return;
        }
        if (RepeatMode == PlayerRepeatMode.All && _queue.Count > 0)
        {
            _index = IsShuffleEnabled && _queue.Count > 1 ? NextRandomIndex() : 0;
            _ = PlayAsync(_queue[_index]);
            return;
        }
        var shouldContinueAlbum = _autoplayNext
            && _queueIsAlbum
            && _albumAutoplayMode is "next" or "random";
        if (shouldContinueAlbum)
        {
            _ = PlayAdjacentAlbumAsync();
            return;
        }
        IsPlaying = false;
        // Pins the displayed position to the end so the timeline shows a finished song.
        PositionSeconds = DurationSeconds;
    }

    /// <summary>
    /// Fetches albums with an empty search and plays the first song of the chosen album as a new
    /// queue. "next" takes the following album in result order, wrapping around, or the first album
    /// if the current one is absent; "random" draws until it differs from the current album. Any
    /// failure falls back to the stopped state.
    /// </summary>
    private async Task PlayAdjacentAlbumAsync()
    {
        if (_isLoadingNextAlbum || CurrentSong is null) return;
        _isLoadingNextAlbum = true;
        try
        {
            var currentAlbumId = CurrentSong.AlbumId;
            var albums = (await _api.SearchAsync("", "album"))
                .Albums
                .Where(item => item.Id > 0)
                .ToList();
            if (albums.Count == 0) return;
            var currentIndex = albums.FindIndex(item => item.Id == currentAlbumId);
            int candidateIndex;
            if (_albumAutoplayMode == "random" && albums.Count > 1)
            {
                do { candidateIndex = Random.Shared.Next(albums.Count); }
                while (albums[candidateIndex].Id == currentAlbumId);
            }
            else candidateIndex = currentIndex >= 0 ? (currentIndex + 1) % albums.Count : 0;
            var album = await _api.AlbumAsync(albums[candidateIndex].Id);
            if (album.Songs.Count > 0) await PlayAsync(album.Songs[0], album.Songs);
        }
        catch
        {
            IsPlaying = false;
            PositionSeconds = DurationSeconds;
        }
        finally
        {
            _isLoadingNextAlbum = false;
        }
    }

    /// <summary>
    /// Refreshes every queue-derived property and enables next/previous transport buttons only when
    /// there is somewhere else to go.
    /// </summary>
    private void NotifyQueueChanged()
    {
        OnPropertyChanged(nameof(Queue));
        OnPropertyChanged(nameof(QueueCount));
        OnPropertyChanged(nameof(UpcomingQueue));
        OnPropertyChanged(nameof(UpcomingQueueCount));
        OnPropertyChanged(nameof(UpcomingQueueCountText));
        var controls = _player.SystemMediaTransportControls;
        controls.IsNextEnabled = _queue.Count > 1;
        controls.IsPreviousEnabled = _queue.Count > 1;
    }

    /// <summary>
    /// Redraws until the pick differs from the current index; with _index -1 the first draw is
    /// accepted.
    /// </summary>
    private int NextRandomIndex()
    {
        if (_queue.Count < 2) return 0;
        var candidate = _index;
        while (candidate == _index) candidate = Random.Shared.Next(_queue.Count);
        return candidate;
    }

    /// <summary>
    /// Mirroring example: base 30 s, updated 4000 ms ago and playing gives 34 s, capped at the
    /// duration. Locally, non-finite or negative session values are ignored so a stale value stays
    /// in place.
    /// </summary>
    private void UpdateTimeline()
    {
        if (CurrentSong is null || _isUserSeeking) return;
        if (_mirroringRemote)
        {
            var elapsed = IsPlaying ? Math.Max(0, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() - _remoteUpdatedAt) / 1000d : 0;
            PositionSeconds = DurationSeconds > 0 ? Math.Min(DurationSeconds, _remoteBaseTime + elapsed) : _remoteBaseTime + elapsed;
            return;
        }
        var session = _player.PlaybackSession;
        var duration = session.NaturalDuration.TotalSeconds;
        var position = session.Position.TotalSeconds;
        if (double.IsFinite(duration) && duration >= 0) DurationSeconds = duration;
        if (double.IsFinite(position) && position >= 0) PositionSeconds = position;
        var listen = _qualifiedListen;
        // The tracker is sampled on every tick with position, a monotonic millisecond clock and
        // the playing state; delivery starts only once, guarded by Started.
        if (listen is not null
            && listen.SongId == CurrentSong.Id
            && listen.Sample(position, Stopwatch.GetTimestamp() * 1000d / Stopwatch.Frequency, session.PlaybackState == MediaPlaybackState.Playing, 1d)
            && !listen.Started)
        {
            listen.Started = true;
            _ = DeliverListenAsync(listen, _listenCancellation.Token);
        }
    }

    /// <summary>
    /// Up to 8 attempts with waits of 3, 6, 12, 24, 48, 60 and 60 seconds, and no wait after the
    /// last one. A true result ends it; a 4xx response other than 408 or 429 stops retrying, and a
    /// 429 waits 60 s.
    /// </summary>
    private async Task DeliverListenAsync(QualifiedListen listen, CancellationToken cancellation)
    {
        var submit = _api.CreateListenSubmission(listen.SongId, listen.PlayId, listen.Seconds);
        for (var attempt = 0; attempt < 8 && !cancellation.IsCancellationRequested; attempt++)
        {
            var delay = Math.Min(60, 3 * Math.Pow(2, attempt));
            try
            {
                if (await submit(cancellation)) break;
            }
            catch (HttpRequestException ex)
            {
                var status = (int?)ex.StatusCode ?? 0;
                if (status is >= 400 and < 500 and not 408 and not 429) break;
                if (status == 429)
                    delay = 60;
            }
            catch (OperationCanceledException) when (cancellation.IsCancellationRequested)
            {
                break;
            }
            catch
            {
                // Transient delivery failures are retried without delaying playback.
            }
            if (attempt < 7)
            {
                try { await Task.Delay(TimeSpan.FromSeconds(delay), cancellation); }
                catch (OperationCanceledException) { break; }
            }
        }
    }

    /// <summary>
    /// Re-enables the controls that StopAndClose disabled and publishes title, artist, album and,
    /// only for an absolute cover URI, a thumbnail.
    /// </summary>
    private void UpdateSystemMedia(Song song)
    {
        var controls = _player.SystemMediaTransportControls;
        controls.IsEnabled = true;
        controls.IsPlayEnabled = true;
        controls.IsPauseEnabled = true;
        controls.IsStopEnabled = true;
        controls.IsNextEnabled = _queue.Count > 1;
        controls.IsPreviousEnabled = _queue.Count > 1;
        controls.DisplayUpdater.Type = Windows.Media.MediaPlaybackType.Music;
        controls.DisplayUpdater.MusicProperties.Title = song.Title;
        controls.DisplayUpdater.MusicProperties.Artist = song.Artist;
        controls.DisplayUpdater.MusicProperties.AlbumTitle = song.Album;
        if (Uri.TryCreate(song.Cover, UriKind.Absolute, out var cover))
            controls.DisplayUpdater.Thumbnail = Windows.Storage.Streams.RandomAccessStreamReference.CreateFromUri(cover);
        controls.DisplayUpdater.Update();
    }

    /// <summary>
    /// Runs inline on the dispatcher thread; otherwise it queues the action and ignores whether
    /// queuing succeeded.
    /// </summary>
    private void RunOnUi(Action action)
    {
        if (_dispatcher.HasThreadAccess) action();
        else _ = _dispatcher.TryEnqueue(() => action());
    }

    /// <summary>
    /// 75 gives "1:15" and 3725 gives "1:02:05"; non-finite or negative input shows as "0:00".
    /// </summary>
    private static string FormatTime(double seconds)
    {
        if (!double.IsFinite(seconds) || seconds < 0) seconds = 0;
        var value = TimeSpan.FromSeconds(seconds);
        return value.TotalHours >= 1
            ? $"{(int)value.TotalHours}:{value.Minutes:00}:{value.Seconds:00}"
            : $"{value.Minutes}:{value.Seconds:00}";
    }

    /// <summary>
    /// Cancels pending listen deliveries before disposing their token source, then stops polling
    /// and releases the player.
    /// </summary>
    public void Dispose()
    {
        _listenCancellation.Cancel();
        _listenCancellation.Dispose();
        _positionTimer.Stop();
        _player.Dispose();
    }

    /// <summary>
    /// Resets the timeline to 0 until the next timer tick reads the new song's values.
    /// </summary>
    partial void OnCurrentSongChanged(Song? value)
    {
        OnPropertyChanged(nameof(HasCurrentSong));
        OnPropertyChanged(nameof(UpcomingQueue));
        OnPropertyChanged(nameof(UpcomingQueueCount));
        OnPropertyChanged(nameof(UpcomingQueueCountText));
        PositionSeconds = 0;
        DurationSeconds = 0;
    }
    partial void OnIsPlayingChanged(bool value) => OnPropertyChanged(nameof(PlayPauseGlyph));
    /// <summary>
    /// Clamped here so that every path setting Volume keeps the player within 0 to 1.
    /// </summary>
    partial void OnVolumeChanged(double value) => _player.Volume = Math.Clamp(value, 0, 1);
    partial void OnPositionSecondsChanged(double value) => OnPropertyChanged(nameof(PositionText));
    partial void OnDurationSecondsChanged(double value)
    {
        OnPropertyChanged(nameof(DurationText));
        OnPropertyChanged(nameof(SeekMaximum));
    }
    partial void OnIsShuffleEnabledChanged(bool value) => OnPropertyChanged(nameof(ShuffleForeground));
    partial void OnRepeatModeChanged(PlayerRepeatMode value)
    {
        OnPropertyChanged(nameof(RepeatForeground));
        OnPropertyChanged(nameof(RepeatLabel));
    }
}
