/*
 * Tests MainPageViewModel and its helpers without a site: collection replacement, text matching,
 * library filtering, page history and search suggestions. Each view model gets a NativeApiClient
 * whose TokenStore writes under a fresh temp folder, so no two tests share a stored token. The
 * private static CreateSearchSuggestions is called by reflection.
 */
using System.Collections.Specialized;
using System.Reflection;
using System.Runtime.CompilerServices;
using PelveLix.Models;
using PelveLix.Services;
using PelveLix.ViewModels;
using Xunit;

namespace PelveLix.Tests;

public sealed class MainPageViewModelTests
{
    // PlayerService's constructor creates MediaPlayer and DispatcherQueue, which throw on Linux; an uninitialized one stands in.
    private static MainPageViewModel CreateViewModel() => new(
        new NativeApiClient(new TokenStore(Path.Combine(Path.GetTempPath(), "pelvelix-vm-" + Guid.NewGuid().ToString("N"), "t"))),
        (PlayerService)RuntimeHelpers.GetUninitializedObject(typeof(PlayerService)));

    [Fact]
    public void ReplaceAllRaisesOneReset()
    {
        var items = new RangeObservableCollection<int> { 1, 2 };
        var changes = new List<NotifyCollectionChangedAction>();
        items.CollectionChanged += (_, e) => changes.Add(e.Action);
        // The new items come from a lazy query over the collection itself, so ReplaceAll has to
        // read them all before it clears. The result is that [1, 2] becomes [2, 5], with a single
        // Reset raised instead of one event per removed or added item.
        items.ReplaceAll(items.Where(item => item > 1).Append(5));
        Assert.Equal([2, 5], items);
        Assert.Equal(NotifyCollectionChangedAction.Reset, Assert.Single(changes));
    }

    [Fact]
    public void ContainsIgnoresCaseAndBlankValues()
    {
        // Matching ignores case, while a null text or a query of only spaces never matches.
        Assert.True(MainPageViewModel.Contains("Night Drive", "night"));
        Assert.False(MainPageViewModel.Contains("Night Drive", "day"));
        Assert.False(MainPageViewModel.Contains(null, "night"));
        Assert.False(MainPageViewModel.Contains("  ", " "));
    }

    [Fact]
    public void LibraryFilterMatchesTitlesArtistsAlbumsAndDescriptions()
    {
        var vm = CreateViewModel();
        // Each match for "night" comes through a different field: playlist 1 by its description,
        // song 1 by the artist Nightwish and song 3 by the album Midnight, and none of the others
        // contains it.
        vm.Playlists.Add(new Playlist { Id = 1, Title = "Road", Description = "for the night" });
        vm.Playlists.Add(new Playlist { Id = 2, Title = "Morning" });
        vm.LibraryLiked.Add(new Song { Id = 1, Title = "A", Artist = "Nightwish" });
        vm.LibraryLiked.Add(new Song { Id = 2, Title = "B", Artist = "Sun" });
        vm.LibraryRecent.Add(new Song { Id = 3, Title = "C", Album = "Midnight" });

        // The spaces around the query are trimmed and its case is ignored before matching.
        vm.LibrarySearchQuery = " NIGHT ";
        Assert.Equal(1, Assert.Single(vm.FilteredLibraryPlaylists).Id);
        Assert.Equal(1, Assert.Single(vm.FilteredLibraryLiked).Id);
        Assert.Equal(3, Assert.Single(vm.FilteredLibraryRecent).Id);

        // An empty query lets every item through again.
        vm.LibrarySearchQuery = "";
        Assert.Equal(2, vm.FilteredLibraryPlaylists.Count);
        Assert.Equal(2, vm.FilteredLibraryLiked.Count);
    }

    [Fact]
    public async Task HistoryGoesBackAndForwardAndDropsForwardOnNewNavigation()
    {
        var vm = CreateViewModel();
        // Three visits give the history Login, Register, Login, the last because ShowSettings
        // sends a guest to the login page.
        vm.ShowLogin();
        vm.ShowRegister();
        vm.ShowSettings(); // no member: the login page
        Assert.True(vm.CanGoBack);
        Assert.False(vm.CanGoForward);

        // Each step back moves one entry; at the first entry CanGoBack turns false.
        await vm.GoBackAsync();
        Assert.Equal(ListenerPage.Register, vm.CurrentPage);
        await vm.GoBackAsync();
        Assert.Equal(ListenerPage.Login, vm.CurrentPage);
        Assert.False(vm.CanGoBack);
        // Going forward from Login returns to Register and leaves the last Login ahead, so
        // CanGoForward stays true.
        await vm.GoForwardAsync();
        Assert.Equal(ListenerPage.Register, vm.CurrentPage);
        Assert.True(vm.CanGoForward);

        // A new visit from the middle drops the entries ahead, and going back from Home lands on
        // Register, the page it was opened from.
        vm.ShowHome();
        Assert.False(vm.CanGoForward);
        await vm.GoBackAsync();
        Assert.Equal(ListenerPage.Register, vm.CurrentPage);
    }

    [Fact]
    public async Task EmptyQuerySuggestsTheSixNewestSongs()
    {
        var vm = CreateViewModel();
        // Seven new releases in id order; with an empty query only the first six become
        // suggestions, each of type song with a subtitle made of a song label, a dot and the
        // artist.
        for (var id = 1; id <= 7; id++) vm.NewReleases.Add(new Song { Id = id, Title = "S" + id, Artist = "X" });
        await vm.SuggestAsync();
        Assert.Equal([1, 2, 3, 4, 5, 6], vm.SearchSuggestions.Select(item => item.Id));
        Assert.All(vm.SearchSuggestions, item => Assert.Equal("song", item.Type));
        Assert.Equal("เพลง · X", vm.SearchSuggestions[0].Subtitle);
    }

    [Fact]
    public void SearchSuggestionsKeepEightSongsFirstThenOtherKindsAndNewFallbacks()
    {
        var build = typeof(MainPageViewModel).GetMethod("CreateSearchSuggestions", BindingFlags.NonPublic | BindingFlags.Static)!;
        var data = new SearchData
        {
            Songs = Enumerable.Range(1, 7).Select(id => new Song { Id = id, Title = "S" + id }).ToList(),
            Albums = [new Album { Id = 9, Title = "Album", Artist = "X" }],
            Artists = [new Artist { Name = "Y" }],
            Suggestions = [new SearchSuggestion { Text = "more", Type = "artist" }]
        };
        // Seven songs, one album, one artist and one text suggestion give eight entries: six
        // songs, then the album, then the artist, leaving out the seventh song and the "more"
        // suggestion.
        var result = (IReadOnlyList<SearchSuggestion>)build.Invoke(null, [data])!;
        Assert.Equal(["song", "song", "song", "song", "song", "song", "album", "artist"], result.Select(item => item.Type));
        // An album's subtitle is an album label, a dot and its artist, and an artist entry carries
        // its name in ArtistName.
        Assert.Equal("อัลบั้ม · X", result[6].Subtitle);
        Assert.Equal("Y", result[7].ArtistName);

        data = new SearchData
        {
            Artists = [new Artist { Name = "Y", Cover = "https://a/y.jpg" }],
            Suggestions = [new SearchSuggestion { Text = "y", Type = "artist" }, new SearchSuggestion { Text = "z", Type = "playlist" }]
        };
        // With no songs or albums, artist Y comes first and the "y" suggestion adds no second
        // entry, while "z" is added as a fallback with "Playlist" as its subtitle.
        result = (IReadOnlyList<SearchSuggestion>)build.Invoke(null, [data])!;
        Assert.Equal(["Y", "z"], result.Select(item => item.Text));
        Assert.Equal("Playlist", result[1].Subtitle);
        // An artist keeps its own cover, and the fallback, which has none, gets the app's brand
        // icon.
        Assert.Equal("https://a/y.jpg", result[0].Cover);
        Assert.Equal("ms-appx:///Assets/BrandIcon.png", result[1].Cover);
    }
}
