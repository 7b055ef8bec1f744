/*
 * Backs the listener screens of a music client: it fetches data through NativeApiClient, copies it
 * into observable collections and string or flag properties that the views bind to, and raises
 * change notifications for the many computed properties that depend on them. Most server calls run
 * inside BusyAsync, which sets IsLoading, clears messages and turns any exception into
 * ErrorMessage, so public methods report failure through that property or a returned bool rather
 * than by throwing. CurrentPage selects the visible screen, and each page change or finished load
 * pushes an entry onto a bounded back/forward history that NavigateHistoryAsync replays by
 * reloading from the server. PlayerService changes are mirrored onto every known song, album,
 * artist and suggestion so rows can show what is playing.
 */
using System.Collections.ObjectModel;
using CommunityToolkit.Mvvm.ComponentModel;
using PelveLix.Models;
using PelveLix.Services;

namespace PelveLix.ViewModels;

public partial class MainPageViewModel : ObservableObject
{
    /// <summary>
    /// Home screen lists, refilled from each bootstrap response by ApplyBootstrap; every collection
    /// here is a RangeObservableCollection, so Replace takes its batched path for all of them.
    /// </summary>
    public ObservableCollection<Song> Quick { get; } = new RangeObservableCollection<Song>();
    public ObservableCollection<Song> Popular { get; } = new RangeObservableCollection<Song>();
    public ObservableCollection<Song> NewReleases { get; } = new RangeObservableCollection<Song>();
    public ObservableCollection<Song> Recent { get; } = new RangeObservableCollection<Song>();
    public ObservableCollection<Album> Albums { get; } = new RangeObservableCollection<Album>();
    public ObservableCollection<Artist> Artists { get; } = new RangeObservableCollection<Artist>();
    public ObservableCollection<Playlist> Playlists { get; } = new RangeObservableCollection<Playlist>();

    /// <summary>
    /// Bound two-way; SearchAsync and SuggestAsync read it trimmed, and NavigateHistoryAsync writes
    /// it back before replaying a search entry.
    /// </summary>
    [ObservableProperty] public partial string SearchQuery { get; set; } = "";
    /// <summary>
    /// Set only by SearchAsync to the type it was given, and reset to "all" after a Google sign-in;
    /// each history entry stores it so a replayed search uses the same filter.
    /// </summary>
    [ObservableProperty] public partial string SearchFilter { get; private set; } = "all";
    public ObservableCollection<Song> SearchResults { get; } = new RangeObservableCollection<Song>();
    public ObservableCollection<Album> SearchAlbums { get; } = new RangeObservableCollection<Album>();
    public ObservableCollection<Artist> SearchArtists { get; } = new RangeObservableCollection<Artist>();
    public ObservableCollection<Playlist> SearchPlaylists { get; } = new RangeObservableCollection<Playlist>();
    /// <summary>
    /// Filled by CreateSearchSuggestions or ShowLatestSearchSuggestions; SyncSongPlaybackState
    /// marks the entry whose Song is the one playing.
    /// </summary>
    public ObservableCollection<SearchSuggestion> SearchSuggestions { get; } = new RangeObservableCollection<SearchSuggestion>();

    [ObservableProperty] public partial bool IsLoading { get; private set; }
    [ObservableProperty] public partial string ErrorMessage { get; private set; } = "";
    [ObservableProperty] public partial string StatusMessage { get; private set; } = "";
    [ObservableProperty] public partial string WelcomeText { get; private set; } = "เพลงทั้งหมดที่คุณอยากฟัง";
    /// <summary>
    /// Assigning a different value runs OnCurrentPageChanged, which refreshes every page flag and
    /// records a history entry, so even the plain Show methods leave a back/forward step.
    /// </summary>
    [ObservableProperty] public partial ListenerPage CurrentPage { get; private set; }
    [ObservableProperty] public partial Member? Member { get; private set; }
    /// <summary>
    /// Replaced as a whole, never mutated here; MotionEnabled and the compact-row logic compare its
    /// string fields with "1".
    /// </summary>
    [ObservableProperty] public partial ListenerPreferences Preferences { get; private set; } = new();
    [ObservableProperty] public partial string CollectionTitle { get; private set; } = "";
    [ObservableProperty] public partial string CollectionSubtitle { get; private set; } = "";
    [ObservableProperty] public partial string CollectionDescription { get; private set; } = "";
    [ObservableProperty] public partial string CollectionAlbumStory { get; private set; } = "";
    [ObservableProperty] public partial string CollectionPublicationLabel { get; private set; } = "";
    [ObservableProperty] public partial string CollectionCover { get; private set; } = "ms-appx:///Assets/BrandIcon.png";
    /// <summary>
    /// Besides sharing, NavigateHistoryAsync parses this value to tell album, song and artist pages
    /// apart, so each load's page name and query key in it must stay readable by TryUrlValue.
    /// </summary>
    [ObservableProperty] public partial string CollectionShareUrl { get; private set; } = "https://www.fenveria.example/";
    [ObservableProperty] public partial int UnreadNotifications { get; private set; }
    [ObservableProperty] public partial int ProfilePlaylists { get; private set; }
    [ObservableProperty] public partial int ProfileLiked { get; private set; }
    [ObservableProperty] public partial int ProfileListens { get; private set; }
    /// <summary>
    /// One of "playlists", "liked" or "recent"; LoadLibraryAsync maps any other argument to
    /// "playlists".
    /// </summary>
    [ObservableProperty] public partial string LibrarySection { get; private set; } = "playlists";
    [ObservableProperty] public partial string LibrarySearchQuery { get; set; } = "";
    /// <summary>
    /// Zero when no playlist is open; a positive value turns the collection page into a playlist
    /// page and enables the add-songs search. Leaving a playlist (value 0) clears that search in
    /// OnCurrentPlaylistIdChanged.
    /// </summary>
    [ObservableProperty] public partial int CurrentPlaylistId { get; private set; }
    /// <summary>
    /// Set by album loads and by LoadSongAsync to the song's album; IsAlbumCollection also requires
    /// no open playlist and no selected song, so a song page with an album id is not an album page.
    /// </summary>
    [ObservableProperty] public partial int CurrentAlbumId { get; private set; }
    [ObservableProperty] public partial string PlaylistAddSearchQuery { get; set; } = "";
    [ObservableProperty] public partial bool IsPlaylistAddSearchLoading { get; private set; }
    [ObservableProperty] public partial bool IsPlaylistAddSectionExpanded { get; private set; } = true;
    /// <summary>
    /// Non-null only on a song detail page; LoadCollectionAsync and the post-login reset set it
    /// back to null.
    /// </summary>
    [ObservableProperty] public partial Song? SelectedSong { get; private set; }

    readonly NativeApiClient _api;
    /// <summary>
    /// Cancelled when a newer SearchAsync starts, so the older request ends silently in BusyAsync
    /// instead of overwriting newer results.
    /// </summary>
    CancellationTokenSource? _searchCancellation;
    /// <summary>
    /// Owned by RefreshPlaylistAddSearchAsync; comparing it by reference tells a finishing lookup
    /// whether a newer lookup has replaced it.
    /// </summary>
    CancellationTokenSource? _playlistAddSearchCancellation;
    /// <summary>
    /// Raised around code-driven resets of PlaylistAddSearchQuery so
    /// OnPlaylistAddSearchQueryChanged does not start a lookup for the emptied query.
    /// </summary>
    bool _suppressPlaylistAddSearchRefresh;
    /// <summary>
    /// True while NavigateHistoryAsync replays an entry, so the loads it triggers do not push new
    /// entries or cut off the forward part of the history.
    /// </summary>
    bool _isHistoryNavigation;
    /// <summary>
    /// Holds at most 60 entries, oldest first; RecordNavigation drops the oldest once the cap is
    /// passed.
    /// </summary>
    readonly List<NavigationEntry> _history = [];
    /// <summary>
    /// Index of the current entry in _history; -1 means nothing has been recorded yet.
    /// </summary>
    int _historyIndex = -1;

    /// <summary>
    /// Songs of the open collection; ReplaceCollectionSongs and RenumberCollectionSongs keep their
    /// TrackNumber values running 1, 2, 3 in list order.
    /// </summary>
    public ObservableCollection<Song> CollectionSongs { get; } = new RangeObservableCollection<Song>();
    /// <summary>
    /// Candidate songs for the open playlist; RefreshPlaylistAddSearchAsync leaves out any song id
    /// already present in CollectionSongs.
    /// </summary>
    public ObservableCollection<Song> PlaylistAddSearchResults { get; } = new RangeObservableCollection<Song>();
    public ObservableCollection<Album> CollectionAlbums { get; } = new RangeObservableCollection<Album>();
    public ObservableCollection<Song> LibraryLiked { get; } = new RangeObservableCollection<Song>();
    public ObservableCollection<Song> LibraryRecent { get; } = new RangeObservableCollection<Song>();
    /// <summary>
    /// Filtered views of Playlists, LibraryLiked and LibraryRecent, narrowed by LibrarySearchQuery;
    /// ApplyLibraryFilter must run after any change to their source lists or they show stale items.
    /// </summary>
    public ObservableCollection<Playlist> FilteredLibraryPlaylists { get; } = new RangeObservableCollection<Playlist>();
    public ObservableCollection<Song> FilteredLibraryLiked { get; } = new RangeObservableCollection<Song>();
    public ObservableCollection<Song> FilteredLibraryRecent { get; } = new RangeObservableCollection<Song>();
    public ObservableCollection<NotificationItem> Notifications { get; } = new RangeObservableCollection<NotificationItem>();
    public ObservableCollection<Song> RelatedSongs { get; } = new RangeObservableCollection<Song>();
    public ObservableCollection<Song> SongDetailSongs { get; } = new RangeObservableCollection<Song>();
    public PlayerService Player { get; }
    /// <summary>
    /// The computed properties below have no storage of their own; the partial On...Changed hooks
    /// and the Notify helpers raise their change events when an input changes.
    /// </summary>
    public bool HasError => !string.IsNullOrWhiteSpace(ErrorMessage);
    public bool HasStatus => !string.IsNullOrWhiteSpace(StatusMessage);
    public bool IsAuthenticated => Member is not null;
    public string MemberName => Member?.DisplayName ?? "ผู้ฟัง";
    public string MemberSubtitle => Member is null ? "เข้าสู่ระบบ" : "บัญชีสมาชิก";

    /// <summary>
    /// Upper-cases the first character of MemberName. Since a signed-out or null display name falls
    /// back to a non-blank label, the "B" fallback is reached only when a signed-in member's
    /// DisplayName is empty or whitespace.
    /// </summary>
    public string MemberInitial =>
        string.IsNullOrWhiteSpace(MemberName) ? "B" : MemberName[..1].ToUpperInvariant();

    /// <summary>
    /// Falls back to the bundled app icon when the member is absent or has a blank avatar.
    /// </summary>
    public string MemberAvatar => string.IsNullOrWhiteSpace(Member?.Avatar)
        ? "ms-appx:///Assets/BrandIcon.png"
        : Member.Avatar;

    /// <summary>
    /// Returns the first glyph only while the player is playing a song whose Id appears in Popular,
    /// and the second in every other case, including when paused; SyncSongPlaybackState raises its
    /// change event.
    /// </summary>
    public string PopularPlayGlyph
    {
        get
        {
            return Player.IsPlaying && Player.CurrentSong is not null && Popular.Any(song => song.Id == Player.CurrentSong.Id)
                ? "\uE769"
                : "\uE768";
        }
    }

    /// <summary>
    /// Same rule as PopularPlayGlyph, checked against CollectionSongs, so the collection header
    /// reflects whether one of its own songs is playing.
    /// </summary>
    public string CollectionPlayGlyph
    {
        get
        {
            return Player.IsPlaying && Player.CurrentSong is not null && CollectionSongs.Any(song => song.Id == Player.CurrentSong.Id)
                ? "\uE769"
                : "\uE768";
        }
    }

    public bool IsHomePage => CurrentPage == ListenerPage.Home;
    public bool IsSearchPage => CurrentPage == ListenerPage.Search;
    public bool IsAllSongsPage => CurrentPage == ListenerPage.AllSongs;
    /// <summary>
    /// All-songs pages count as collection pages too, so collection layout flags also hold on
    /// ListenerPage.AllSongs.
    /// </summary>
    public bool IsCollectionPage =>
        CurrentPage is ListenerPage.AllSongs or ListenerPage.Collection;
    public bool IsLibraryPage => CurrentPage == ListenerPage.Library;
    public bool IsSettingsPage => CurrentPage == ListenerPage.Settings;
    public bool IsProfilePage => CurrentPage == ListenerPage.Profile;
    public bool IsLoginPage => CurrentPage == ListenerPage.Login;
    public bool IsRegisterPage => CurrentPage == ListenerPage.Register;
    public bool IsNotificationsPage => CurrentPage == ListenerPage.Notifications;
    public bool HasSearchSongs => SearchResults.Count > 0;
    /// <summary>
    /// True only on the home page with at least one song result, letting search results appear
    /// inline there.
    /// </summary>
    public bool IsSearchVisible => CurrentPage == ListenerPage.Home && SearchResults.Count > 0;
    public bool HasSearchAlbums => SearchAlbums.Count > 0;
    public bool HasSearchArtists => SearchArtists.Count > 0;
    public bool HasSearchPlaylists => SearchPlaylists.Count > 0;
    public bool HasRecent => Recent.Count > 0;
    public bool HasUnreadNotifications => UnreadNotifications > 0;
    public bool HasPlaylistAddSearchQuery => !string.IsNullOrWhiteSpace(PlaylistAddSearchQuery);
    public bool HasPlaylistAddSearchResults => PlaylistAddSearchResults.Count > 0;
    /// <summary>
    /// True when a playlist is open, no lookup is running and there are no candidates, e.g. after
    /// every suggested song has been added.
    /// </summary>
    public bool IsPlaylistAddSearchEmpty => IsPlaylistCollection && !IsPlaylistAddSearchLoading && PlaylistAddSearchResults.Count == 0;

    /// <summary>
    /// While loading it shows the progress text; otherwise the count, labelled as results when a
    /// query is typed and as suggestions when it is blank, e.g. a blank query with 12 candidates
    /// shows 12 with the suggestion label.
    /// </summary>
    public string PlaylistAddSearchStatusText => IsPlaylistAddSearchLoading
        ? "กำลังค้นหา..."
        : HasPlaylistAddSearchQuery
            ? $"{PlaylistAddSearchResults.Count} ผลลัพธ์"
            : $"{PlaylistAddSearchResults.Count} เพลงแนะนำ";

    public string PlaylistAddToggleGlyph => IsPlaylistAddSectionExpanded ? "\uE711" : "\uE70D";
    /// <summary>
    /// Motion stays on unless the ReduceMotion preference is exactly "1".
    /// </summary>
    public bool MotionEnabled => Preferences.ReduceMotion != "1";

    public bool IsPlaylistCollection => CurrentPage == ListenerPage.Collection && CurrentPlaylistId > 0;
    public bool IsSongCollection => CurrentPage == ListenerPage.Collection && SelectedSong is not null;

    /// <summary>
    /// Requires a collection page with an album id but no playlist and no selected song. Example:
    /// LoadSongAsync sets CurrentAlbumId to the song's album but also sets SelectedSong, so this
    /// stays false on a song page.
    /// </summary>
    public bool IsAlbumCollection =>
        CurrentPage == ListenerPage.Collection && CurrentAlbumId > 0 && CurrentPlaylistId == 0 && SelectedSong is null;

    public bool HasAlbumStory =>
        IsAlbumCollection && !string.IsNullOrWhiteSpace(CollectionAlbumStory);

    /// <summary>
    /// Only song and album pages show a publication date, and only when a label was returned;
    /// LoadCollectionAsync clears the label for non-album loads.
    /// </summary>
    public bool HasPublicationDate =>
        (IsSongCollection || IsAlbumCollection) &&
        !string.IsNullOrWhiteSpace(CollectionPublicationLabel);

    public string PublicationDateText =>
        HasPublicationDate ? "วันที่เผยแพร่  " + CollectionPublicationLabel : "";

    /// <summary>
    /// Covers all-songs, artist and playlist pages: collection pages that are neither an album nor
    /// a single song.
    /// </summary>
    public bool IsNonAlbumCollection => IsCollectionPage && !IsAlbumCollection && !IsSongCollection;
    public bool IsStandardCollection => IsCollectionPage && !IsSongCollection;
    public bool IsLibraryPlaylists => IsLibraryPage && LibrarySection == "playlists";
    public bool IsLibraryLiked => IsLibraryPage && LibrarySection == "liked";
    public bool IsLibraryRecent => IsLibraryPage && LibrarySection == "recent";
    /// <summary>
    /// Example: with three entries and _historyIndex 1 both are true; at index 2 only CanGoBack is;
    /// with no entries (index -1) both are false.
    /// </summary>
    public bool CanGoBack => _historyIndex > 0;
    public bool CanGoForward => _historyIndex >= 0 && _historyIndex < _history.Count - 1;

    /// <summary>
    /// Listens to the player for the life of this object: a change of current song or play state
    /// re-marks every visible item, and a non-blank playback error is copied into ErrorMessage,
    /// while clearing the player's error leaves ErrorMessage as it is.
    /// </summary>
    public MainPageViewModel(NativeApiClient api, PlayerService player)
    {
        _api = api;
        Player = player;
        Player.PropertyChanged += (_, args) =>
        {
            if (args.PropertyName is nameof(PlayerService.CurrentSong) or nameof(PlayerService.IsPlaying))
            {
                SyncSongPlaybackState();
            }
            if (args.PropertyName == nameof(PlayerService.PlaybackErrorMessage) &&
                !string.IsNullOrWhiteSpace(Player.PlaybackErrorMessage))
            {
                ErrorMessage = Player.PlaybackErrorMessage;
            }
        };
    }

    void NotifyPublicationDate()
    {
        OnPropertyChanged(nameof(HasPublicationDate));
        OnPropertyChanged(nameof(PublicationDateText));
    }

    /// <summary>
    /// Loads the start-up bootstrap inside BusyAsync. When a preload callback is given it receives
    /// every cover from the home lists and playlists plus the site logo and member avatar (entries
    /// may be null) and is awaited before the data is applied.
    /// </summary>
    public async Task LoadAsync(Func<IEnumerable<string?>, Task>? preloadArtwork = null)
    {
        await BusyAsync(async () =>
        {
            var data = await _api.BootstrapAsync();
            if (preloadArtwork is not null)
            {
                var artworkUrls = data.Home.Quick.Select(item => item.Cover)
                    .Concat(data.Home.Popular.Select(item => item.Cover))
                    .Concat(data.Home.NewReleases.Select(item => item.Cover))
                    .Concat(data.Home.Recent.Select(item => item.Cover))
                    .Concat(data.Home.Albums.Select(item => item.Cover))
                    .Concat(data.Home.Artists.Select(item => item.Cover))
                    .Concat(data.Playlists.Select(item => item.Cover))
                    .Append(data.Site.Logo)
                    .Append(data.Member?.Avatar);
                await preloadArtwork(artworkUrls);
            }
            // ApplyBootstrap throws for a response that is not Ok, so the preload above can run
            // for data that is then rejected and shown as an error.
            ApplyBootstrap(data);
        });
    }

    /// <summary>
    /// The Show methods only clear messages and switch CurrentPage; they fetch nothing, so the page
    /// shows whatever its lists already hold.
    /// </summary>
    public void ShowHome()
    {
        ClearMessages();
        CurrentPage = ListenerPage.Home;
    }

    public void ShowSearch()
    {
        ClearMessages();
        CurrentPage = ListenerPage.Search;
    }

    /// <summary>
    /// Settings and profile need a member; when signed out both land on the login page instead.
    /// </summary>
    public void ShowSettings()
    {
        ClearMessages();
        CurrentPage = Member is null ? ListenerPage.Login : ListenerPage.Settings;
    }

    public void ShowProfile()
    {
        ClearMessages();
        CurrentPage = Member is null ? ListenerPage.Login : ListenerPage.Profile;
    }

    public void ShowLogin()
    {
        ClearMessages();
        CurrentPage = ListenerPage.Login;
    }

    public void ShowRegister()
    {
        ClearMessages();
        CurrentPage = ListenerPage.Register;
    }

    /// <summary>
    /// Cancels any search still running, starts a new token and runs the query through BusyAsync
    /// with that token, so the superseded call ends without an error. On success every search list
    /// and the suggestions are replaced and the page is recorded in history.
    /// </summary>
    public async Task SearchAsync(string type = "all")
    {
        SearchFilter = type;
        CurrentPage = ListenerPage.Search;
        _searchCancellation?.Cancel();
        _searchCancellation = new CancellationTokenSource();
        await BusyAsync(async () =>
        {
            var result = await _api.SearchAsync(SearchQuery.Trim(), type, _searchCancellation.Token);
            Replace(SearchResults, result.Songs);
            Replace(SearchAlbums, result.Albums);
            Replace(SearchArtists, result.Artists);
            Replace(SearchPlaylists, result.Playlists);
            Replace(SearchSuggestions, CreateSearchSuggestions(result));
            SyncSongPlaybackState();
            NotifyCollectionCounts();
            RecordNavigation();
        }, _searchCancellation.Token);
    }

    /// <summary>
    /// Refreshes only the suggestion list and runs outside BusyAsync, so IsLoading and the messages
    /// are untouched. A blank query shows the newest releases instead; cancellation by the caller's
    /// token is ignored, and any other failure just empties the suggestions.
    /// </summary>
    public async Task SuggestAsync(CancellationToken token = default)
    {
        string query = SearchQuery.Trim();
        if (query.Length == 0)
        {
            ShowLatestSearchSuggestions();
            return;
        }

        try
        {
            var result = await _api.SearchAsync(query, "all", token);
            Replace(SearchSuggestions, CreateSearchSuggestions(result));
            SyncSongPlaybackState();
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested) { }
        catch { SearchSuggestions.Clear(); }
    }

    /// <summary>
    /// Suggests up to the first six NewReleases items, used when the search box is empty.
    /// </summary>
    public void ShowLatestSearchSuggestions()
    {
        Replace(SearchSuggestions, NewReleases.Take(6).Select(CreateSongSuggestion));
        SyncSongPlaybackState();
    }

    /// <summary>
    /// Builds at most eight suggestions: up to six songs first, then albums, artists and playlists
    /// until eight, then server text suggestions whose text is not already present
    /// (case-insensitive). Example: 6 songs and 3 albums give 6 songs and 2 albums, and no artists
    /// or playlists.
    /// </summary>
    static IReadOnlyList<SearchSuggestion> CreateSearchSuggestions(SearchData result)
    {
        const int maximum = 8;
        var suggestions = new List<SearchSuggestion>(maximum);
        suggestions.AddRange(result.Songs.Take(6).Select(CreateSongSuggestion));

        foreach (var album in result.Albums)
        {
            if (suggestions.Count >= maximum) break;
            suggestions.Add(new SearchSuggestion
            {
                Id = album.Id,
                Text = album.Title,
                Type = "album",
                Subtitle = "อัลบั้ม · " + album.Artist,
                Cover = string.IsNullOrWhiteSpace(album.Cover) ? "ms-appx:///Assets/BrandIcon.png" : album.Cover
            });
        }

        foreach (var artist in result.Artists)
        {
            if (suggestions.Count >= maximum) break;
            suggestions.Add(new SearchSuggestion
            {
                Text = artist.Name,
                Type = "artist",
                ArtistName = artist.Name,
                Subtitle = "ศิลปิน",
                Cover = string.IsNullOrWhiteSpace(artist.Cover) ? "ms-appx:///Assets/BrandIcon.png" : artist.Cover
            });
        }

        foreach (var playlist in result.Playlists)
        {
            if (suggestions.Count >= maximum) break;
            suggestions.Add(new SearchSuggestion
            {
                Id = playlist.Id,
                Text = playlist.Title,
                Type = "playlist",
                Subtitle = $"Playlist · {playlist.Tracks} เพลง",
                Cover = string.IsNullOrWhiteSpace(playlist.Cover) ? "ms-appx:///Assets/BrandIcon.png" : playlist.Cover
            });
        }

        // Server suggestions carry only text and type, so they get a type label and the app icon,
        // and are skipped when a richer entry already uses the same text.
        foreach (var fallback in result.Suggestions)
        {
            if (suggestions.Count >= maximum) break;
            bool exists = suggestions.Any(item =>
                item.Text.Equals(fallback.Text, StringComparison.CurrentCultureIgnoreCase));
            if (!exists)
            {
                suggestions.Add(new SearchSuggestion
                {
                    Text = fallback.Text,
                    Type = fallback.Type,
                    Subtitle = fallback.Type switch
                    {
                        "album" => "อัลบั้ม",
                        "artist" => "ศิลปิน",
                        "playlist" => "Playlist",
                        _ => "ค้นหาใน FenveRia"
                    },
                    Cover = "ms-appx:///Assets/BrandIcon.png"
                });
            }
        }

        return suggestions;
    }

    /// <summary>
    /// Keeps the Song itself on the suggestion so SyncSongPlaybackState can match it by Id.
    /// </summary>
    static SearchSuggestion CreateSongSuggestion(Song song)
    {
        return new SearchSuggestion
        {
            Id = song.Id,
            Text = song.Title,
            Type = "song",
            Subtitle = "เพลง · " + song.Artist,
            Cover = string.IsNullOrWhiteSpace(song.Cover) ? "ms-appx:///Assets/BrandIcon.png" : song.Cover,
            Song = song
        };
    }

    /// <summary>
    /// All songs use their own page value with no playlist or album id; NavigateHistoryAsync
    /// reloads them through the AllSongs case.
    /// </summary>
    public Task LoadAllSongsAsync()
        => LoadCollectionAsync(() => _api.AllSongsAsync(), ListenerPage.AllSongs, 0, 0, "https://www.fenveria.example/all_songs.php");

    /// <summary>
    /// Passing the album id makes LoadCollectionAsync keep the album story and publication label
    /// and marks the page as an album page.
    /// </summary>
    public Task LoadAlbumAsync(int id)
        => LoadCollectionAsync(
            () => _api.AlbumAsync(id),
            ListenerPage.Collection,
            0,
            id,
            $"https://www.fenveria.example/album.php?id={id}");

    /// <summary>
    /// The artist name is escaped into the share URL so TryUrlValue can read it back, unescaped,
    /// when history replays the page.
    /// </summary>
    public Task LoadArtistAsync(string name)
        => LoadCollectionAsync(
            () => _api.ArtistAsync(name),
            ListenerPage.Collection,
            0,
            0,
            "https://www.fenveria.example/artist.php?name=" + Uri.EscapeDataString(name));

    /// <summary>
    /// Fetches an album's songs for playback without changing the page and outside BusyAsync, so
    /// IsLoading is untouched. Each song gets the current compact-row setting; on failure the error
    /// is shown and an empty list returned, so callers must handle zero songs.
    /// </summary>
    public async Task<IReadOnlyList<Song>> AlbumSongsForPlaybackAsync(int id)
    {
        ErrorMessage = "";
        try
        {
            var data = await _api.AlbumAsync(id);
            foreach (var song in data.Songs)
            {
                song.SetCompactMode(Preferences.CompactLibrary == "1");
            }
            return data.Songs;
        }
        catch (Exception error)
        {
            ErrorMessage = error.Message;
            return Array.Empty<Song>();
        }
    }

    /// <summary>
    /// Same pattern as AlbumSongsForPlaybackAsync, for an artist's songs.
    /// </summary>
    public async Task<IReadOnlyList<Song>> ArtistSongsForPlaybackAsync(string name)
    {
        ErrorMessage = "";
        try
        {
            var data = await _api.ArtistAsync(name);
            foreach (var song in data.Songs)
            {
                song.SetCompactMode(Preferences.CompactLibrary == "1");
            }
            return data.Songs;
        }
        catch (Exception error)
        {
            ErrorMessage = error.Message;
            return Array.Empty<Song>();
        }
    }

    /// <summary>
    /// Signed-out callers go to login. Any pending add-songs lookup is cancelled and the query
    /// emptied under the suppression flag, so the reset does not start a lookup for the previous
    /// playlist.
    /// </summary>
    public async Task LoadPlaylistAsync(int id)
    {
        if (Member is null) { CurrentPage = ListenerPage.Login; return; }
        _playlistAddSearchCancellation?.Cancel();
        _suppressPlaylistAddSearchRefresh = true;
        PlaylistAddSearchQuery = "";
        _suppressPlaylistAddSearchRefresh = false;
        PlaylistAddSearchResults.Clear();
        IsPlaylistAddSectionExpanded = true;
        await LoadCollectionAsync(() => _api.PlaylistAsync(id), ListenerPage.Collection, id, 0,
            $"https://www.fenveria.example/playlist.php?id={id}");
        // The load may fail or be overtaken by another navigation; only when this playlist is
        // still open are the add-songs candidates fetched, without the typing delay.
        if (CurrentPlaylistId == id)
            await RefreshPlaylistAddSearchAsync(immediate: true);
    }

    /// <summary>
    /// Builds a song detail page from one response: header fields from the song, the song's album
    /// as the collection list and its related songs numbered separately. SelectedSong being set is
    /// what makes this a song page rather than an album page.
    /// </summary>
    public async Task LoadSongAsync(int id)
    {
        await BusyAsync(async () =>
        {
            var data = await _api.SongAsync(id);
            CollectionTitle = data.Song.Title;
            CollectionSubtitle = data.Song.Artist + " • " + data.Song.Album;
            CollectionDescription = $"{data.Song.Plays:N0} ยอดเล่นใน FenveRia";
            CollectionPublicationLabel = data.Publication?.Label?.Trim() ?? "";
            CollectionCover = string.IsNullOrWhiteSpace(data.Song.Cover) ? "ms-appx:///Assets/BrandIcon.png" : data.Song.Cover;
            // The track number is the song's position in its album; e.g. found at index 2 it
            // becomes 3, and when absent from the album list it becomes 1.
            int selectedIndex = data.AlbumSongs.FindIndex(item => item.Id == data.Song.Id);
            data.Song.TrackNumber = selectedIndex >= 0 ? selectedIndex + 1 : 1;
            SelectedSong = data.Song;
            Replace(SongDetailSongs, [data.Song]);
            int related = 1;
            foreach (var song in data.Related)
                song.TrackNumber = related++;
            Replace(RelatedSongs, data.Related);
            // With no album songs returned, the collection falls back to the song alone so the
            // list is never empty.
            ReplaceCollectionSongs(data.AlbumSongs.Count > 0 ? data.AlbumSongs : [data.Song]);
            Replace(CollectionAlbums, data.Album is null ? [] : [data.Album]);
            CurrentPlaylistId = 0;
            CurrentAlbumId = data.Song.AlbumId;
            CollectionShareUrl = $"https://www.fenveria.example/song.php?id={data.Song.Id}";
            CurrentPage = ListenerPage.Collection;
            SyncSongPlaybackState();
            NotifyCollectionCounts();
            RecordNavigation();
        });
    }

    /// <summary>
    /// Signed-out callers go to login. The filtered lists are rebuilt before the section and page
    /// change so the view has data when it switches; the explicit RecordNavigation records a
    /// section change made while already on the library page.
    /// </summary>
    public async Task LoadLibraryAsync(string section = "playlists")
    {
        if (Member is null) { CurrentPage = ListenerPage.Login; return; }
        await BusyAsync(async () =>
        {
            var data = await _api.LibraryAsync();
            Replace(LibraryLiked, data.Liked);
            Replace(LibraryRecent, data.Recent);
            Replace(Playlists, data.Playlists);
            ApplyLibraryFilter();
            LibrarySection = section is "liked" or "recent" ? section : "playlists";
            CurrentPage = ListenerPage.Library;
            SyncSongPlaybackState();
            NotifyCollectionCounts();
            RecordNavigation();
        });
    }

    public async Task LoadNotificationsAsync()
    {
        if (Member is null) { CurrentPage = ListenerPage.Login; return; }
        await BusyAsync(async () =>
        {
            var data = await _api.NotificationsAsync();
            // The server returns the whole list and unread count, so the mark-read calls below
            // reuse this to replace both.
            ApplyNotifications(data);
            CurrentPage = ListenerPage.Notifications;
        });
    }

    public Task MarkAllNotificationsReadAsync() => BusyAsync(async () =>
    {
        var data = await _api.MarkAllNotificationsReadAsync();
        ApplyNotifications(data);
    });

    public Task MarkNotificationReadAsync(int id) => BusyAsync(async () =>
    {
        var data = await _api.MarkNotificationReadAsync(id);
        ApplyNotifications(data);
    });

    /// <summary>
    /// Also refreshes the stored member, so edits made elsewhere show up; a failed response throws
    /// with the server's message, which BusyAsync shows as the error.
    /// </summary>
    public async Task LoadProfileAsync()
    {
        if (Member is null) { CurrentPage = ListenerPage.Login; return; }
        await BusyAsync(async () =>
        {
            var data = await _api.ProfileAsync();
            if (!data.Ok || data.Member is null) throw new InvalidOperationException(data.Message);
            Member = data.Member;
            ProfilePlaylists = data.Stats.Playlists;
            ProfileLiked = data.Stats.Liked;
            ProfileListens = data.Stats.Listens;
            CurrentPage = ListenerPage.Profile;
        });
    }

    /// <summary>
    /// Returns true only when every step inside BusyAsync completed; BusyAsync swallows the
    /// exception, so this flag is how callers learn of failure. The other Update methods and
    /// LoginAsync use the same pattern.
    /// </summary>
    public async Task<bool> UpdateProfileAsync(string displayName, string email)
    {
        bool succeeded = false;
        await BusyAsync(async () =>
        {
            var data = await _api.UpdateProfileAsync(displayName.Trim(), email.Trim());
            if (!data.Ok || data.Member is null) throw new InvalidOperationException(data.Message);
            Member = data.Member;
            WelcomeText = "ยินดีต้อนรับ " + Member.DisplayName;
            StatusMessage = data.Message;
            succeeded = true;
        });
        return succeeded;
    }

    public async Task<bool> UpdateAvatarAsync(string filePath)
    {
        bool succeeded = false;
        await BusyAsync(async () =>
        {
            var data = await _api.UploadAvatarAsync(filePath);
            if (!data.Ok || data.Member is null) throw new InvalidOperationException(data.Message);
            Member = data.Member;
            StatusMessage = data.Message;
            succeeded = true;
        });
        return succeeded;
    }

    public async Task<bool> UpdatePasswordAsync(string currentPassword, string newPassword, string confirmPassword)
    {
        bool succeeded = false;
        await BusyAsync(async () =>
        {
            var data = await _api.UpdatePasswordAsync(currentPassword, newPassword, confirmPassword);
            if (!data.Ok) throw new InvalidOperationException(data.Message);
            StatusMessage = data.Message;
            succeeded = true;
        });
        return succeeded;
    }

    /// <summary>
    /// A successful login reply is not enough: a fresh bootstrap must also report an authenticated
    /// member, otherwise EnsureAuthenticated throws and nothing is applied.
    /// </summary>
    public async Task<bool> LoginAsync(string identity, string password)
    {
        bool succeeded = false;
        await BusyAsync(async () =>
        {
            var data = await _api.LoginAsync(identity.Trim(), password);
            if (!data.Ok) throw new InvalidOperationException(data.Message);
            var bootstrap = await _api.BootstrapAsync();
            EnsureAuthenticated(bootstrap);
            ApplyBootstrap(bootstrap);
            CurrentPage = ListenerPage.Home;
            StatusMessage = "เข้าสู่ระบบเรียบร้อยแล้ว";
            succeeded = true;
        });
        return succeeded;
    }

    /// <summary>
    /// Same flow as LoginAsync, starting with account creation; all fields but the password are
    /// trimmed.
    /// </summary>
    public async Task<bool> RegisterAsync(string username, string email, string displayName, string password)
    {
        bool succeeded = false;
        await BusyAsync(async () =>
        {
            var data = await _api.RegisterAsync(username.Trim(), email.Trim(), displayName.Trim(), password);
            if (!data.Ok) throw new InvalidOperationException(data.Message);
            var bootstrap = await _api.BootstrapAsync();
            EnsureAuthenticated(bootstrap);
            ApplyBootstrap(bootstrap);
            CurrentPage = ListenerPage.Home;
            StatusMessage = "สร้างบัญชีและเข้าสู่ระบบเรียบร้อยแล้ว";
            succeeded = true;
        });
        return succeeded;
    }

    /// <summary>
    /// Device-style sign-in: the server hands out a login URL and a poll token, the callback opens
    /// the URL, and the server is polled every two seconds until it reports ready, fails or the
    /// deadline passes. Cancelling the token ends the flow silently because BusyAsync receives the
    /// same token.
    /// </summary>
    public async Task<bool> GoogleLoginAsync(Func<Uri, Task<bool>> openAuthorizationPage, CancellationToken token = default)
    {
        bool succeeded = false;

        await BusyAsync(async () =>
        {
            _api.ClearSessionToken();

            var begin = await _api.GoogleBeginAsync(token);
            if (!begin.Ok || string.IsNullOrWhiteSpace(begin.LoginUrl)
                          || string.IsNullOrWhiteSpace(begin.PollToken))
            {
                throw new InvalidOperationException(
                    string.IsNullOrWhiteSpace(begin.Message)
                        ? "เริ่ม Google Login ไม่สำเร็จ"
                        : begin.Message);
            }

            StatusMessage = "เปิด Google Login ในเบราว์เซอร์แล้ว • รหัสยืนยัน "
                          + begin.VerificationCode
                          + " • โปรแกรมกำลังรอผล";

            // A callback result of false is treated as the user cancelling and reported as an
            // error.
            if (!await openAuthorizationPage(new Uri(begin.LoginUrl)))
                throw new InvalidOperationException("ยกเลิก Google Login แล้ว");

            // The server's expiry is clamped to 60..600 seconds; e.g. an ExpiresIn of 30 still
            // allows 60 seconds, about 30 polls.
            var deadline = DateTimeOffset.UtcNow.AddSeconds(
                Math.Clamp(begin.ExpiresIn, 60, 600));

            while (DateTimeOffset.UtcNow < deadline)
            {
                token.ThrowIfCancellationRequested();
                await Task.Delay(TimeSpan.FromSeconds(2), token);

                var poll = await _api.GooglePollAsync(begin.PollToken, token);
                if (!poll.Ok)
                    throw new InvalidOperationException(poll.Message);

                // "pending" keeps polling; any other status except "ready" ends the flow with the
                // server's message or an expiry text.
                if (poll.Status == "pending")
                    continue;

                if (poll.Status != "ready")
                    throw new InvalidOperationException(
                        string.IsNullOrWhiteSpace(poll.Message)
                            ? "Google Login หมดอายุ กรุณาลองใหม่"
                            : poll.Message);

                if (string.IsNullOrWhiteSpace(poll.Token))
                    throw new InvalidOperationException(
                        "เซิร์ฟเวอร์ยืนยัน Google แล้ว แต่ไม่ส่งรหัสเข้าสู่ระบบกลับมา");

                StatusMessage = "ยืนยัน Google สำเร็จแล้ว • กำลังโหลดข้อมูลบัญชี";
                // The server confirmed sign-in but the session may not show up at once, so the
                // bootstrap is retried until it reports an authenticated member.
                var bootstrap = await LoadAuthenticatedBootstrapAsync(token);
                ApplyBootstrap(bootstrap);
                ResetTransientPagesForAuthenticatedHome();
                CurrentPage = ListenerPage.Home;
                // An empty property name tells bindings that every property may have changed, so
                // the whole page refreshes for the new account.
                OnPropertyChanged(string.Empty);
                StatusMessage = "เข้าสู่ระบบด้วย Google แล้ว";
                succeeded = true;
                // This returns from the lambda only; success skips the timeout below.
                return;
            }

            // Reached only when the deadline passes while the server still says pending.
            throw new TimeoutException("Google Login หมดอายุ กรุณาลองใหม่");
        }, token);

        return succeeded;
    }

    /// <summary>
    /// Tries the bootstrap up to 8 times, waiting 300 ms plus 250 ms per attempt (300, 550, ...,
    /// 2050 ms; 9.4 s in all) after each failed try. If no attempt is authenticated,
    /// EnsureAuthenticated throws on the last response.
    /// </summary>
    private async Task<BootstrapData> LoadAuthenticatedBootstrapAsync(CancellationToken token)
    {
        BootstrapData? latest = null;
        for (var attempt = 0; attempt < 8; attempt++)
        {
            latest = await _api.BootstrapAsync(token);
            if (latest.Ok &&
                latest.Member is not null &&
                string.Equals(latest.AuthStatus, "authenticated", StringComparison.OrdinalIgnoreCase))
            {
                return latest;
            }

            await Task.Delay(TimeSpan.FromMilliseconds(300 + attempt * 250), token);
        }

        latest ??= await _api.BootstrapAsync(token);
        EnsureAuthenticated(latest);
        return latest;
    }

    /// <summary>
    /// Clears search, collection and song-detail state so pages from before the sign-in do not
    /// linger. Setting CurrentPlaylistId to 0 also runs its change hook, which cancels any
    /// add-songs lookup.
    /// </summary>
    private void ResetTransientPagesForAuthenticatedHome()
    {
        SearchQuery = "";
        SearchFilter = "all";
        SearchResults.Clear();
        SearchAlbums.Clear();
        SearchArtists.Clear();
        SearchPlaylists.Clear();
        SearchSuggestions.Clear();
        CollectionSongs.Clear();
        PlaylistAddSearchResults.Clear();
        _suppressPlaylistAddSearchRefresh = true;
        PlaylistAddSearchQuery = "";
        _suppressPlaylistAddSearchRefresh = false;
        CollectionAlbums.Clear();
        RelatedSongs.Clear();
        SongDetailSongs.Clear();
        SelectedSong = null;
        CurrentPlaylistId = 0;
        CurrentAlbumId = 0;
        CollectionAlbumStory = "";
        CollectionPublicationLabel = "";
        CollectionShareUrl = "https://www.fenveria.example/";
        NotifyCollectionCounts();
    }

    /// <summary>
    /// Appends a fresh revision value to every http or https cover and the member avatar, so images
    /// are requested again. Each known list is walked, and the avatar change is raised by hand
    /// because MemberAvatar only depends on Member.
    /// </summary>
    public void RefreshArtworkSources()
    {
        void RefreshSongs(IEnumerable<Song> songs, string value)
        {
            foreach (var song in songs)
            {
                song.Cover = RefreshArtworkUrl(song.Cover, value);
            }
        }

        // Milliseconds since the Unix epoch, so each call yields a new value.
        string revision = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString();
        RefreshSongs(Quick, revision);
        RefreshSongs(Popular, revision);
        RefreshSongs(NewReleases, revision);
        RefreshSongs(Recent, revision);
        RefreshSongs(SearchResults, revision);
        RefreshSongs(CollectionSongs, revision);
        RefreshSongs(LibraryLiked, revision);
        RefreshSongs(LibraryRecent, revision);
        RefreshSongs(FilteredLibraryLiked, revision);
        RefreshSongs(FilteredLibraryRecent, revision);
        RefreshSongs(RelatedSongs, revision);
        RefreshSongs(SongDetailSongs, revision);

        foreach (var album in Albums.Concat(SearchAlbums).Concat(CollectionAlbums))
        {
            album.Cover = RefreshArtworkUrl(album.Cover, revision);
        }

        foreach (var artist in Artists.Concat(SearchArtists))
        {
            artist.Cover = RefreshArtworkUrl(artist.Cover, revision);
        }

        foreach (var playlist in Playlists.Concat(SearchPlaylists).Concat(FilteredLibraryPlaylists))
        {
            playlist.Cover = RefreshArtworkUrl(playlist.Cover, revision);
        }

        if (Member is not null)
        {
            Member.Avatar = RefreshArtworkUrl(Member.Avatar, revision);
            OnPropertyChanged(nameof(MemberAvatar));
        }
    }

    /// <summary>
    /// Non-web values such as app asset paths or null come back unchanged. Otherwise any earlier
    /// refresh parameter is dropped before the new one is added, so repeated calls do not pile up;
    /// e.g. query a=1&amp;bgm_artwork_refresh=5 with revision 9 becomes
    /// a=1&amp;bgm_artwork_refresh=9.
    /// </summary>
    private static string RefreshArtworkUrl(string? value, string revision)
    {
        if (!Uri.TryCreate(value, UriKind.Absolute, out var uri) ||
            (uri.Scheme != Uri.UriSchemeHttps && uri.Scheme != Uri.UriSchemeHttp))
        {
            return value!;
        }
        var builder = new UriBuilder(uri);
        var parameters = builder.Query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries)
            .Where(parameter => !parameter.StartsWith(
                "bgm_artwork_refresh=", StringComparison.OrdinalIgnoreCase));
        builder.Query = string.Join(
            "&",
            parameters.Append("bgm_artwork_refresh=" + Uri.EscapeDataString(revision)));
        return builder.Uri.AbsoluteUri;
    }

    /// <summary>
    /// Local sign-out state is cleared after BusyAsync returns whether or not the server call
    /// succeeded, and the filtered library lists are rebuilt empty.
    /// </summary>
    public async Task LogoutAsync()
    {
        await BusyAsync(async () => await _api.LogoutAsync());
        Member = null;
        Playlists.Clear();
        LibraryLiked.Clear();
        LibraryRecent.Clear();
        ApplyLibraryFilter();
        WelcomeText = "เพลงทั้งหมดที่คุณอยากฟัง";
        CurrentPage = ListenerPage.Home;
        StatusMessage = "ออกจากระบบแล้ว";
    }

    /// <summary>
    /// Applies the preferences the server sends back, not the argument, and passes them to the
    /// player before re-marking rows for the compact setting.
    /// </summary>
    public async Task SavePreferencesAsync(ListenerPreferences preferences)
    {
        if (Member is null) { CurrentPage = ListenerPage.Login; return; }
        await BusyAsync(async () =>
        {
            var result = await _api.UpdatePreferencesAsync(preferences);
            if (!result.Ok) throw new InvalidOperationException(result.Message);
            Preferences = result.Preferences;
            Player.ConfigurePreferences(Preferences);
            SyncSongPlaybackState();
            StatusMessage = "บันทึกการตั้งค่าแล้ว";
        });
    }

    /// <summary>
    /// The same song can exist as separate objects in several lists, so every known item with that
    /// Id gets the new liked state.
    /// </summary>
    public async Task ToggleLikeAsync(Song song)
    {
        if (Member is null) { CurrentPage = ListenerPage.Login; return; }
        await BusyAsync(async () =>
        {
            var result = await _api.ToggleLikeAsync(song.Id);
            if (!result.Ok) throw new InvalidOperationException(result.Message);
            foreach (var item in AllKnownSongs().Where(item => item.Id == song.Id)) item.Liked = result.Liked;
            StatusMessage = result.Liked ? "เพิ่มในเพลงที่ถูกใจแล้ว" : "นำออกจากเพลงที่ถูกใจแล้ว";
        });
    }

    /// <summary>
    /// Returns the created playlist or null on failure; it is put first in Playlists and the
    /// filtered view rebuilt.
    /// </summary>
    public async Task<Playlist?> CreatePlaylistAsync(string name)
    {
        if (Member is null) { CurrentPage = ListenerPage.Login; return null; }
        Playlist? playlist = null;
        await BusyAsync(async () =>
        {
            var result = await _api.CreatePlaylistAsync(name.Trim());
            if (!result.Ok || result.Playlist is null) throw new InvalidOperationException(result.Message);
            playlist = result.Playlist;
            Playlists.Insert(0, result.Playlist);
            ApplyLibraryFilter();
            StatusMessage = "สร้างเพลย์ลิสต์แล้ว";
        });
        return playlist;
    }

    public async Task AddToPlaylistAsync(Playlist playlist, Song song)
    {
        if (Member is null) { CurrentPage = ListenerPage.Login; return; }
        await BusyAsync(async () =>
        {
            var result = await _api.AddToPlaylistAsync(playlist.Id, song.Id);
            if (!result.Ok) throw new InvalidOperationException(result.Message);
            // The server reports whether the song was newly added; false means it was already in
            // the playlist.
            StatusMessage = result.Added ? "เพิ่มเพลงไปยัง " + playlist.Title + " แล้ว" : "เพลงนี้อยู่ในเพลย์ลิสต์แล้ว";
        });
    }

    /// <summary>
    /// The playlist id is captured before the await so that if the user navigates away during the
    /// call, the local list of a different playlist is not changed.
    /// </summary>
    public async Task AddToCurrentPlaylistAsync(Song song)
    {
        if (Member is null) { CurrentPage = ListenerPage.Login; return; }
        int playlistId = CurrentPlaylistId;
        if (playlistId < 1) return;
        bool added = false;
        await BusyAsync(async () =>
        {
            var result = await _api.AddToPlaylistAsync(playlistId, song.Id);
            if (!result.Ok) throw new InvalidOperationException(result.Message);
            // The song is appended locally only when the server added it, the same playlist is
            // still open and it is not already listed; it is numbered after the last track and
            // removed from the candidates.
            if (result.Added && CurrentPlaylistId == playlistId &&
                CollectionSongs.All(item => item.Id != song.Id))
            {
                song.TrackNumber = CollectionSongs.Count + 1;
                CollectionSongs.Add(song);
                PlaylistAddSearchResults.Remove(song);
                CollectionSubtitle = $"{MemberName} • {CollectionSongs.Count} เพลง";
                UpdatePlaylistTrackCount(playlistId, 1);
                SyncSongPlaybackState();
                NotifyCollectionCounts();
                NotifyPlaylistAddSearchState();
                added = true;
            }
            StatusMessage = result.Added ? $"เพิ่ม {song.Title} ลงใน {CollectionTitle} แล้ว" : "เพลงนี้อยู่ในเพลย์ลิสต์แล้ว";
        });
        // When nothing was added locally, the candidates are fetched again so the add-songs list
        // reflects the playlist's actual contents.
        if (!added && CurrentPlaylistId == playlistId)
            await RefreshPlaylistAddSearchAsync(immediate: true);
    }

    public async Task AddAlbumToPlaylistAsync(Playlist playlist, int albumId)
    {
        if (Member is null) { CurrentPage = ListenerPage.Login; return; }
        await BusyAsync(async () =>
        {
            var result = await _api.AddAlbumToPlaylistAsync(playlist.Id, albumId);
            if (!result.Ok) throw new InvalidOperationException(result.Message);
            // Added here is a count of songs; zero means every album track was already in the
            // playlist.
            StatusMessage = result.Added > 0
                ? $"เพิ่ม {result.Added} เพลงไปยัง {playlist.Title} แล้ว"
                : "เพลงทั้งหมดอยู่ในเพลย์ลิสต์นี้แล้ว";
        });
    }

    /// <summary>
    /// After a successful removal the remaining tracks are renumbered and the playlist's track
    /// count lowered by one; the candidate list is refreshed so the removed song can appear again.
    /// </summary>
    public async Task RemoveFromCurrentPlaylistAsync(Song song)
    {
        if (CurrentPlaylistId < 1) return;
        int playlistId = CurrentPlaylistId;
        bool removed = false;
        await BusyAsync(async () =>
        {
            var result = await _api.RemoveFromPlaylistAsync(playlistId, song.Id);
            if (!result.Ok) throw new InvalidOperationException(result.Message);
            CollectionSongs.Remove(song);
            RenumberCollectionSongs();
            CollectionSubtitle = $"{MemberName} • {CollectionSongs.Count} เพลง";
            UpdatePlaylistTrackCount(playlistId, -1);
            StatusMessage = result.Message;
            removed = true;
        });
        if (removed && CurrentPlaylistId == playlistId)
            await RefreshPlaylistAddSearchAsync(immediate: true);
    }

    public async Task<bool> UpdateCurrentPlaylistAsync(string name, string description)
    {
        if (CurrentPlaylistId < 1) return false;
        int playlistId = CurrentPlaylistId;
        bool succeeded = false;
        await BusyAsync(async () =>
        {
            var result = await _api.UpdatePlaylistAsync(playlistId, name.Trim(), description.Trim());
            if (!result.Ok) throw new InvalidOperationException(result.Message);
            // The header is updated only if the user is still on this playlist; the library entry
            // is updated either way.
            if (CurrentPlaylistId == playlistId) (CollectionTitle, CollectionDescription) = (name.Trim(), description.Trim());
            var index = Playlists.ToList().FindIndex(item => item.Id == playlistId);
            if (index >= 0)
            {
                var original = Playlists[index];
                // The library entry is swapped for a new Playlist rather than edited, so the
                // collection's indexer set raises a replace notification for the row.
                Playlists[index] = new Playlist
                {
                    Id = original.Id,
                    Title = name.Trim(),
                    Description = description.Trim(),
                    Cover = original.Cover,
                    Tracks = original.Tracks
                };
                ApplyLibraryFilter();
            }
            StatusMessage = result.Message;
            succeeded = true;
        });
        return succeeded;
    }

    /// <summary>
    /// Same flow as UpdateCurrentPlaylistAsync, for the cover image returned by the server.
    /// </summary>
    public async Task<bool> UpdateCurrentPlaylistCoverAsync(string filePath)
    {
        if (CurrentPlaylistId < 1) return false;
        int playlistId = CurrentPlaylistId;
        bool succeeded = false;
        await BusyAsync(async () =>
        {
            var result = await _api.UploadPlaylistCoverAsync(playlistId, filePath);
            if (!result.Ok) throw new InvalidOperationException(result.Message);
            if (CurrentPlaylistId == playlistId) CollectionCover = result.Cover;
            var index = Playlists.ToList().FindIndex(item => item.Id == playlistId);
            if (index >= 0)
            {
                var original = Playlists[index];
                Playlists[index] = new Playlist { Id = original.Id, Title = original.Title, Description = original.Description, Cover = result.Cover, Tracks = original.Tracks };
                ApplyLibraryFilter();
            }
            StatusMessage = result.Message;
            succeeded = true;
        });
        return succeeded;
    }

    /// <summary>
    /// After deletion the local entry is removed and the page returns to the library; setting
    /// CurrentPlaylistId to 0 also clears the add-songs search through its change hook.
    /// </summary>
    public async Task<bool> DeleteCurrentPlaylistAsync()
    {
        if (CurrentPlaylistId < 1) return false;
        int id = CurrentPlaylistId;
        bool succeeded = false;
        await BusyAsync(async () =>
        {
            var result = await _api.DeletePlaylistAsync(id);
            if (!result.Ok) throw new InvalidOperationException(result.Message);
            var playlist = Playlists.FirstOrDefault(item => item.Id == id);
            if (playlist is not null) Playlists.Remove(playlist);
            ApplyLibraryFilter();
            CurrentPlaylistId = 0;
            CurrentPage = ListenerPage.Library;
            StatusMessage = result.Message;
            succeeded = true;
        });
        return succeeded;
    }

    /// <summary>
    /// An empty trimmed query copies each full list; otherwise items match when any listed field
    /// contains the query, ignoring case under the current culture.
    /// </summary>
    void ApplyLibraryFilter()
    {
        string query = LibrarySearchQuery.Trim();
        Replace(FilteredLibraryPlaylists, query.Length == 0 ? Playlists : Playlists.Where(item =>
            Contains(item.Title, query) || Contains(item.Description, query)));
        Replace(FilteredLibraryLiked, query.Length == 0 ? LibraryLiked : LibraryLiked.Where(item =>
            Contains(item.Title, query) || Contains(item.Artist, query) || Contains(item.Album, query)));
        Replace(FilteredLibraryRecent, query.Length == 0 ? LibraryRecent : LibraryRecent.Where(item =>
            Contains(item.Title, query) || Contains(item.Artist, query) || Contains(item.Album, query)));
    }

    /// <summary>
    /// Rejects a response that is not Ok before touching any list. The player receives the new
    /// preferences, rows are re-marked, and a first history entry is recorded only when history is
    /// still empty.
    /// </summary>
    void ApplyBootstrap(BootstrapData data)
    {
        if (!data.Ok) throw new InvalidOperationException("โหลดข้อมูลจากเซิร์ฟเวอร์ไม่สำเร็จ");
        Replace(Quick, data.Home.Quick);
        Replace(Popular, data.Home.Popular);
        Replace(NewReleases, data.Home.NewReleases);
        Replace(Recent, data.Home.Recent);
        Replace(Albums, data.Home.Albums);
        Replace(Artists, data.Home.Artists);
        Replace(Playlists, data.Playlists);
        Member = data.Member;
        Preferences = data.Preferences;
        Player.ConfigurePreferences(Preferences);
        WelcomeText = Member is null ? "เพลงทั้งหมดที่คุณอยากฟัง" : "ยินดีต้อนรับ " + Member.DisplayName;
        SyncSongPlaybackState();
        NotifyCollectionCounts();
        ApplyLibraryFilter();
        if (_history.Count == 0) RecordNavigation();
    }

    /// <summary>
    /// Needs an Ok response, a member and an auth status of "authenticated" (case-insensitive);
    /// anything else throws a sign-in error.
    /// </summary>
    private static void EnsureAuthenticated(BootstrapData data)
    {
        if (!data.Ok ||
            data.Member is null ||
            !string.Equals(data.AuthStatus, "authenticated", StringComparison.OrdinalIgnoreCase))
        {
            throw new InvalidOperationException("ยืนยันตัวตนสำเร็จ แต่โปรแกรมยังโหลดบัญชีสมาชิกไม่ได้ กรุณาลองเข้าสู่ระบบใหม่");
        }
    }

    public void AddSongToQueue(Song song, bool playNext = false)
    {
        // The player reports whether the song was queued; false means it was already in the queue.
        bool added = Player.AddToQueue(song, playNext);
        StatusMessage = added
            ? (playNext ? "เพิ่มเป็นเพลงถัดไปแล้ว" : "เพิ่มเพลงเข้าคิวแล้ว")
            : "เพลงนี้อยู่ในคิวแล้ว";
    }

    /// <summary>
    /// The index moves before the entry is replayed; NavigateHistoryAsync suppresses recording, so
    /// the replayed load does not add an entry.
    /// </summary>
    public async Task GoBackAsync()
    {
        if (!CanGoBack) return;
        _historyIndex--;
        await NavigateHistoryAsync(_history[_historyIndex]);
        NotifyHistoryState();
    }

    public async Task GoForwardAsync()
    {
        if (!CanGoForward) return;
        _historyIndex++;
        await NavigateHistoryAsync(_history[_historyIndex]);
        NotifyHistoryState();
    }

    /// <summary>
    /// Pushes a snapshot of the navigation state unless a history replay is running. Records
    /// compare by value, so a snapshot equal to the current entry is ignored; this lets both the
    /// page-change hook and the loads call this without doubling entries.
    /// </summary>
    void RecordNavigation()
    {
        if (_isHistoryNavigation) return;
        var entry = new NavigationEntry(
            CurrentPage,
            CurrentPlaylistId,
            CurrentAlbumId,
            CollectionShareUrl,
            SearchQuery,
            SearchFilter,
            LibrarySection);
        if (_historyIndex >= 0 && _history[_historyIndex] == entry) return;
        // Recording after going back discards the forward entries, as a browser does.
        if (_historyIndex < _history.Count - 1)
            _history.RemoveRange(_historyIndex + 1, _history.Count - _historyIndex - 1);
        _history.Add(entry);
        // At 61 entries the oldest is removed, and the index then points at the last of 60.
        if (_history.Count > 60) _history.RemoveAt(0);
        _historyIndex = _history.Count - 1;
        NotifyHistoryState();
    }

    /// <summary>
    /// Replays an entry by loading its page again from the server; the flag is reset in finally so
    /// a failed load does not leave recording switched off.
    /// </summary>
    async Task NavigateHistoryAsync(NavigationEntry entry)
    {
        _isHistoryNavigation = true;
        try
        {
            switch (entry.Page)
            {
                case ListenerPage.Home:
                    CurrentPage = ListenerPage.Home;
                    break;
                case ListenerPage.Search:
                    SearchQuery = entry.Search;
                    await SearchAsync(entry.Filter);
                    break;
                case ListenerPage.AllSongs:
                    await LoadAllSongsAsync();
                    break;
                case ListenerPage.Library:
                    await LoadLibraryAsync(entry.LibrarySection);
                    break;
                case ListenerPage.Settings:
                    CurrentPage = Member is null ? ListenerPage.Login : ListenerPage.Settings;
                    break;
                case ListenerPage.Profile:
                    await LoadProfileAsync();
                    break;
                case ListenerPage.Login:
                    CurrentPage = ListenerPage.Login;
                    break;
                case ListenerPage.Register:
                    CurrentPage = ListenerPage.Register;
                    break;
                case ListenerPage.Notifications:
                    await LoadNotificationsAsync();
                    break;
                case ListenerPage.Collection:
                    // Collection entries are told apart in order: playlist id, album id with an
                    // album share URL, a song id read from the share URL, an artist name read from
                    // it, and otherwise home.
                    if (entry.PlaylistId > 0)
                        await LoadPlaylistAsync(entry.PlaylistId);
                    else if (entry.AlbumId > 0 && entry.ShareUrl.Contains("album.php", StringComparison.OrdinalIgnoreCase))
                        await LoadAlbumAsync(entry.AlbumId);
                    else if (TryUrlValue(entry.ShareUrl, "song.php", "id", out var songIdText) && int.TryParse(songIdText, out var songId))
                        await LoadSongAsync(songId);
                    else if (TryUrlValue(entry.ShareUrl, "artist.php", "name", out var artist))
                        await LoadArtistAsync(artist);
                    else
                        CurrentPage = ListenerPage.Home;
                    break;
                default:
                    break;
            }
        }
        finally
        {
            _isHistoryNavigation = false;
        }
    }

    /// <summary>
    /// Returns a non-blank query value from a URL whose path ends with the given page name,
    /// matching the key case-insensitively and turning '+' into spaces. Example: a song.php URL
    /// with query id=42 and key id gives "42"; a missing key or blank value returns false.
    /// </summary>
    static bool TryUrlValue(string url, string page, string key, out string value)
    {
        value = "";
        if (!Uri.TryCreate(url, UriKind.Absolute, out var uri) ||
            !uri.AbsolutePath.EndsWith(page, StringComparison.OrdinalIgnoreCase))
            return false;
        foreach (var pair in uri.Query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries))
        {
            var parts = pair.Split('=', 2);
            if (parts.Length != 2) continue;
            if (Uri.UnescapeDataString(parts[0]).Equals(key, StringComparison.OrdinalIgnoreCase))
            {
                value = Uri.UnescapeDataString(parts[1].Replace('+', ' '));
                return !string.IsNullOrWhiteSpace(value);
            }
        }
        return false;
    }

    void NotifyHistoryState()
    {
        OnPropertyChanged(nameof(CanGoBack));
        OnPropertyChanged(nameof(CanGoForward));
    }

    /// <summary>
    /// Shared path for all-songs, album, artist and playlist pages: sets the header, clears
    /// song-detail state and numbers the songs. Album story and publication label are kept only
    /// when an album id is given.
    /// </summary>
    async Task LoadCollectionAsync(
        Func<Task<CollectionData>> loader,
        ListenerPage target,
        int playlistId = 0,
        int albumId = 0,
        string shareUrl = "https://www.fenveria.example/")
    {
        await BusyAsync(async () =>
        {
            var data = await loader();
            CollectionTitle = data.Title;
            CollectionSubtitle = data.Subtitle;
            CollectionDescription = data.Description;
            CollectionAlbumStory = albumId > 0 ? (data.AlbumStory ?? "").Trim() : "";
            CollectionPublicationLabel = albumId > 0 ? data.Publication?.Label?.Trim() ?? "" : "";
            CollectionCover = string.IsNullOrWhiteSpace(data.Cover) ? "ms-appx:///Assets/BrandIcon.png" : data.Cover;
            SelectedSong = null;
            SongDetailSongs.Clear();
            RelatedSongs.Clear();
            ReplaceCollectionSongs(data.Songs);
            Replace(CollectionAlbums, data.Albums);
            CurrentPlaylistId = playlistId;
            CurrentAlbumId = albumId;
            CollectionShareUrl = shareUrl;
            CurrentPage = target;
            SyncSongPlaybackState();
            NotifyCollectionCounts();
            // When the page value does not change (one collection to another), the page hook does
            // not fire, so this call records the new entry.
            RecordNavigation();
        });
    }

    void ApplyNotifications(NotificationsData data)
    {
        Replace(Notifications, data.Notifications);
        UnreadNotifications = data.Unread;
    }

    /// <summary>
    /// Wraps a server action: sets IsLoading and clears both messages first. Cancellation through
    /// the given token is ignored; any other exception clears the status and becomes ErrorMessage.
    /// IsLoading is reset in finally, even on failure.
    /// </summary>
    async Task BusyAsync(Func<Task> action, CancellationToken token = default)
    {
        IsLoading = true; ErrorMessage = ""; StatusMessage = "";
        try { await action(); }
        catch (OperationCanceledException) when (token.IsCancellationRequested) { }
        catch (Exception error) { StatusMessage = ""; ErrorMessage = error.Message; }
        finally { IsLoading = false; }
    }

    void ClearMessages()
    {
        ErrorMessage = "";
        StatusMessage = "";
    }

    public void DismissError()
    {
        ErrorMessage = "";
    }

    public void DismissStatus()
    {
        StatusMessage = "";
    }

    /// <summary>
    /// Every list a Song may appear in, with repeats removed by the Song type's equality, used to
    /// push play state and like changes onto each visible copy.
    /// </summary>
    IEnumerable<Song> AllKnownSongs() => Quick.Concat(Popular).Concat(NewReleases).Concat(Recent)
        .Concat(SearchResults).Concat(CollectionSongs).Concat(PlaylistAddSearchResults)
        .Concat(LibraryLiked).Concat(LibraryRecent).Concat(SongDetailSongs).Concat(RelatedSongs).Distinct();
    IEnumerable<Album> AllKnownAlbums() => Albums.Concat(SearchAlbums).Concat(CollectionAlbums).Distinct();
    IEnumerable<Artist> AllKnownArtists() => Artists.Concat(SearchArtists).Distinct();

    /// <summary>
    /// Marks the playing song by Id, its album by the song's AlbumId and its artist by trimmed,
    /// case-insensitive name. With no current song the active ids are 0, so nothing is marked; the
    /// compact-row setting is also reapplied to every song.
    /// </summary>
    void SyncSongPlaybackState()
    {
        int activeId = Player.CurrentSong?.Id ?? 0;
        foreach (var song in AllKnownSongs())
        {
            song.SetPlaybackState(activeId > 0 && song.Id == activeId, Player.IsPlaying);
            song.SetCompactMode(Preferences.CompactLibrary == "1");
        }
        int activeAlbumId = Player.CurrentSong?.AlbumId ?? 0;
        foreach (var album in AllKnownAlbums())
            album.SetPlaybackState(activeAlbumId > 0 && album.Id == activeAlbumId, Player.IsPlaying);
        string artistName = Player.CurrentSong?.Artist?.Trim() ?? "";
        foreach (var artist in AllKnownArtists())
            artist.SetPlaybackState(
                !string.IsNullOrWhiteSpace(artistName) &&
                string.Equals(artist.Name.Trim(), artistName, StringComparison.OrdinalIgnoreCase),
                Player.IsPlaying);
        foreach (var suggestion in SearchSuggestions)
        {
            suggestion.SetPlaybackState(
                suggestion.Song is not null && suggestion.Song.Id == activeId,
                Player.IsPlaying);
        }
        OnPropertyChanged(nameof(PopularPlayGlyph));
        OnPropertyChanged(nameof(CollectionPlayGlyph));
    }

    void NotifyCollectionCounts()
    {
        OnPropertyChanged(nameof(HasSearchSongs));
        OnPropertyChanged(nameof(IsSearchVisible));
        OnPropertyChanged(nameof(HasSearchAlbums));
        OnPropertyChanged(nameof(HasSearchArtists));
        OnPropertyChanged(nameof(HasSearchPlaylists));
        OnPropertyChanged(nameof(HasRecent));
        NotifyPlaylistAddSearchState();
    }

    public void TogglePlaylistAddSection()
    {
        IsPlaylistAddSectionExpanded = !IsPlaylistAddSectionExpanded;
    }

    /// <summary>
    /// Looks up songs to add to the open playlist. Each call cancels the previous lookup, waits 180
    /// ms unless immediate so quick typing sends one request, and rechecks after the await that the
    /// same playlist is still open before writing results.
    /// </summary>
    public async Task RefreshPlaylistAddSearchAsync(bool immediate = false)
    {
        _playlistAddSearchCancellation?.Cancel();
        _playlistAddSearchCancellation?.Dispose();
        _playlistAddSearchCancellation = new CancellationTokenSource();
        var cancellation = _playlistAddSearchCancellation;
        var token = cancellation.Token;
        int playlistId = CurrentPlaylistId;
        string query = PlaylistAddSearchQuery.Trim();
        // With no playlist open the call stops here after only cancelling the previous lookup.
        if (playlistId < 1 || !IsPlaylistCollection)
            return;

        try
        {
            IsPlaylistAddSearchLoading = true;
            if (!immediate)
                await Task.Delay(180, token);
            var result = await _api.SearchAsync(query, "songs", token);
            token.ThrowIfCancellationRequested();
            if (CurrentPlaylistId != playlistId || !IsPlaylistCollection)
                return;

            var existingIds = CollectionSongs.Select(song => song.Id).ToHashSet();
            // Songs already in the playlist are skipped; a blank query keeps up to 12 suggestions
            // and a typed query up to 100 results.
            Replace(
                PlaylistAddSearchResults,
                result.Songs
                    .Where(song => !existingIds.Contains(song.Id))
                    .Take(query.Length == 0 ? 12 : 100));
            SyncSongPlaybackState();
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested)
        {
            // A newer keystroke superseded this lookup, so its progress state must be left untouched.
        }
        catch (Exception error)
        {
            // An error is shown only if the failing lookup's playlist is still open.
            if (CurrentPlaylistId == playlistId)
                ErrorMessage = error.Message;
        }
        finally
        {
            // Only the latest lookup clears the loading flag, so a superseded one cannot hide a
            // newer lookup's progress.
            if (ReferenceEquals(_playlistAddSearchCancellation, cancellation))
            {
                IsPlaylistAddSearchLoading = false;
            }
        }
        NotifyPlaylistAddSearchState();
    }

    void NotifyPlaylistAddSearchState()
    {
        OnPropertyChanged(nameof(HasPlaylistAddSearchResults));
        OnPropertyChanged(nameof(IsPlaylistAddSearchEmpty));
        OnPropertyChanged(nameof(PlaylistAddSearchStatusText));
    }

    /// <summary>
    /// Changes the track count of one library playlist by replacing its entry, clamped at zero;
    /// e.g. 0 tracks with delta -1 stays 0. Unknown ids are ignored.
    /// </summary>
    void UpdatePlaylistTrackCount(int playlistId, int delta)
    {
        var index = Playlists.ToList().FindIndex(item => item.Id == playlistId);
        if (index < 0)
            return;

        var original = Playlists[index];
        Playlists[index] = new Playlist
        {
            Id = original.Id,
            Title = original.Title,
            Description = original.Description,
            Cover = original.Cover,
            Tracks = Math.Max(0, original.Tracks + delta)
        };
        ApplyLibraryFilter();
    }

    void RenumberCollectionSongs()
    {
        int number = 1;
        foreach (var song in CollectionSongs)
            song.TrackNumber = number++;
        NotifyCollectionCounts();
    }

    /// <summary>
    /// Returns false for a null or blank value; otherwise a current-culture, case-insensitive
    /// substring test.
    /// </summary>
    internal static bool Contains(string? value, string query)
        => !string.IsNullOrWhiteSpace(value) && value.Contains(query, StringComparison.CurrentCultureIgnoreCase);
    /// <summary>
    /// Uses the batched ReplaceAll when the target is a RangeObservableCollection, otherwise clears
    /// and adds one item at a time.
    /// </summary>
    static void Replace<T>(ObservableCollection<T> target, IEnumerable<T> values)
    {
        if (target is RangeObservableCollection<T> batched)
        {
            batched.ReplaceAll(values);
            return;
        }

        target.Clear();
        foreach (var value in values) target.Add(value);
    }

    void ReplaceCollectionSongs(IEnumerable<Song> values)
    {
        // The input is materialized once so numbering and replacing walk the same items, even if a
        // lazy query was passed.
        var songs = values as IReadOnlyCollection<Song> ?? values.ToArray();
        int number = 1;
        foreach (var song in songs) song.TrackNumber = number++;
        Replace(CollectionSongs, songs);
        NotifyPlaylistAddSearchState();
    }

    /// <summary>
    /// The CommunityToolkit source generator calls these partial hooks after the matching property
    /// changes value; each raises the computed properties that read it.
    /// </summary>
    partial void OnErrorMessageChanged(string value)
    {
        OnPropertyChanged(nameof(HasError));
    }

    partial void OnStatusMessageChanged(string value)
    {
        OnPropertyChanged(nameof(HasStatus));
    }

    /// <summary>
    /// Every page flag and page-dependent collection flag reads CurrentPage, so all are raised here
    /// before the change is recorded in history.
    /// </summary>
    partial void OnCurrentPageChanged(ListenerPage value)
    {
        OnPropertyChanged(nameof(IsHomePage));
        OnPropertyChanged(nameof(IsSearchPage));
        OnPropertyChanged(nameof(IsAllSongsPage));
        OnPropertyChanged(nameof(IsCollectionPage));
        OnPropertyChanged(nameof(IsLibraryPage));
        OnPropertyChanged(nameof(IsSettingsPage));
        OnPropertyChanged(nameof(IsProfilePage));
        OnPropertyChanged(nameof(IsLoginPage));
        OnPropertyChanged(nameof(IsRegisterPage));
        OnPropertyChanged(nameof(IsNotificationsPage));
        OnPropertyChanged(nameof(IsSearchVisible));
        OnPropertyChanged(nameof(IsPlaylistCollection));
        OnPropertyChanged(nameof(IsSongCollection));
        OnPropertyChanged(nameof(IsAlbumCollection));
        OnPropertyChanged(nameof(HasAlbumStory));
        NotifyPublicationDate();
        OnPropertyChanged(nameof(IsNonAlbumCollection));
        OnPropertyChanged(nameof(IsStandardCollection));
        OnPropertyChanged(nameof(IsLibraryPlaylists));
        OnPropertyChanged(nameof(IsLibraryLiked));
        OnPropertyChanged(nameof(IsLibraryRecent));
        NotifyPlaylistAddSearchState();
        RecordNavigation();
    }

    partial void OnMemberChanged(Member? value)
    {
        OnPropertyChanged(nameof(IsAuthenticated));
        OnPropertyChanged(nameof(MemberName));
        OnPropertyChanged(nameof(MemberSubtitle));
        OnPropertyChanged(nameof(MemberInitial));
        OnPropertyChanged(nameof(MemberAvatar));
    }

    partial void OnPreferencesChanged(ListenerPreferences value)
    {
        OnPropertyChanged(nameof(MotionEnabled));
    }

    partial void OnCollectionAlbumStoryChanged(string value)
    {
        OnPropertyChanged(nameof(HasAlbumStory));
    }

    partial void OnCollectionPublicationLabelChanged(string value)
    {
        NotifyPublicationDate();
    }

    partial void OnUnreadNotificationsChanged(int value)
    {
        OnPropertyChanged(nameof(HasUnreadNotifications));
    }

    /// <summary>
    /// Leaving a playlist (value 0 or less) cancels its pending lookup, drops the candidates and
    /// empties the query under the suppression flag, so no lookup starts for the empty text.
    /// </summary>
    partial void OnCurrentPlaylistIdChanged(int value)
    {
        OnPropertyChanged(nameof(IsPlaylistCollection));
        OnPropertyChanged(nameof(IsAlbumCollection));
        OnPropertyChanged(nameof(HasAlbumStory));
        NotifyPublicationDate();
        OnPropertyChanged(nameof(IsNonAlbumCollection));
        if (value <= 0)
        {
            _playlistAddSearchCancellation?.Cancel();
            PlaylistAddSearchResults.Clear();
            if (PlaylistAddSearchQuery.Length > 0)
            {
                _suppressPlaylistAddSearchRefresh = true;
                PlaylistAddSearchQuery = "";
                _suppressPlaylistAddSearchRefresh = false;
            }
        }
        NotifyPlaylistAddSearchState();
    }

    partial void OnCurrentAlbumIdChanged(int value)
    {
        OnPropertyChanged(nameof(IsAlbumCollection));
        OnPropertyChanged(nameof(HasAlbumStory));
        NotifyPublicationDate();
        OnPropertyChanged(nameof(IsNonAlbumCollection));
    }

    partial void OnLibrarySectionChanged(string value)
    {
        OnPropertyChanged(nameof(IsLibraryPlaylists));
        OnPropertyChanged(nameof(IsLibraryLiked));
        OnPropertyChanged(nameof(IsLibraryRecent));
    }

    partial void OnLibrarySearchQueryChanged(string value)
    {
        ApplyLibraryFilter();
    }

    /// <summary>
    /// User typing starts a debounced lookup without awaiting it; code-driven resets and
    /// non-playlist pages are skipped.
    /// </summary>
    partial void OnPlaylistAddSearchQueryChanged(string value)
    {
        OnPropertyChanged(nameof(HasPlaylistAddSearchQuery));
        OnPropertyChanged(nameof(PlaylistAddSearchStatusText));
        if (!_suppressPlaylistAddSearchRefresh && IsPlaylistCollection)
        {
            _ = RefreshPlaylistAddSearchAsync();
        }
    }

    partial void OnIsPlaylistAddSearchLoadingChanged(bool value)
    {
        NotifyPlaylistAddSearchState();
    }

    partial void OnIsPlaylistAddSectionExpandedChanged(bool value)
    {
        OnPropertyChanged(nameof(PlaylistAddToggleGlyph));
    }

    partial void OnSelectedSongChanged(Song? value)
    {
        OnPropertyChanged(nameof(IsSongCollection));
        OnPropertyChanged(nameof(IsAlbumCollection));
        OnPropertyChanged(nameof(HasAlbumStory));
        NotifyPublicationDate();
        OnPropertyChanged(nameof(IsNonAlbumCollection));
        OnPropertyChanged(nameof(IsStandardCollection));
    }

    /// <summary>
    /// A record, so RecordNavigation can compare entries by value; the share URL carries the data
    /// needed to rebuild song and artist pages.
    /// </summary>
    private sealed record NavigationEntry(
        ListenerPage Page,
        int PlaylistId,
        int AlbumId,
        string ShareUrl,
        string Search,
        string Filter,
        string LibrarySection);
}
