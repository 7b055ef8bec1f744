/*
 * Runs NativeApiClient, and in a few places MainPageViewModel, over HTTP against the site that
 * SiteFixture provides, grouped into browsing, account, library and error handling. All four
 * classes join the SiteCollection collection, so xUnit runs them one at a time against a site
 * whose data changes as tests write to it. Tests that write mostly use a new member from
 * NewMemberAsync, whose password is password1, while checks that depend on seeded values use the
 * seeded member from SeededMemberAsync or a guest Client. Client(out tokens) also returns the
 * TokenStore, so a test can see what the client saved or cleared.
 */
using System.Net;
using System.Runtime.CompilerServices;
using PelveLix.Models;
using PelveLix.Services;
using PelveLix.ViewModels;
using Xunit;

namespace PelveLix.Tests;

[Collection(SiteCollection.Name)]
public sealed class BrowsingTests(SiteFixture site)
{
    [Fact]
    public async Task HomeShowsTheRailsToAGuest()
    {
        var home = await site.Client().BootstrapAsync();
        // The seeded catalogue has twelve songs and four albums. Paper Moon leads Popular with the
        // most plays (3050), Monsoon Diary leads Albums as the last one released, and the albums
        // have three distinct artists.
        Assert.Equal(("anonymous", 12, 4), (home.AuthStatus, home.Site.Songs, home.Site.Albums));
        Assert.Null(home.Member);
        Assert.Equal("Paper Moon", home.Home.Popular[0].Title);
        Assert.Equal("Monsoon Diary", home.Home.Albums[0].Title);
        Assert.Equal(3, home.Home.Artists.Count);
        // A guest gets no member and no playlists, not even the site's own public one.
        Assert.Empty(home.Playlists);
    }

    [Fact]
    public async Task SearchKeepsToItsTypeAndListsEveryAlbumForAnEmptyQuery()
    {
        var api = site.Client();
        // "moon" matches the song Paper Moon by its title and the other two tracks through their
        // album Paper Moons, and the album list stays empty because the type is songs.
        var songs = await api.SearchAsync("moon", "songs");
        Assert.Equal(new[] { "Paper Moon", "Slow Orbit", "Blue Hour" }, songs.Songs.Select(song => song.Title));
        Assert.Empty(songs.Albums);
        Assert.Contains(songs.Suggestions, item => item is { Type: "song", Text: "Paper Moon" });
        // An empty query still answers for popular and new, with the most played song and the
        // first track of the newest album respectively.
        Assert.Equal("Paper Moon", (await api.SearchAsync("", "popular")).Songs[0].Title);
        Assert.Equal("Monsoon", (await api.SearchAsync("", "new")).Songs[0].Title);

        // Type album with no query lists all four albums in id order and no songs.
        var albums = await api.SearchAsync("", "album");
        Assert.Equal(new[] { 1, 2, 3, 4 }, albums.Albums.Select(album => album.Id));
        Assert.Empty(albums.Songs);
    }

    [Fact]
    public async Task AlbumListsItsSongsInTrackOrder()
    {
        var album = await site.Client().AlbumAsync(3);
        // The subtitle is the artist, and the release date comes back as a UTC ISO time.
        Assert.Equal(("Paper Moons", "Mira Lune", "2025-02-14T00:00:00Z"), (album.Title, album.Subtitle, album.Publication?.Utc));
        Assert.Equal(new[] { 7, 8, 9 }, album.Songs.Select(song => song.Id));
        // Albums holds the artist's other album, Night Market Lights, and not this one.
        Assert.Equal("Night Market Lights", Assert.Single(album.Albums).Title);
    }

    [Fact]
    public async Task ArtistGathersTheSongsOfAllItsAlbums()
    {
        // A lower-case name still finds Mira Lune, whose two albums give six songs.
        var artist = await site.Client().ArtistAsync("mira lune");
        Assert.Equal(("Mira Lune", 6, 2), (artist.Title, artist.Songs.Count, artist.Albums.Count));
    }

    [Fact]
    public async Task PlaylistShowsItsSongsButAMembersOwnStaysHidden()
    {
        var api = site.Client();
        // Playlist 1, with owner 0, is the site's own and shows to a guest, while playlist 2,
        // owned by the seeded member, answers 404 rather than 401.
        Assert.Equal(new[] { 1, 4, 7, 10 }, (await api.PlaylistAsync(1)).Songs.Select(song => song.Id));
        Assert.Equal(HttpStatusCode.NotFound, (await Assert.ThrowsAsync<HttpRequestException>(() => api.PlaylistAsync(2))).StatusCode);
    }

    [Fact]
    public async Task AllSongsListsTheCatalogue() => Assert.Equal(12, (await site.Client().AllSongsAsync()).Songs.Count);

    [Fact]
    public async Task SongDetailHasItsAlbumAndTheArtistsOtherSongs()
    {
        var detail = await site.Client().SongAsync(8);
        // Song 8 lies on Paper Moons with two other tracks, and Related holds Mira Lune's songs 1
        // to 3 from her other album, not tracks 7 and 9 of its own.
        Assert.Equal(("Slow Orbit", "Paper Moons", 3), (detail.Song.Title, detail.Album?.Title, detail.AlbumSongs.Count));
        Assert.Equal(new[] { 1, 2, 3 }, detail.Related.Select(song => song.Id));
    }

    [Fact]
    public async Task LyricsAreRefusedUntilSignedIn()
    {
        var signedOut = await Assert.ThrowsAsync<HttpRequestException>(() => site.Client().LyricsAsync(1));
        var staleToken = await Assert.ThrowsAsync<HttpRequestException>(() => site.Client("stale-token").LyricsAsync(1));
        // Having no token and having an unknown token both get 401, so a token that names no
        // session counts as signed out.
        Assert.All(new[] { signedOut, staleToken }, error => Assert.Equal(HttpStatusCode.Unauthorized, error.StatusCode));

        // Song 1 is one of the seeded songs that have lyrics.
        var lyrics = await (await site.SeededMemberAsync()).LyricsAsync(1);
        Assert.True(lyrics.Available);
        Assert.StartsWith("Neon rain on the market roofs", lyrics.Text);
    }
}

[Collection(SiteCollection.Name)]
public sealed class AccountTests(SiteFixture site)
{
    [Fact]
    public async Task LoginSignsThePageInOnlyForTheRightPasswordAndOffersTheMembersOwnPlaylist()
    {
        var vm = new MainPageViewModel(site.Client(out var tokens), (PlayerService)RuntimeHelpers.GetUninitializedObject(typeof(PlayerService)));
        // A wrong password returns false and stores no token.
        Assert.False(await vm.LoginAsync("vellemex", "not-the-password"));
        Assert.Null(tokens.Read());

        // The email typed in another case also signs in, as username vellemex; the second argument
        // shows the view model's error if it fails.
        Assert.True(await vm.LoginAsync("VELLEMEX@fenveria.example", "fenveria123"), vm.ErrorMessage);
        Assert.Equal("vellemex", vm.Member?.Username);
        Assert.NotNull(tokens.Read());
        // The first playlist offered after sign-in must accept a song without the view model
        // recording an error.
        await vm.AddToPlaylistAsync(vm.Playlists[0], new Song { Id = 2 });   // ตัวเลือกแรกของหน้าต่างเลือก Playlist
        Assert.False(vm.HasError, vm.ErrorMessage);
    }

    [Fact]
    public async Task RegisterSignsInANewMemberAndRefusesATakenName()
    {
        var api = site.Client(out var tokens);
        var created = await api.RegisterAsync("newcomer", "newcomer@example.test", "New Comer", "password1");
        // Registering stores the returned token, so the same client is signed in at once and its
        // profile shows the new member with no playlists.
        Assert.Equal(created.Token, tokens.Read());
        var profile = await api.ProfileAsync();
        Assert.Equal(("newcomer", "New Comer", 0), (profile.Member?.Username, profile.Member?.DisplayName, profile.Stats.Playlists));

        // A guest client reusing the name in upper case gets 409, so names clash without regard to
        // case.
        var taken = await Assert.ThrowsAsync<HttpRequestException>(() => site.Client().RegisterAsync("NEWCOMER", "other@example.test", "", "password1"));
        Assert.Equal(HttpStatusCode.Conflict, taken.StatusCode);
    }

    [Fact]
    public async Task GoogleSignInIsReadyOnceItsPageIsVisited()
    {
        var api = site.Client(out var tokens);
        // Begin gives a login page on the site and a poll token, and the poll stays pending until
        // that page is fetched.
        var begin = await api.GoogleBeginAsync();
        Assert.StartsWith(site.Root, begin.LoginUrl);
        Assert.Equal("pending", (await api.GooglePollAsync(begin.PollToken)).Status);

        (await site.Http.GetAsync(begin.LoginUrl)).EnsureSuccessStatusCode();
        // After the visit the poll answers ready with a token the client has already saved, signed
        // in as the seeded member.
        var ready = await api.GooglePollAsync(begin.PollToken);
        Assert.Equal(("ready", ready.Token), (ready.Status, tokens.Read()));
        Assert.Equal("vellemex", (await api.ProfileAsync()).Member?.Username);
    }

    [Fact]
    public async Task LogoutEndsTheSessionAndClearsTheToken()
    {
        var api = site.Client(out var tokens);
        await api.LoginAsync("vellemex", "fenveria123");
        var token = tokens.Read();
        // Logout clears the stored token and also ends the session on the site: the old token now
        // boots as anonymous rather than as the member.
        await api.LogoutAsync();
        Assert.Null(tokens.Read());
        Assert.Equal("anonymous", (await site.Client(token).BootstrapAsync()).AuthStatus);
    }

    [Fact]
    public async Task ProfileUpdateIsKept()
    {
        var (api, _) = await site.NewMemberAsync();
        // The update's answer already carries the new name, and a later profile read shows the new
        // email.
        Assert.Equal("Renamed", (await api.UpdateProfileAsync("Renamed", "renamed@example.test")).Member?.DisplayName);
        Assert.Equal("renamed@example.test", (await api.ProfileAsync()).Member?.Email);
    }

    [Fact]
    public async Task PasswordChangeNeedsTheCurrentPassword()
    {
        var (api, name) = await site.NewMemberAsync();
        // A wrong current password gives 400 and leaves password1 in place, so the next change
        // using password1 succeeds.
        var wrong = await Assert.ThrowsAsync<HttpRequestException>(() => api.UpdatePasswordAsync("password0", "password2", "password2"));
        Assert.Equal(HttpStatusCode.BadRequest, wrong.StatusCode);
        Assert.True((await api.UpdatePasswordAsync("password1", "password2", "password2")).Ok);
        // A guest client then signs in with the new password.
        Assert.True((await site.Client().LoginAsync(name, "password2")).Ok);
    }

    [Fact]
    public async Task UploadedAvatarComesBackFromTheSite()
    {
        var (api, _) = await site.NewMemberAsync();
        var file = await site.ImageFileAsync();
        var avatar = (await api.UploadAvatarAsync(file)).Member!.Avatar;
        // The returned avatar address is a file URI, and the file it names holds exactly the
        // uploaded bytes.
        Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(new Uri(avatar).LocalPath));
    }

    [Fact]
    public async Task PreferencesComeBackWithBootstrap()
    {
        var (api, _) = await site.NewMemberAsync();
        // Only three preferences are set; autoplayNext, left unset, comes back as "1".
        await api.UpdatePreferencesAsync(new ListenerPreferences { AlbumAutoplayMode = "random", Language = "en", AudioQuality = "high" });
        var saved = (await api.BootstrapAsync()).Preferences;
        Assert.Equal(("random", "en", "high", "1"), (saved.AlbumAutoplayMode, saved.Language, saved.AudioQuality, saved.AutoplayNext));
    }

    [Fact]
    public async Task NotificationsAreReadOneThenAll()
    {
        var api = await site.SeededMemberAsync();
        // The seeded member starts with three notices, one already read, so two are unread;
        // marking notice 1 leaves one and marking all leaves none.
        Assert.Equal(2, (await api.NotificationsAsync()).Unread);
        var one = await api.MarkNotificationReadAsync(1);
        Assert.Equal(1, one.Unread);
        Assert.True(one.Notifications.Single(item => item.Id == 1).IsRead);
        Assert.Equal(0, (await api.MarkAllNotificationsReadAsync()).Unread);
    }
}

[Collection(SiteCollection.Name)]
public sealed class LibraryTests(SiteFixture site)
{
    [Fact]
    public async Task LikeTogglesInAndOutOfTheLibrary()
    {
        var (api, _) = await site.NewMemberAsync();
        // Song 5 enters Liked on the first toggle and leaves on the second, and LikedIds from
        // Bootstrap follows.
        Assert.True((await api.ToggleLikeAsync(5)).Liked);
        Assert.Equal(5, Assert.Single((await api.LibraryAsync()).Liked).Id);
        Assert.False((await api.ToggleLikeAsync(5)).Liked);
        Assert.Empty((await api.BootstrapAsync()).LikedIds);
    }

    [Fact]
    public async Task ALikeOnASongsPageMarksItsDetailRow()
    {
        var (_, name) = await site.NewMemberAsync();
        var vm = new MainPageViewModel(site.Client(), (PlayerService)RuntimeHelpers.GetUninitializedObject(typeof(PlayerService)));
        // The view model signs in with the password NewMemberAsync set, then loads song 8, and the
        // like must show on the row of the song page itself.
        await vm.LoginAsync(name, "password1");
        await vm.LoadSongAsync(8);
        await vm.ToggleLikeAsync(vm.SongDetailSongs[0]);
        Assert.True(vm.SongDetailSongs[0].Liked, vm.ErrorMessage);
    }

    [Fact]
    public async Task PlaylistGainsASongAnAlbumAndLosesASong()
    {
        var (api, _) = await site.NewMemberAsync();
        var id = (await api.CreatePlaylistAsync("Road trip")).Playlist!.Id;
        Assert.True((await api.AddToPlaylistAsync(id, 4)).Added);
        // Album 2 holds songs 4, 5 and 6, and 4 is already in the playlist, so only two are added.
        Assert.Equal(2, (await api.AddAlbumToPlaylistAsync(id, 2)).Added);
        // Removing 5 answers with a message and leaves 4 then 6, in the order they were added.
        var removed = await api.RemoveFromPlaylistAsync(id, 5);
        Assert.True(removed.Removed && removed.Message.Length > 0);
        Assert.Equal(new[] { 4, 6 }, (await api.PlaylistAsync(id)).Songs.Select(song => song.Id));
    }

    [Fact]
    public async Task PlaylistIsRenamedGivenACoverAndDeleted()
    {
        var (api, _) = await site.NewMemberAsync();
        var id = (await api.CreatePlaylistAsync("Draft")).Playlist!.Id;
        await api.UpdatePlaylistAsync(id, "Final", "For the drive");
        var cover = await api.UploadPlaylistCoverAsync(id, await site.ImageFileAsync());
        // The cover address is a file URI to an existing file, and after the rename the playlist
        // page reports that same address.
        Assert.True(File.Exists(new Uri(cover.Cover).LocalPath));
        var page = await api.PlaylistAsync(id);
        Assert.Equal(("Final", "For the drive", cover.Cover), (page.Title, page.Description, page.Cover));

        await api.DeletePlaylistAsync(id);
        // Once deleted, the playlist answers 404 like one that never existed.
        Assert.Equal(HttpStatusCode.NotFound, (await Assert.ThrowsAsync<HttpRequestException>(() => api.PlaylistAsync(id))).StatusCode);
    }

    [Fact]
    public async Task AListenCountsOncePerPlay()
    {
        var (api, _) = await site.NewMemberAsync();
        var plays = (await api.SongAsync(12)).Song.Plays;
        // CreateListenSubmission returns a delegate for one play keyed by a new GUID: its first
        // call is counted and a second call for the same play returns false.
        var submit = api.CreateListenSubmission(12, Guid.NewGuid().ToString(), 31);
        Assert.True(await submit(CancellationToken.None));
        Assert.False(await submit(CancellationToken.None));
        // Plays rose by exactly one, and the new member's Recent holds only song 12.
        Assert.Equal(plays + 1, (await api.SongAsync(12)).Song.Plays);
        Assert.Equal(12, Assert.Single((await api.LibraryAsync()).Recent).Id);
    }
}

[Collection(SiteCollection.Name)]
public sealed class SiteAnswerTests(SiteFixture site)
{
    [Fact]
    public async Task TheSitesMessageAndStatusReachTheCaller()
    {
        var missing = await Assert.ThrowsAsync<HttpRequestException>(() => site.Client().AlbumAsync(99));
        // The exception carries the site's own status and message text, both for a missing album
        // (404) and for a guest asking for a library (401).
        Assert.Equal((HttpStatusCode.NotFound, "Album not found"), (missing.StatusCode, missing.Message));
        var guest = await Assert.ThrowsAsync<HttpRequestException>(() => site.Client().LibraryAsync());
        Assert.Equal((HttpStatusCode.Unauthorized, "Sign in to FenveRia first"), (guest.StatusCode, guest.Message));
    }

    [Fact]
    public async Task TheSessionTokenGoesToTheSiteOnly()
    {
        var api = await site.SeededMemberAsync();
        // CreateRequest is private, so it is called by reflection with a method and a URL.
        var create = typeof(NativeApiClient).GetMethod("CreateRequest", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)!;
        HttpRequestMessage Request(string url) => (HttpRequestMessage)create.Invoke(api, [HttpMethod.Get, url])!;
        // A URL under the site's root gets an Authorization header, while the same path on another
        // host gets none.
        Assert.NotNull(Request(site.Root + "media/songs/1.mp3").Headers.Authorization);
        Assert.Null(Request("https://cdn.example.test/songs/1.mp3").Headers.Authorization);
    }

    [Fact]
    public async Task RelativeAddressesAreMadeAbsoluteAndCoversServedFromTheLocalCache()
    {
        var album = await site.Client().AlbumAsync(1);
        // Relative song paths from the site come back as absolute URLs under Root.
        Assert.Equal(site.Root + "media/songs/1.mp3", album.Songs[0].File);
        // Covers instead point to a local file, which begins with the PNG signature bytes.
        var cover = new Uri(album.Cover);
        Assert.True(cover.IsFile);
        Assert.Equal(new byte[] { 137, 80, 78, 71 }, File.ReadAllBytes(cover.LocalPath)[..4]);
    }
}
