/*
 * Handles the browse, search, profile, settings and notification events of the main page by
 * forwarding them to the view model. Search suggestions and media cards share one hover scheme.
 * `PointerMoved` sets `_hoverEffectsReady`. Entering a surface records it in
 * `_hoveredSuggestionSurface` or `_hoveredMediaSurface` and sets the item's pointer-over flag.
 * Exit, capture-loss and unload events clear that flag and forget the surface only if it is still
 * the recorded one. Several play buttons toggle the active device when the current song already
 * belongs to the clicked item, and otherwise start playback from the item's first song with its
 * songs as the queue. Home rail scrolling keeps a per-rail index in `_homeRailPositions`.
 */
using PelveLix.Models;
using PelveLix.Services;
using PelveLix.ViewModels;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System.Security.Cryptography;
using System.Linq;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Pickers;
using System.Collections.ObjectModel;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace PelveLix
{
    public sealed partial class MainPage : Page
    {
        /// <summary>
        /// Sets both the view-model query and the box text so they agree, then hides the dropdown
        /// before loading anything. The type is compared in lower case, so "Song" and "SONG" both
        /// match. A case returns only when it has a usable id or artist name; otherwise `break`
        /// falls through to a full search. For example, a song suggestion with Id 0 ends in
        /// `SearchAsync("all")` for its text.
        /// </summary>
        private async void SearchSuggestion_ItemClick(object sender, ItemClickEventArgs e) {
            if (e.ClickedItem is not SearchSuggestion suggestion) return;
            ViewModel.SearchQuery = suggestion.Text;
            SearchBox.Text = suggestion.Text;
            HideSearchDropdown();
            switch (suggestion.Type.ToLowerInvariant()) {
                case "song": if (suggestion.Id > 0) { await ViewModel.LoadSongAsync(suggestion.Id); return; } break;
                case "album": if (suggestion.Id > 0) { await ViewModel.LoadAlbumAsync(suggestion.Id); return; } break;
                case "artist": if (!string.IsNullOrWhiteSpace(suggestion.ArtistName)) { await ViewModel.LoadArtistAsync(suggestion.ArtistName); return; } break;
                case "playlist": if (suggestion.Id > 0) { await ViewModel.LoadPlaylistAsync(suggestion.Id); return; } break;
            }
            await ViewModel.SearchAsync("all");
        }

        /// <summary>
        /// Does nothing for suggestions that carry no `Song`, such as album or artist entries.
        /// </summary>
        private void SearchSuggestionAdd_Click(object sender, RoutedEventArgs e) { if ((sender as FrameworkElement)?.DataContext is SearchSuggestion suggestion && suggestion.Song != null) ViewModel.AddSongToQueue(suggestion.Song, false); }

        private async void SearchSuggestionLike_Click(object sender, RoutedEventArgs e) {
            if ((sender as FrameworkElement)?.DataContext is SearchSuggestion suggestion && suggestion.Song != null)
                await ViewModel.ToggleLikeAsync(suggestion.Song);
        }

        /// <summary>
        /// While `_hoverEffectsReady` is false, entering is ignored, so only a `PointerMoved` can
        /// start hover state on a suggestion.
        /// </summary>
        private void SearchSuggestionSurface_PointerEntered(object sender, PointerRoutedEventArgs e) {
            if (!_hoverEffectsReady) return;
            _hoveredSuggestionSurface = sender as FrameworkElement;
            (_hoveredSuggestionSurface?.DataContext as SearchSuggestion)?.SetPointerOver(true);
        }

        private void SearchSuggestionSurface_PointerMoved(object sender, PointerRoutedEventArgs e) {
            // Movement both enables hover effects and re-marks the suggestion, so a surface the
            // pointer is already over still lights up on the first move.
            _hoverEffectsReady = true;
            _hoveredSuggestionSurface = sender as FrameworkElement;
            (_hoveredSuggestionSurface?.DataContext as SearchSuggestion)?.SetPointerOver(true);
        }

        private void SearchSuggestionSurface_PointerExited(object sender, PointerRoutedEventArgs e) {
            // Exit is ignored while the reported point is still within the element's bounds. The
            // recorded surface is cleared only if it is this sender, so a late exit from an older
            // surface cannot wipe a newer one.
            if (PointerIsInside(sender, e)) return;
            (((sender as FrameworkElement)?.DataContext) as SearchSuggestion)?.SetPointerOver(false);
            if (ReferenceEquals(_hoveredSuggestionSurface, sender)) _hoveredSuggestionSurface = null;
        }

        private void SearchSuggestionSurface_PointerCaptureLost(object sender, PointerRoutedEventArgs e) {
            if (PointerIsInside(sender, e)) return;
            (((sender as FrameworkElement)?.DataContext) as SearchSuggestion)?.SetPointerOver(false);
            if (ReferenceEquals(_hoveredSuggestionSurface, sender)) _hoveredSuggestionSurface = null;
        }

        /// <summary>
        /// Unload clears the flag unconditionally, so the data item keeps no hover state once its
        /// element leaves the tree.
        /// </summary>
        private void SearchSuggestionSurface_Unloaded(object sender, RoutedEventArgs e) {
            (((sender as FrameworkElement)?.DataContext) as SearchSuggestion)?.SetPointerOver(false);
            if (ReferenceEquals(_hoveredSuggestionSurface, sender)) _hoveredSuggestionSurface = null;
        }

        private async void SearchSuggestionPlay_Click(object sender, RoutedEventArgs e) {
            if ((sender as FrameworkElement)?.DataContext is not SearchSuggestion suggestion || suggestion.Song is not { } song) return;
            await PlayOrToggleAsync(song, QueueFor(song));
        }
        /// <summary>
        /// A filter button without a `Tag` searches with "all".
        /// </summary>
        private async void SearchFilter_Click(object sender, RoutedEventArgs e) => await ViewModel.SearchAsync((sender as FrameworkElement)?.Tag?.ToString() ?? "all");

        private void HomeRailPrevious_Click(object sender, RoutedEventArgs e) => ScrollHomeRail(sender, -1);
        private void HomeRailNext_Click(object sender, RoutedEventArgs e) => ScrollHomeRail(sender, 1);
        /// <summary>
        /// The `Tag` names a `GridView` looked up with `FindName`. Cards are taken as 196 pixels
        /// wide, and a page step is one less than the visible count so one card stays in view.
        /// Example: `ActualWidth` 800 gives floor(4.08) = 4 visible and a step of 3, so Next from
        /// index 0 moves to 3. The index starts at 0 for an unseen rail and is clamped to
        /// 0..Items.Count-1 before being stored and scrolled to the leading edge.
        /// </summary>
        private void ScrollHomeRail(object sender, int direction) {
            var name = (sender as FrameworkElement)?.Tag?.ToString();
            if (string.IsNullOrEmpty(name) || FindName(name) is not GridView rail || rail.Items.Count == 0) return;
            var visibleCards = Math.Max(1, (int)Math.Floor(rail.ActualWidth / 196));
            var step = Math.Max(1, visibleCards - 1);
            _homeRailPositions.TryGetValue(name, out var current);
            var next = Math.Clamp(current + direction * step, 0, rail.Items.Count - 1);
            _homeRailPositions[name] = next;
            rail.ScrollIntoView(rail.Items[next], ScrollIntoViewAlignment.Leading);
        }

        private async void SongOpen_ItemClick(object sender, ItemClickEventArgs e) { if (e.ClickedItem is Song song) await ViewModel.LoadSongAsync(song.Id); }
        private async void SongPlay_Click(object sender, RoutedEventArgs e) { if ((sender as FrameworkElement)?.DataContext is not Song song) return; await PlayOrToggleAsync(song, QueueFor(song)); }
        private async void SongLike_Click(object sender, RoutedEventArgs e) { if ((sender as FrameworkElement)?.DataContext is Song song) await ViewModel.ToggleLikeAsync(song); }
        /// <summary>
        /// Uses the player's current song rather than a data context, so it does nothing while
        /// nothing is current.
        /// </summary>
        private async void CurrentSongLike_Click(object sender, RoutedEventArgs e) { if (ViewModel.Player.CurrentSong is Song song) await ViewModel.ToggleLikeAsync(song); }
        private void SongAdd_Click(object sender, RoutedEventArgs e) { if ((sender as FrameworkElement)?.DataContext is Song song) ViewModel.AddSongToQueue(song, false); }
        private async void SongAddToPlaylist_Click(object sender, RoutedEventArgs e) { if ((sender as FrameworkElement)?.DataContext is Song song) await ShowAddToPlaylistDialogAsync(song); }
        private void SongMore_Click(object sender, RoutedEventArgs e) { if (sender is FrameworkElement anchor && anchor.DataContext is Song song) ShowSongMenu(anchor, song); }
        /// <summary>
        /// Builds a fresh flyout on each call. The album and artist entries appear only when
        /// `AlbumId &gt; 0` or `Artist` is not blank. The playlist entry removes from the current
        /// playlist while a playlist collection is shown, and otherwise opens the add dialog. The
        /// like label follows `song.Liked` at the moment the menu opens.
        /// </summary>
        private void ShowSongMenu(FrameworkElement anchor, Song song) {
            var flyout = new MenuFlyout { Placement = Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.BottomEdgeAlignedRight };
            MenuItem(flyout, "เล่นเพลงนี้", "\uE768", async () => await PlayOrToggleAsync(song, QueueFor(song)));
            MenuItem(flyout, "เปิดหน้าเพลง", "\uE8A7", async () => await ViewModel.LoadSongAsync(song.Id));
            if (song.AlbumId > 0) MenuItem(flyout, "เปิดอัลบั้ม", "\uE93C", async () => await ViewModel.LoadAlbumAsync(song.AlbumId));
            if (!string.IsNullOrWhiteSpace(song.Artist)) MenuItem(flyout, "เปิดหน้าศิลปิน", "\uE77B", async () => await ViewModel.LoadArtistAsync(song.Artist));
            MenuItem(flyout, "เพิ่มลงคิว", "\uEA37", () => { ViewModel.AddSongToQueue(song); return Task.CompletedTask; });
            MenuItem(flyout, song.Liked ? "นำออกจากเพลงที่ชอบ" : "เพิ่มในเพลงที่ชอบ", song.LikeGlyph, async () => await ViewModel.ToggleLikeAsync(song));
            MenuItem(flyout, ViewModel.IsPlaylistCollection ? "ลบจาก Playlist" : "เพิ่มใน Playlist", "\uE710", async () => await (ViewModel.IsPlaylistCollection ? ViewModel.RemoveFromCurrentPlaylistAsync(song) : ShowAddToPlaylistDialogAsync(song)));
            MenuItem(flyout, "แชร์เพลง", "\uE72D", async () => await ShareSongAsync(song));
            flyout.ShowAt(anchor);
        }

        private async void Album_ItemClick(object sender, ItemClickEventArgs e) { if (e.ClickedItem is Album album) await ViewModel.LoadAlbumAsync(album.Id); }
        /// <summary>
        /// If the current song is from this album, playback on the active device is toggled instead
        /// of restarted. Otherwise the album's songs are fetched and played from the first, and an
        /// empty result does nothing.
        /// </summary>
        private async void AlbumPlay_Click(object sender, RoutedEventArgs e) { if ((sender as FrameworkElement)?.DataContext is not Album album) return; if (ViewModel.Player.CurrentSong?.AlbumId == album.Id) await ToggleActiveDeviceAsync(); else { var songs = await ViewModel.AlbumSongsForPlaybackAsync(album.Id); if (songs.Count > 0) await PlayOnActiveDeviceAsync(songs[0], songs); } }
        private async void Artist_ItemClick(object sender, ItemClickEventArgs e) { if (e.ClickedItem is Artist artist) await ViewModel.LoadArtistAsync(artist.Name); }
        /// <summary>
        /// Artist names are compared trimmed and case-insensitively, so "Foo " matches "foo". With
        /// no current song the left side is null and the comparison is false, so the artist's songs
        /// are fetched.
        /// </summary>
        private async void ArtistPlay_Click(object sender, RoutedEventArgs e) { if ((sender as FrameworkElement)?.DataContext is not Artist artist) return; if (string.Equals(ViewModel.Player.CurrentSong?.Artist?.Trim(), artist.Name.Trim(), StringComparison.OrdinalIgnoreCase)) await ToggleActiveDeviceAsync(); else { var songs = await ViewModel.ArtistSongsForPlaybackAsync(artist.Name); if (songs.Count > 0) await PlayOnActiveDeviceAsync(songs[0], songs); } }
        private async void Playlist_ItemClick(object sender, ItemClickEventArgs e) { if (e.ClickedItem is Playlist playlist) await ViewModel.LoadPlaylistAsync(playlist.Id); }

        /// <summary>
        /// Before recording the new card, the previously recorded card is cleared if it is a
        /// different element. This keeps at most one card marked through this path.
        /// </summary>
        private void MediaCard_PointerEntered(object sender, PointerRoutedEventArgs e)
        {
            if (!_hoverEffectsReady) return;
            if (_hoveredMediaSurface is not null && !ReferenceEquals(_hoveredMediaSurface, sender)) SetMediaCardPlayState(_hoveredMediaSurface, false);
            _hoveredMediaSurface = sender as FrameworkElement;
            SetMediaCardPlayState(sender, true);
        }

        /// <summary>
        /// Movement enables hover effects and then reuses the entering logic, so moving over a card
        /// counts as entering it.
        /// </summary>
        private void MediaCard_PointerMoved(object sender, PointerRoutedEventArgs e) { _hoverEffectsReady = true; MediaCard_PointerEntered(sender, e); }

        private void MediaCard_PointerExited(object sender, PointerRoutedEventArgs e)
        {
            if (PointerIsInside(sender, e)) return;
            SetMediaCardPlayState(sender, false);
            if (ReferenceEquals(_hoveredMediaSurface, sender)) _hoveredMediaSurface = null;
        }

        private void MediaCard_PointerCaptureLost(object sender, PointerRoutedEventArgs e)
        {
            if (PointerIsInside(sender, e)) return;
            SetMediaCardPlayState(sender, false);
            if (ReferenceEquals(_hoveredMediaSurface, sender)) _hoveredMediaSurface = null;
        }

        private void MediaCard_Unloaded(object sender, RoutedEventArgs e)
        {
            SetMediaCardPlayState(sender, false);
            if (ReferenceEquals(_hoveredMediaSurface, sender)) _hoveredMediaSurface = null;
        }

        /// <summary>
        /// Dispatches on the data context's type, and contexts of any other type are left
        /// untouched.
        /// </summary>
        private static void SetMediaCardPlayState(object? sender, bool visible)
        {
            var item = (sender as FrameworkElement)?.DataContext;
            if (item is Album album) album.SetPointerOver(visible);
            if (item is Artist artist) artist.SetPointerOver(visible);
            if (item is Song song) song.SetPointerOver(visible);
        }

        /// <summary>
        /// Bounds are inclusive in element coordinates, so on a 200x100 element the point (200, 50)
        /// counts as inside. A zero-sized element always reports outside, so exit handling
        /// proceeds.
        /// </summary>
        private static bool PointerIsInside(object sender, PointerRoutedEventArgs e)
        {
            if (sender is not FrameworkElement surface || surface.ActualWidth <= 0 || surface.ActualHeight <= 0) return false;
            var point = e.GetCurrentPoint(surface).Position;
            return point.X >= 0 && point.Y >= 0 && point.X <= surface.ActualWidth && point.Y <= surface.ActualHeight;
        }
        /// <summary>
        /// The view toggles when the current song's Id appears in the collection, and otherwise
        /// starts from the collection's first song.
        /// </summary>
        private async void CollectionPlay_Click(object sender, RoutedEventArgs e) { if (ViewModel.CollectionSongs.Count == 0) return; if (ViewModel.Player.CurrentSong is not null && ViewModel.CollectionSongs.Any(song => song.Id == ViewModel.Player.CurrentSong.Id)) await ToggleActiveDeviceAsync(); else await PlayOnActiveDeviceAsync(ViewModel.CollectionSongs[0], ViewModel.CollectionSongs); }
        private async void SongDetailPlay_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.SelectedSong is not { } song) return;
            // Falls back to a one-song queue when no collection is loaded, so the detail view can
            // play a song on its own.
            var queue = ViewModel.CollectionSongs.Count > 0 ? ViewModel.CollectionSongs : new ObservableCollection<Song> { song };
            await PlayOrToggleAsync(song, queue);
        }
        private async void SongDetailLike_Click(object sender, RoutedEventArgs e) { if (ViewModel.SelectedSong is { } song) await ViewModel.ToggleLikeAsync(song); }
        private async void SongDetailAdd_Click(object sender, RoutedEventArgs e) { if (ViewModel.SelectedSong is { } song) await ShowAddToPlaylistDialogAsync(song); }
        private void SongDetailMore_Click(object sender, RoutedEventArgs e) { if (sender is FrameworkElement anchor && ViewModel.SelectedSong is { } song) ShowSongMenu(anchor, song); }
        private async void SongDetailShare_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.SelectedSong is { } song) await ShareSongAsync(song);
        }
        /// <summary>
        /// Sorting by a random key per element shuffles a copy, leaving `CollectionSongs` in its
        /// shown order. The first shuffled song starts playback.
        /// </summary>
        private async void CollectionShuffle_Click(object sender, RoutedEventArgs e) { if (ViewModel.CollectionSongs.Count == 0) return; var songs = ViewModel.CollectionSongs.OrderBy(_ => Random.Shared.Next()).ToList(); await PlayOnActiveDeviceAsync(songs[0], songs); }
        /// <summary>
        /// Shares the collection title, subtitle and URL. The last two arguments are passed to the
        /// share helper as they stand.
        /// </summary>
        private async void ShareCollection_Click(object sender, RoutedEventArgs e) => await ShareContentAsync(ViewModel.CollectionTitle, ViewModel.CollectionSubtitle, ViewModel.CollectionShareUrl, "ShareCollection", "แชร์อัลบั้ม");
        private async void HeroPlay_Click(object sender, RoutedEventArgs e) { if (ViewModel.Popular.Count == 0) return; if (ViewModel.Player.CurrentSong is not null && ViewModel.Popular.Any(song => song.Id == ViewModel.Player.CurrentSong.Id)) await ToggleActiveDeviceAsync(); else await PlayOnActiveDeviceAsync(ViewModel.Popular[0], ViewModel.Popular); }
        private async Task ShowAddToPlaylistDialogAsync(Song song)
        {
            // Playlists are reloaded once if empty, and the dialog is skipped with a message if
            // there are still none. The ComboBox items come from the same list in the same order,
            // so `SelectedIndex` maps straight to `ViewModel.Playlists`. The index is still
            // bounds-checked against the list as it stands when the dialog closes. The playlist
            // cache is refreshed only when the add left no view-model error.
            if (ViewModel.Playlists.Count == 0) await ViewModel.LoadAsync();
            if (ViewModel.Playlists.Count == 0) { ShowInfo("ยังไม่มี Playlist", "สร้าง Playlist ก่อนแล้วค่อยเพิ่มเพลง"); return; }
            var selector = new ComboBox { ItemsSource = ViewModel.Playlists.Select(playlist => playlist.Title).ToList(), SelectedIndex = 0, HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Stretch };
            var dialog = new ContentDialog { Title = "เพิ่มเพลงใน Playlist", Content = selector, PrimaryButtonText = "เพิ่ม", CloseButtonText = "ยกเลิก", XamlRoot = XamlRoot };
            if (await dialog.ShowAsync() == ContentDialogResult.Primary && selector.SelectedIndex >= 0 && selector.SelectedIndex < ViewModel.Playlists.Count)
            {
                await ViewModel.AddToPlaylistAsync(ViewModel.Playlists[selector.SelectedIndex], song);
                if (!ViewModel.HasError) await RefreshPlaylistCacheAsync(song.Id);
                else ShowInfo("ยังเพิ่มเพลงไม่สำเร็จ", ViewModel.ErrorMessage);
            }
        }

        private async void AddAlbumToPlaylist_Click(object sender, RoutedEventArgs e)
        {
            // Release-locked songs are filtered out before anything else, and the dialog is never
            // shown if none remain. Each remaining song is added one by one to the chosen
            // playlist. After all adds, the cache is refreshed once per song Id.
            var normalSongs = ViewModel.CollectionSongs.Where(song => !song.ReleaseLocked).ToList();
            if (normalSongs.Count == 0) { ShowInfo("ไม่มีเพลงที่เพิ่มได้", "เพลงล็อกรอปล่อยจะเพิ่มเข้า Playlist ยัง"); return; }
            if (ViewModel.Playlists.Count == 0) await ViewModel.LoadAsync();
            if (ViewModel.Playlists.Count == 0) { ShowInfo("ยังไม่มี Playlist", "สร้าง Playlist ก่อนแล้วค่อยเพิ่มทั้งอัลบั้ม"); return; }
            var selector = new ComboBox { ItemsSource = ViewModel.Playlists.Select(playlist => playlist.Title).ToList(), SelectedIndex = 0, HorizontalAlignment = Microsoft.UI.Xaml.HorizontalAlignment.Stretch };
            var dialog = new ContentDialog { Title = "เพิ่มทั้งอัลบั้มใน Playlist", Content = selector, PrimaryButtonText = "เพิ่ม", CloseButtonText = "ยกเลิก", XamlRoot = XamlRoot };
            if (await dialog.ShowAsync() == ContentDialogResult.Primary && selector.SelectedIndex >= 0 && selector.SelectedIndex < ViewModel.Playlists.Count)
            {
                var songIds = normalSongs.Select(song => song.Id).ToList();
                foreach (var song in normalSongs) await ViewModel.AddToPlaylistAsync(ViewModel.Playlists[selector.SelectedIndex], song);
                foreach (var songId in songIds) await RefreshPlaylistCacheAsync(songId);
            }
        }

        /// <summary>
        /// Fills the edit boxes only after the profile loads with a member present, leaving the
        /// previous text otherwise.
        /// </summary>
        private async void Profile_Click(object sender, RoutedEventArgs e)
        {
            await ViewModel.LoadProfileAsync();
            if (ViewModel.Member is null) return;
            ProfileDisplayBox.Text = ViewModel.Member.DisplayName;
            ProfileEmailBox.Text = ViewModel.Member.Email;
        }

        private async void SaveProfile_Click(object sender, RoutedEventArgs e) => await ViewModel.UpdateProfileAsync(ProfileDisplayBox.Text, ProfileEmailBox.Text);

        private void ChangeAvatar_Click(object sender, RoutedEventArgs e) => ChangeAvatarButton_Click(sender, e);

        private async void ChangePassword_Click(object sender, RoutedEventArgs e)
        {
            // The three password boxes are cleared only when the update reports success, so failed
            // entries stay for correction.
            if (await ViewModel.UpdatePasswordAsync(ProfileCurrentPasswordBox.Password, ProfileNewPasswordBox.Password, ProfileConfirmPasswordBox.Password))
            { ProfileCurrentPasswordBox.Password = string.Empty; ProfileNewPasswordBox.Password = string.Empty; ProfileConfirmPasswordBox.Password = string.Empty; }
        }

        private void Settings_Click(object sender, RoutedEventArgs e)
        {
            // Shows settings first, then syncs the controls to the settings' current values.
            ViewModel.ShowSettings();
            SyncSettingsControls();
        }

        private async void ManualUpdate_Click(object sender, RoutedEventArgs e) => await CheckUpdates(true);

        private void SettingsSearch_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Each row matches on its `Tag` plus all text found beneath it, compared
            // case-insensitively under the current culture. An empty query shows every row. The
            // empty-state text appears only when no row is visible.
            var query = SettingsSearchBox.Text.Trim();
            var visibleCount = 0;
            foreach (var child in SettingsRowsPanel.Children)
            {
                var searchText = $"{(child as FrameworkElement)?.Tag} {CollectVisibleText(child)}";
                var visible = query.Length == 0 || searchText.Contains(query, StringComparison.CurrentCultureIgnoreCase);
                child.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
                if (visible) visibleCount++;
            }
            SettingsEmptyText.Visibility = visibleCount == 0 ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Walks every visual descendant regardless of its `Visibility`, collecting `TextBlock`
        /// text and string `Content`. Non-string content is reached only through its visual
        /// children. Childless branches add empty strings, which only add extra spaces to the
        /// joined text.
        /// </summary>
        private static string CollectVisibleText(DependencyObject root)
        {
            var values = new List<string>();
            if (root is TextBlock textBlock && !string.IsNullOrWhiteSpace(textBlock.Text)) values.Add(textBlock.Text);
            if (root is ContentControl contentControl && contentControl.Content is string value && !string.IsNullOrWhiteSpace(value)) values.Add(value);
            for (var childIndex = 0; childIndex < VisualTreeHelper.GetChildrenCount(root); childIndex++) values.Add(CollectVisibleText(VisualTreeHelper.GetChild(root, childIndex)));
            return string.Join(' ', values);
        }

        private async void Notifications_Click(object sender, RoutedEventArgs e) => await ViewModel.LoadNotificationsAsync();
        private async void MarkAllNotifications_Click(object sender, RoutedEventArgs e) => await ViewModel.MarkAllNotificationsReadAsync();
    }
}
