/*
 * Wraps a JSON web API and the site folder that holds it for a Windows music client. Each call
 * builds a request with CreateRequest and sends it through SendAsync, which turns error statuses
 * into HttpRequestException. For content responses, Normalize first makes media paths absolute,
 * then CacheArtworkAsync swaps them for local artwork paths, so it must run second because its
 * lookups use those absolute strings. CreateRequest reads the shared TokenStore on every request;
 * login, registration and a ready Google poll save a token, while logout and ClearSessionToken
 * erase it. Song audio is downloaded into a MediaCache folder that is trimmed in the background.
 */
using System.IO;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Text.Json;
using Windows.Storage;
using PelveLix.Models;

namespace PelveLix.Services;

public sealed class NativeApiClient
{
    /// <summary>
    /// A non-empty environment variable overrides the built-in endpoint; an unset or empty value
    /// falls back to the default URL.
    /// </summary>
    public static readonly string ApiUrl = Environment.GetEnvironmentVariable("FENVERIA_API_URL") is { Length: > 0 } url ? url : "https://www.fenveria.example/native_api.php";
    public const string DefaultCover = "ms-appx:///Assets/BrandIcon.png";
    /// <summary>
    /// Resolving "./" against the API URL drops the script file name, so a path like /dir/api.php
    /// becomes /dir/. Lyrics, PostSiteAsync, MediaUrl and the token host check all resolve or
    /// compare against this root.
    /// </summary>
    private static readonly Uri SiteRoot = new(new Uri(ApiUrl), "./");

    /// <summary>
    /// One client per instance is reused for every call, and each send is limited to 30 seconds.
    /// </summary>
    private readonly HttpClient _http = new() { Timeout = TimeSpan.FromSeconds(30) };
    /// <summary>
    /// Web defaults give camelCase names, so anonymous bodies such as new { playlistId } go out as
    /// "playlistId".
    /// </summary>
    private readonly JsonSerializerOptions _json = new(JsonSerializerDefaults.Web) { PropertyNameCaseInsensitive = true };
    private readonly TokenStore _tokens;
    /// <summary>
    /// Holds the artwork cache used by every CacheArtworkAsync overload and by the cover uploads.
    /// </summary>
    private readonly ArtworkCacheService _artwork = new();
    public NativeApiClient(TokenStore tokens)
    {
        _tokens = tokens;
        // These are added to the default headers once, so every request from this client carries
        // them, including the audio download and the listen submission.
        _http.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
        _http.DefaultRequestHeaders.UserAgent.ParseAdd("FenveRia-Windows/1.0");
    }

    /// <summary>
    /// CreateRequest reads the store on each call, so requests made after this go out without a
    /// token.
    /// </summary>
    public void ClearSessionToken() => _tokens.Clear();

    public async Task<BootstrapData> BootstrapAsync(CancellationToken token = default)
    {
        // The millisecond timestamp makes each URL unique, and noCache adds no-store headers, so a
        // cached home page is not reused.
        var data = Normalize(await GetAsync<BootstrapData>("bootstrap", new() { ["native_refresh"] = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString() }, token, noCache: true));
        await CacheArtworkAsync(data, token);
        return data;
    }

    public async Task<SearchData> SearchAsync(string query, string type = "all", CancellationToken token = default)
    {
        // GetAsync escapes the query and type values, so free text with spaces or ampersands is
        // safe to pass here.
        var data = Normalize(await GetAsync<SearchData>("search", new() { ["q"] = query, ["type"] = type }, token));
        await CacheArtworkAsync(data, token);
        return data;
    }
    /// <summary>
    /// Each one-line loader below runs the same pipeline: GET, then Normalize, then the
    /// CacheArtworkAsync overload chosen by the response type.
    /// </summary>
    public async Task<CollectionData> AlbumAsync(int id, CancellationToken token = default)
        => await CacheArtworkAsync(Normalize(await GetAsync<CollectionData>("album", new() { ["id"] = id.ToString() }, token)), token);
    public async Task<CollectionData> ArtistAsync(string name, CancellationToken token = default)
        => await CacheArtworkAsync(Normalize(await GetAsync<CollectionData>("artist", new() { ["name"] = name }, token)), token);
    public async Task<CollectionData> PlaylistAsync(int id, CancellationToken token = default)
        => await CacheArtworkAsync(Normalize(await GetAsync<CollectionData>("playlist", new() { ["id"] = id.ToString() }, token)), token);
    /// <summary>
    /// Passing null parameters produces a URL with only the action pair.
    /// </summary>
    public async Task<CollectionData> AllSongsAsync(CancellationToken token = default)
        => await CacheArtworkAsync(Normalize(await GetAsync<CollectionData>("all_songs", null, token)), token);

    public async Task<SongDetailData> SongAsync(int id, CancellationToken token = default)
        => await CacheArtworkAsync(Normalize(await GetAsync<SongDetailData>("song", new() { ["id"] = id.ToString() }, token)), token);

    public async Task<SongLyricsData> LyricsAsync(int id, CancellationToken token = default)
    {
        // Both checks run before any network call: ids below 1 are rejected, and a missing or
        // blank stored token raises an Unauthorized HttpRequestException, the same type a server
        // 401 produces in SendAsync.
        if (id < 1) throw new ArgumentOutOfRangeException(nameof(id));
        if (string.IsNullOrWhiteSpace(_tokens.Read()))
            throw new HttpRequestException("เข้าสู่ระบบเพื่อดูเนื้อเพลง (สำหรับสมาชิกเท่านั้น)", null, System.Net.HttpStatusCode.Unauthorized);
        // Lyrics come from a page beside the API script under SiteRoot rather than from an action,
        // and since that page is on the same host the token is attached.
        using var request = CreateRequest(HttpMethod.Get, new Uri(SiteRoot, $"song_lyrics.php?id={id}").ToString());
        request.Headers.CacheControl = new() { NoCache = true, NoStore = true };
        var response = await SendAsync<SongLyricsResponse>(request, token);
        // The response is rejected unless it is ok, echoes the requested id and carries non-null
        // text; a mismatched id such as 7 for a request for 5 throws.
        if (!response.Ok || response.SongId != id || response.Lyrics?.Text is null)
            throw new InvalidDataException("ข้อมูลเนื้อเพลงจากเซิร์ฟเวอร์ไม่ถูกต้อง");
        // The disabled flag sits on the outer response, so it is copied onto the lyrics object,
        // which is the only part returned.
        response.Lyrics.Disabled = response.Disabled;
        return response.Lyrics;
    }
    public async Task<LibraryData> LibraryAsync(CancellationToken token = default)
        => await CacheArtworkAsync(Normalize(await GetAsync<LibraryData>("library", null, token)), token);
    public async Task<ProfileData> ProfileAsync(CancellationToken token = default)
        => await CacheArtworkAsync(Normalize(await GetAsync<ProfileData>("profile", null, token)), token);
    public async Task<ProfileMutationData> UpdateProfileAsync(string displayName, string email, CancellationToken token = default)
        => await CacheArtworkAsync(Normalize(await PostAsync<ProfileMutationData>("profile_update", new { displayName, email }, token)), token);

    /// <summary>
    /// The result is returned without Normalize or caching, since no media fields are involved.
    /// </summary>
    public Task<ApiResult> UpdatePasswordAsync(string currentPassword, string newPassword, string confirmPassword, CancellationToken token = default)
        => PostAsync<ApiResult>("password_update", new { currentPassword, newPassword, confirmPassword }, token);

    public async Task<ProfileMutationData> UploadAvatarAsync(string filePath, CancellationToken token = default)
    {
        // The using declarations are disposed in reverse order: the file content first, then the
        // form, the file stream and the request.
        using var request = CreateRequest(HttpMethod.Post, $"{ApiUrl}?action=profile_avatar");
        await using var stream = File.OpenRead(filePath);
        using var content = new MultipartFormDataContent();
        using var file = new StreamContent(stream);
        // The part's MIME type comes from the file extension, so a file named .PNG is sent as
        // image/png and any unknown extension is sent as image/jpeg.
        file.Headers.ContentType = new(ImageContentType(filePath));
        content.Add(file, "avatar", Path.GetFileName(filePath));
        request.Content = content;
        return await CacheArtworkAsync(Normalize(await SendAsync<ProfileMutationData>(request, token)), token);
    }
    public async Task<LoginData> LoginAsync(string identity, string password, CancellationToken token = default)
    {
        // The client name combines the machine name with a platform suffix.
        var result = await PostAsync<LoginData>("login", new { identity, password, clientName = Environment.MachineName + " (Windows)" }, token);
        // The token is stored only when the server reports success and sends a non-blank token;
        // the result is returned either way so the caller can read Ok and the server's message.
        if (result.Ok && !string.IsNullOrWhiteSpace(result.Token)) _tokens.Save(result.Token);
        return result;
    }

    public async Task<LoginData> RegisterAsync(string username, string email, string displayName, string password, CancellationToken token = default)
    {
        var result = await PostAsync<LoginData>("register", new { username, email, displayName, password, clientName = Environment.MachineName + " (Windows)" }, token);
        if (result.Ok && !string.IsNullOrWhiteSpace(result.Token)) _tokens.Save(result.Token);
        return result;
    }

    /// <summary>
    /// No token is saved here; GooglePollAsync stores one once the poll reports the status "ready".
    /// </summary>
    public Task<GoogleLoginBeginData> GoogleBeginAsync(CancellationToken token = default)
        => PostAsync<GoogleLoginBeginData>("google_begin", new
        {
            clientName = Environment.MachineName + " (Windows)",
            deviceType = "windows_broker",
        }, token);

    public async Task<GoogleLoginPollData> GooglePollAsync(string pollToken, CancellationToken token = default)
    {
        var result = await PostAsync<GoogleLoginPollData>("google_poll", new { pollToken }, token);
        // Polls whose status is anything other than "ready" leave the stored token untouched, so
        // the caller keeps polling with the same poll token.
        if (result.Ok && result.Status == "ready" && !string.IsNullOrWhiteSpace(result.Token)) _tokens.Save(result.Token);
        return result;
    }

    public async Task LogoutAsync(CancellationToken token = default)
    {
        // The finally block clears the local token even when the server call fails, throws an
        // error status or is cancelled, and the original exception still propagates.
        try { await PostAsync<ApiResult>("logout", new { }, token); }
        finally { _tokens.Clear(); }
    }

    public async Task<LikeData> ToggleLikeAsync(int songId, CancellationToken token = default)
        => await PostAsync<LikeData>("toggle_like", new { songId }, token);

    public async Task<PlaylistMutationData> CreatePlaylistAsync(string name, CancellationToken token = default)
    {
        var result = await PostAsync<PlaylistMutationData>("create_playlist", new { name }, token);
        // The returned cover is made absolute and then replaced by its cached path; a missing
        // cover becomes DefaultCover.
        if (result.Playlist is not null) { result.Playlist.Cover = MediaUrl(result.Playlist.Cover); result.Playlist.Cover = await _artwork.CacheAsync(result.Playlist.Cover, token); }
        return result;
    }

    public async Task<PlaylistMutationData> AddToPlaylistAsync(int playlistId, int songId, CancellationToken token = default)
        => await PostAsync<PlaylistMutationData>("add_to_playlist", new { playlistId, songId }, token);

    public Task<PlaylistRemoveData> AddAlbumToPlaylistAsync(int playlistId, int albumId, CancellationToken token = default)
        => PostAsync<PlaylistRemoveData>("add_album_to_playlist", new { playlistId, albumId }, token);

    public Task<PlaylistRemoveData> RemoveFromPlaylistAsync(int playlistId, int songId, CancellationToken token = default)
        => PostAsync<PlaylistRemoveData>("remove_from_playlist", new { playlistId, songId }, token);

    public Task<ApiResult> UpdatePlaylistAsync(int playlistId, string name, string description, CancellationToken token = default)
        => PostAsync<ApiResult>("playlist_update", new { playlistId, name, description }, token);

    public async Task<PlaylistCoverData> UploadPlaylistCoverAsync(int playlistId, string filePath, CancellationToken token = default)
    {
        using var request = CreateRequest(HttpMethod.Post, $"{ApiUrl}?action=playlist_cover_update");
        await using var stream = File.OpenRead(filePath);
        using var content = new MultipartFormDataContent();
        // The playlist id travels as a plain form field next to the "cover" file part.
        content.Add(new StringContent(playlistId.ToString()), "playlistId");
        using var file = new StreamContent(stream);
        file.Headers.ContentType = new(ImageContentType(filePath));
        content.Add(file, "cover", Path.GetFileName(filePath));
        request.Content = content;
        var result = await SendAsync<PlaylistCoverData>(request, token);
        // MediaUrl turns a null or blank cover into DefaultCover before caching, so the caller
        // always gets a usable image path.
        result.Cover = MediaUrl(result.Cover);
        result.Cover = await _artwork.CacheAsync(result.Cover, token);
        return result;
    }

    public Task<ApiResult> DeletePlaylistAsync(int playlistId, CancellationToken token = default)
        => PostAsync<ApiResult>("playlist_delete", new { playlistId }, token);

    public async Task<PreferencesData> UpdatePreferencesAsync(ListenerPreferences preferences, CancellationToken token = default)
        => await PostAsync<PreferencesData>("preferences_update", new
        {
            autoplayNext = preferences.AutoplayNext,
            albumAutoplayMode = preferences.AlbumAutoplayMode,
            compactLibrary = preferences.CompactLibrary,
            showNowPlaying = preferences.ShowNowPlaying,
            reduceMotion = preferences.ReduceMotion,
            language = preferences.Language,
            audioQuality = preferences.AudioQuality
        }, token);

    public async Task<NotificationsData> NotificationsAsync(CancellationToken token = default)
        => await GetAsync<NotificationsData>("notifications", null, token);
    public async Task<NotificationsData> MarkNotificationReadAsync(int id, CancellationToken token = default)
        => await PostAsync<NotificationsData>("notification_read", new { id }, token);
    public async Task<NotificationsData> MarkAllNotificationsReadAsync(CancellationToken token = default)
        => await PostAsync<NotificationsData>("notifications_read_all", new { }, token);

    public Func<CancellationToken, Task<bool>> CreateListenSubmission(int songId, string playId, double listenedSeconds)
    {
        // The token is read now, not when the delegate runs, so a submission created before logout
        // still sends the old token.
        var listenerToken = _tokens.Read();
        return async cancellation =>
        {
            // This request is built directly rather than through CreateRequest; ApiUrl shares
            // SiteRoot's host, so attaching the token matches the host rule there.
            using var request = new HttpRequestMessage(HttpMethod.Post, $"{ApiUrl}?action=record_play");
            if (!string.IsNullOrWhiteSpace(listenerToken))
            {
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", listenerToken);
                request.Headers.TryAddWithoutValidation("X-Native-Token", listenerToken);
            }
            request.Content = JsonContent.Create(new { songId, playId, listenedSeconds, source = "windows" }, options: _json);
            // Reading as JsonElement avoids a typed model; an error status still throws from
            // SendAsync instead of returning false.
            var response = await SendAsync<JsonElement>(request, cancellation);
            // The delegate returns true only when both "ok" and "counted" are the JSON literal
            // true, so a missing property or a truthy string yields false.
            return response.TryGetProperty("ok", out var ok) && ok.ValueKind == JsonValueKind.True
                && response.TryGetProperty("counted", out var counted) && counted.ValueKind == JsonValueKind.True;
        };
    }

    public async Task<StorageFile> CacheSongAsync(Song song, CancellationToken token = default)
    {
        // Directory.CreateDirectory makes sure the data folder exists before StorageFolder opens
        // it; an existing MediaCache subfolder is reused.
        var cache = await (await StorageFolder.GetFolderFromPathAsync(Directory.CreateDirectory(App.DataFolder).FullName)).CreateFolderAsync("MediaCache", CreationCollisionOption.OpenIfExists);
        // The trailing dot in the prefix keeps ids apart: for song 42, "song-42.mp3" matches but
        // "song-420.mp3" does not, and partial ".download" files are ignored.
        static bool IsCachedSong(StorageFile file, int songId) => file.Name.StartsWith($"song-{songId}.", StringComparison.OrdinalIgnoreCase)
            && !file.Name.EndsWith(".download", StringComparison.OrdinalIgnoreCase);
        var cached = (await cache.GetFilesAsync()).FirstOrDefault(file => IsCachedSong(file, song.Id));
        // An empty file left from an earlier run is not reused; the song is downloaded again and
        // the later rename replaces it.
        if (cached is not null && (await cached.GetBasicPropertiesAsync()).Size > 0) return cached;

        // song.File was made absolute by Normalize, so the token is attached only if the audio is
        // on the site's host.
        using var request = CreateRequest(HttpMethod.Get, song.File);
        using var response = await _http.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token);
        response.EnsureSuccessStatusCode();
        // The extension follows the response MIME type, for example audio/x-wav becomes .wav, and
        // a missing or unknown type falls back to .mp3.
        var extension = response.Content.Headers.ContentType?.MediaType?.ToLowerInvariant() switch
        {
            "audio/mp4" => ".m4a", "audio/aac" => ".aac", "audio/flac" => ".flac",
            "audio/ogg" => ".ogg", "audio/wav" or "audio/x-wav" => ".wav", _ => ".mp3"
        };
        var finalName = $"song-{song.Id}{extension}";
        // Writing to a ".download" name means an interrupted download never matches IsCachedSong
        // or gets counted by the trim.
        var file = await cache.CreateFileAsync(finalName + ".download", CreationCollisionOption.ReplaceExisting);
        try
        {
            await using (var source = await response.Content.ReadAsStreamAsync(token))
            await using (var destination = await file.OpenStreamForWriteAsync())
            {
                // Truncating before the copy ensures the file holds only this response's bytes.
                destination.SetLength(0);
                await source.CopyToAsync(destination, token);
                await destination.FlushAsync(token);
                // A zero-byte body throws here, and the catch block below deletes the partial
                // file.
                if (destination.Length < 1) throw new InvalidDataException("ไฟล์เพลงที่ดาวน์โหลดไม่มีข้อมูล");
            }
            // The rename overwrites any earlier copy with the same final name, and the same
            // StorageFile object then refers to the renamed file.
            await file.RenameAsync(finalName, NameCollisionOption.ReplaceExisting);
            // The trim is started without being awaited; its own catch keeps failures from
            // surfacing.
            _ = TrimMediaCacheAsync(cache, finalName);
            return file;
        }
        catch
        {
            // Deleting the partial file is best effort, and the original exception is rethrown in
            // either case.
            try { await file.DeleteAsync(StorageDeleteOption.PermanentDelete); } catch { }
            throw;
        }
    }
    public async Task<T> PostSiteAsync<T>(string relativeEndpoint, object body, CancellationToken token = default)
    {
        // Leading slashes are removed so the endpoint stays under SiteRoot: "/x/y.php" resolves to
        // the root plus "x/y.php" instead of replacing the whole path.
        var url = new Uri(SiteRoot, relativeEndpoint.TrimStart('/')).ToString();
        using var request = CreateRequest(HttpMethod.Post, url);
        request.Content = JsonContent.Create(body, options: _json);
        return await SendAsync<T>(request, token);
    }

    private async Task<T> GetAsync<T>(string action, Dictionary<string, string>? parameters, CancellationToken token, bool noCache = false)
    {
        // Every key and value is escaped with EscapeDataString, so a query "a b" becomes
        // "q=a%20b", and the pairs follow the dictionary's enumeration order.
        var pairs = new List<string> { "action=" + Uri.EscapeDataString(action) };
        if (parameters is not null) pairs.AddRange(parameters.Select(x => Uri.EscapeDataString(x.Key) + "=" + Uri.EscapeDataString(x.Value)));
        using var request = CreateRequest(HttpMethod.Get, $"{ApiUrl}?{string.Join("&", pairs)}");
        if (noCache)
        {
            request.Headers.CacheControl = new CacheControlHeaderValue { NoCache = true, NoStore = true, MaxAge = TimeSpan.Zero };
            request.Headers.Pragma.ParseAdd("no-cache");
        }
        return await SendAsync<T>(request, token);
    }
    private async Task<T> PostAsync<T>(string action, object body, CancellationToken token)
    {
        using var request = CreateRequest(HttpMethod.Post, $"{ApiUrl}?action={Uri.EscapeDataString(action)}");
        // The body is serialised with the shared options, so the server receives camelCase names.
        request.Content = JsonContent.Create(body, options: _json);
        return await SendAsync<T>(request, token);
    }

    private HttpRequestMessage CreateRequest(HttpMethod method, string url)
    {
        // The token is read again for every request and, when allowed by the host rule below, is
        // sent in two headers with the same value.
        var request = new HttpRequestMessage(method, url);
        var listenerToken = _tokens.Read();
        // ส่งโทเคนเฉพาะไปยังเครื่องของเว็บ ไม่ส่งให้โฮสต์อื่นของไฟล์เพลง
        if (!string.IsNullOrWhiteSpace(listenerToken) && request.RequestUri?.Authority == SiteRoot.Authority)
        {
            request.Headers.Authorization = new("Bearer", listenerToken);
            request.Headers.TryAddWithoutValidation("X-Native-Token", listenerToken);
        }
        return request;
    }

    private async Task<T> SendAsync<T>(HttpRequestMessage request, CancellationToken token)
    {
        // Headers are read first, but the whole body is then buffered as a string, because both
        // the error path and the success path need the full text.
        using var response = await _http.SendAsync(request, HttpCompletionOption.ResponseHeadersRead, token);
        var body = await response.Content.ReadAsStringAsync(token);
        // For an error status, the server's JSON "message" is used when present. A body that is
        // not JSON, or a message that is not a string so that GetString throws, is swallowed and
        // leaves the default text.
        if (!response.IsSuccessStatusCode)
        {
            var message = "เชื่อมต่อ FenveRia ไม่สำเร็จ";
            try
            {
                using var document = JsonDocument.Parse(body);
                if (document.RootElement.TryGetProperty("message", out var value)) message = value.GetString() ?? message;
            }
            catch { }
            throw new HttpRequestException(message, null, response.StatusCode);
        }
        // A body that is the JSON literal null deserialises to null and is turned into
        // InvalidDataException; malformed JSON throws from the serializer itself.
        return JsonSerializer.Deserialize<T>(body, _json) ?? throw new InvalidDataException("ข้อมูลจากเซิร์ฟเวอร์ไม่ถูกต้อง");
    }

    private static string MediaUrl(string? value)
    {
        // Null or blank values become DefaultCover, which is itself absolute and so passes through
        // unchanged if normalised again.
        if (string.IsNullOrWhiteSpace(value)) return DefaultCover;
        // Absolute URLs are kept, while relative ones are resolved under SiteRoot after leading
        // slashes are trimmed, so "uploads/a.jpg" and "/uploads/a.jpg" give the same result.
        return Uri.TryCreate(value, UriKind.Absolute, out var absolute) ? absolute.ToString() : new Uri(SiteRoot, value.TrimStart('/')).ToString();
    }

    private static string ImageContentType(string path) => Path.GetExtension(path).ToLowerInvariant() switch
    {
        ".png" => "image/png",
        ".webp" => "image/webp",
        ".gif" => "image/gif",
        _ => "image/jpeg"
    };

    /// <summary>
    /// Runs unobserved, so every failure is swallowed inside it.
    /// </summary>
    private static async Task TrimMediaCacheAsync(StorageFolder cache, string keepName)
    {
        try
        {
            var files = (await cache.GetFilesAsync())
                .Where(file => !file.Name.EndsWith(".download", StringComparison.OrdinalIgnoreCase))
                .OrderByDescending(file => file.DateCreated)
                .ToList();
            // The twelve newest completed files by creation time are kept, and older ones are
            // deleted unless they are keepName; with 15 files, the 3 oldest are removed.
            foreach (var file in files.Skip(12).Where(file => !file.Name.Equals(keepName, StringComparison.OrdinalIgnoreCase)))
                await file.DeleteAsync(StorageDeleteOption.PermanentDelete);
        }
        catch { }
    }
    private async Task<BootstrapData> CacheArtworkAsync(BootstrapData data, CancellationToken token)
    {
        // The song arrays are built once, so the same Song objects are both collected for caching
        // and updated afterwards.
        var songs = data.Home.Quick.Concat(data.Home.Popular).Concat(data.Home.NewReleases).Concat(data.Home.Recent).ToArray();
        // All URLs, including the nullable logo and avatar, go into a single CacheManyAsync call;
        // each property is then replaced through Cached.
        var urls = songs.Select(item => item.Cover).Concat(data.Home.Albums.Select(item => item.Cover)).Concat(data.Home.Artists.Select(item => item.Cover)).Concat(data.Playlists.Select(item => item.Cover)).Append(data.Site.Logo).Append(data.Member?.Avatar);
        var cached = await _artwork.CacheManyAsync(urls, token);
        foreach (var song in songs) song.Cover = Cached(cached, song.Cover);
        foreach (var album in data.Home.Albums) album.Cover = Cached(cached, album.Cover);
        foreach (var artist in data.Home.Artists) artist.Cover = Cached(cached, artist.Cover);
        foreach (var playlist in data.Playlists) playlist.Cover = Cached(cached, playlist.Cover);
        data.Site.Logo = Cached(cached, data.Site.Logo);
        if (data.Member is not null) data.Member.Avatar = Cached(cached, data.Member.Avatar);
        return data;
    }

    private async Task<SearchData> CacheArtworkAsync(SearchData data, CancellationToken token)
    {
        // Suggestions can carry a nested song whose cover is cached and rewritten separately from
        // the suggestion's own cover.
        var suggestionSongs = data.Suggestions.Where(item => item.Song is not null).Select(item => item.Song!).ToArray();
        var urls = data.Songs.Select(item => item.Cover).Concat(data.Albums.Select(item => item.Cover)).Concat(data.Artists.Select(item => item.Cover)).Concat(data.Playlists.Select(item => item.Cover)).Concat(data.Suggestions.Select(item => item.Cover)).Concat(suggestionSongs.Select(item => item.Cover));
        var cached = await _artwork.CacheManyAsync(urls, token);
        foreach (var song in data.Songs) song.Cover = Cached(cached, song.Cover);
        foreach (var album in data.Albums) album.Cover = Cached(cached, album.Cover);
        foreach (var artist in data.Artists) artist.Cover = Cached(cached, artist.Cover);
        foreach (var playlist in data.Playlists) playlist.Cover = Cached(cached, playlist.Cover);
        foreach (var item in data.Suggestions) item.Cover = Cached(cached, item.Cover);
        foreach (var song in suggestionSongs) song.Cover = Cached(cached, song.Cover);
        return data;
    }

    private async Task<CollectionData> CacheArtworkAsync(CollectionData data, CancellationToken token)
    {
        var urls = data.Songs.Select(item => item.Cover).Concat(data.Albums.Select(item => item.Cover)).Append(data.Cover);
        var cached = await _artwork.CacheManyAsync(urls, token);
        data.Cover = Cached(cached, data.Cover);
        foreach (var song in data.Songs) song.Cover = Cached(cached, song.Cover);
        foreach (var album in data.Albums) album.Cover = Cached(cached, album.Cover);
        return data;
    }
    private async Task<SongDetailData> CacheArtworkAsync(SongDetailData data, CancellationToken token)
    {
        // The main song is appended so it is cached and rewritten along with the album and related
        // songs.
        var songs = data.AlbumSongs.Concat(data.Related).Append(data.Song).ToArray();
        // The album cover is passed even when Album is null, so CacheManyAsync receives a possible
        // null entry.
        var cached = await _artwork.CacheManyAsync(songs.Select(item => item.Cover).Append(data.Album?.Cover), token);
        foreach (var song in songs) song.Cover = Cached(cached, song.Cover);
        if (data.Album is not null) data.Album.Cover = Cached(cached, data.Album.Cover);
        return data;
    }
    private async Task<LibraryData> CacheArtworkAsync(LibraryData data, CancellationToken token)
    {
        var songs = data.Liked.Concat(data.Recent).ToArray();
        var cached = await _artwork.CacheManyAsync(songs.Select(item => item.Cover).Concat(data.Playlists.Select(item => item.Cover)), token);
        foreach (var song in songs) song.Cover = Cached(cached, song.Cover);
        foreach (var playlist in data.Playlists) playlist.Cover = Cached(cached, playlist.Cover);
        return data;
    }
    private async Task<ProfileData> CacheArtworkAsync(ProfileData data, CancellationToken token)
    {
        // Profile responses carry a single image, so CacheAsync is used directly instead of the
        // batch call.
        if (data.Member is not null) data.Member.Avatar = await _artwork.CacheAsync(data.Member.Avatar, token);
        return data;
    }
    private async Task<ProfileMutationData> CacheArtworkAsync(ProfileMutationData data, CancellationToken token)
    {
        if (data.Member is not null) data.Member.Avatar = await _artwork.CacheAsync(data.Member.Avatar, token);
        return data;
    }
    private static string Cached(IReadOnlyDictionary<string, string> map, string? url)
        => string.IsNullOrWhiteSpace(url) ? DefaultCover : map.TryGetValue(url, out var cached) ? cached : url;

    private static void Normalize(IEnumerable<Song> songs)
    {
        // Both the cover and the audio path pass through MediaUrl, so a blank File also becomes
        // DefaultCover.
        foreach (var song in songs) { song.Cover = MediaUrl(song.Cover); song.File = MediaUrl(song.File); }
    }
    private static BootstrapData Normalize(BootstrapData data)
    {
        // The logo and member avatar are normalised alongside the song and card lists, matching
        // every URL that the bootstrap CacheArtworkAsync collects.
        data.Site.Logo = MediaUrl(data.Site.Logo);
        Normalize(data.Home.Quick); Normalize(data.Home.Popular); Normalize(data.Home.NewReleases); Normalize(data.Home.Recent);
        foreach (var item in data.Home.Albums) item.Cover = MediaUrl(item.Cover);
        foreach (var item in data.Home.Artists) item.Cover = MediaUrl(item.Cover);
        foreach (var item in data.Playlists) item.Cover = MediaUrl(item.Cover);
        if (data.Member is not null) data.Member.Avatar = MediaUrl(data.Member.Avatar);
        return data;
    }
    private static SearchData Normalize(SearchData data)
    {
        Normalize(data.Songs);
        foreach (var item in data.Albums) item.Cover = MediaUrl(item.Cover);
        foreach (var item in data.Artists) item.Cover = MediaUrl(item.Cover);
        foreach (var item in data.Playlists) item.Cover = MediaUrl(item.Cover);
        foreach (var item in data.Suggestions)
        {
            item.Cover = MediaUrl(item.Cover);
            // The single nested song is wrapped in a collection expression so the list overload
            // can be reused.
            if (item.Song is not null) Normalize([item.Song]);
        }
        return data;
    }
    private static CollectionData Normalize(CollectionData data)
    {
        data.Cover = MediaUrl(data.Cover);
        Normalize(data.Songs);
        foreach (var item in data.Albums) item.Cover = MediaUrl(item.Cover);
        return data;
    }
    private static SongDetailData Normalize(SongDetailData data)
    {
        // The main song is wrapped the same way so its cover and file are normalised with the list
        // overload.
        Normalize([data.Song]);
        Normalize(data.AlbumSongs);
        Normalize(data.Related);
        if (data.Album is not null) data.Album.Cover = MediaUrl(data.Album.Cover);
        return data;
    }
    private static LibraryData Normalize(LibraryData data)
    {
        Normalize(data.Liked);
        Normalize(data.Recent);
        foreach (var item in data.Playlists) item.Cover = MediaUrl(item.Cover);
        return data;
    }
    private static ProfileData Normalize(ProfileData data)
    {
        if (data.Member is not null) data.Member.Avatar = MediaUrl(data.Member.Avatar);
        return data;
    }
    private static ProfileMutationData Normalize(ProfileMutationData data)
    {
        if (data.Member is not null) data.Member.Avatar = MediaUrl(data.Member.Avatar);
        return data;
    }
}
