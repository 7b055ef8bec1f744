/*
 * Holds the main page's shared state and wires its startup, volume syncing, drag-to-seek on the
 * progress sliders and the search box with its suggestion dropdown. The constructor subscribes to
 * pointer and view-model events; Loaded then loads the view model, applies preferences, starts
 * realtime when signed in, configures album download storage and checks for updates. Volume and
 * seek changes go to a remote Connect device, a Jam host or the local player depending on realtime
 * state. Search typing is debounced through a cancellation source, and the dropdown is placed
 * under the search shell and hidden once focus and pointer have both left it.
 */
using System.Windows.Input;
using System.Net.Http;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Net.Http.Json;
using Microsoft.UI;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Pickers;
using PelveLix.Models;
using PelveLix.Services;
using PelveLix.ViewModels;
using WinRT.Interop;

namespace PelveLix;

/// <summary>
/// MainPage serves as the main user interface for the music application, providing navigation, playback controls, 
/// search functionality, and access to user library, playlists, settings, and notifications.
/// </summary>
public sealed partial class MainPage : Page
{
    /// <summary>
    /// Cancels the pending suggestion lookup whenever the text changes again or a search is
    /// submitted.
    /// </summary>
    private CancellationTokenSource? _suggestCancellation;
    /// <summary>
    /// The slider being dragged and the pointer that started the drag; moves from any other slider
    /// or pointer are ignored.
    /// </summary>
    private Slider? _dragSeekSlider;
    private uint _dragSeekPointerId;
    /// <summary>
    /// Shared by the Connect and Jam volume paths, so a new slider change cancels whichever send is
    /// still waiting.
    /// </summary>
    private CancellationTokenSource? _volumeSyncCancellation;
    private Song? _hoveredSong;
    private FrameworkElement? _hoveredSongSurface;
    private FrameworkElement? _hoveredMediaSurface;
    private FrameworkElement? _hoveredSuggestionSurface;
    private bool _hoverEffectsReady;
    private bool _searchDropdownPointerOver;
    private bool _nowPlayingPanelRequested;
    private bool _compactPlayerWasVisible;
    /// <summary>
    /// True when another device holds playback: an active device token exists and differs from this
    /// device's own token.
    /// </summary>
    private bool IsRemoteConnectActive =>
        !string.IsNullOrWhiteSpace(_realtime.Connect.ActiveDeviceToken) &&
        !string.Equals(_realtime.Connect.ActiveDeviceToken, _realtime.DeviceToken, StringComparison.Ordinal);
    private readonly UpdateService _updates = new();
    private readonly RealtimeService _realtime = new(App.Api, App.Player);
    private readonly ArtworkColorService _artworkColors = new();
    private readonly Dictionary<string, int> _homeRailPositions = new(StringComparer.Ordinal);
    private OAuthBrowserSession? _oauthBrowserSession;
    private bool _lyricsDialogOpen;
    private ContentDialog? _albumStoryDialog;
    private bool _pageControlsPinned;

    public MainPageViewModel ViewModel { get; } = new(App.Api, App.Player);

    public MainPage()
    {
        try
        {
            InitializeComponent();
        }
        catch (Exception exception)
        {
            // Logged and rethrown, so a failed page build still surfaces to the caller.
            App.LogCrash("MainPage.InitializeComponent", exception);
            throw;
        }
        Loaded += MainPage_Loaded;
        SizeChanged += MainPage_SizeChanged;
        // handledEventsToo lets the page see pointer moves and exits even when a child control has
        // already handled them.
        AddHandler(UIElement.PointerMovedEvent, new PointerEventHandler(MainPage_PointerMoved), handledEventsToo: true);
        AddHandler(UIElement.PointerExitedEvent, new PointerEventHandler(MainPage_PointerExited), handledEventsToo: true);
        ViewModel.Player.PropertyChanged += Player_PropertyChanged;
        ViewModel.PropertyChanged += ViewModel_PropertyChanged;
    }

    private async void MainPage_Loaded(object sender, RoutedEventArgs e)
    {
        // Both progress sliders get the custom drag handling below before any playback state
        // arrives.
        AttachSeekBehavior(PlayerProgress);
        AttachSeekBehavior(ExpandedProgress);
        // Set once before loading and again after, so the page cache uses whichever account state
        // LoadAsync leaves behind.
        PelveLix.Services.FilePageCache.SetUser(ViewModel.IsAuthenticated ? ViewModel.Member?.Username : null);
        _artworkColors.ColorsChanged += (_, _) => DispatcherQueue.TryEnqueue(() => _ = UpdatePlayerArtworkAsync());
        await ViewModel.LoadAsync();
        // Any stored value other than "0", including an empty one, shows the now-playing panel.
        ApplyNowPlayingPanelState(ViewModel.Preferences.ShowNowPlaying != "0");
        LocalizationService.Apply(this, ViewModel.Preferences.Language);
        if (ViewModel.IsAuthenticated) await _realtime.StartAsync();
        PelveLix.Services.FilePageCache.SetUser(ViewModel.IsAuthenticated ? ViewModel.Member?.Username : null);
        AlbumDownloads.LibraryRoot = ViewModel.Preferences.GetString("library.path", PelveLix.Services.AlbumDownloadManager.DefaultLibraryPath());
        // Retention is kept between 1 and 1440 minutes, i.e. one minute to one day.
        AlbumDownloads.RetentionMinutes = Math.Clamp(ViewModel.Preferences.GetInt("cache.minutes", 1), 1, 24 * 60);
        // Megabytes are multiplied by a long, since the default 2048 MB is 2^31 bytes, one more
        // than int can hold.
        AlbumDownloads.MaxBytes = ViewModel.Preferences.GetInt("cache.maxMb", 2048, 256, 1_048_576) * 1_048_576L;
        AlbumDownloads.Purge();
        // A failed update check is logged and startup continues.
        try { await _updates.CheckAsync(); } catch (Exception ex) { App.LogCrash("Updates.Check", ex); }
        // The update flow is started without awaiting, so Loaded finishes while it runs.
        if (_updates.HasUpdate && (_updates.Latest?.CanMoveToTrash == true || _updates.Latest?.CanDownload == true))
        {
            _ = CheckUpdates(false);
        }
    }

    private async void VolumeSlider_ValueChanged(object sender, RangeBaseValueChangedEventArgs e)
    {
        // With another device active, the change is forwarded to it and the Jam logic below is
        // skipped.
        if (IsRemoteConnectActive)
        {
            _volumeSyncCancellation?.Cancel();
            _volumeSyncCancellation?.Dispose();
            _volumeSyncCancellation = new CancellationTokenSource();
            try
            {
                // A 180 ms debounce: moving the slider again within that time cancels this delay,
                // so only the last value of a drag is sent.
                await Task.Delay(180, _volumeSyncCancellation.Token);
                await _realtime.SendConnectCommandAsync("volume", new { volume = e.NewValue }, _volumeSyncCancellation.Token);
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception ex)
            {
                ShowInfo("Vellemex Connect", ex.Message);
            }
            return;
        }

        // Without a Jam, or as its host, the change stays local and nothing is sent.
        if (!_realtime.Jam.Active || _realtime.Jam.IsHost)
        {
            return;
        }

        if (!_realtime.Jam.AllowGuestVolume)
        {
            // A guest without volume rights is snapped back to the host's volume, or keeps its own
            // when no playback state is known.
            ViewModel.Player.Volume = _realtime.Jam.PlaybackState?.Volume ?? ViewModel.Player.Volume;
            return;
        }

        _volumeSyncCancellation?.Cancel();
        _volumeSyncCancellation?.Dispose();
        _volumeSyncCancellation = new CancellationTokenSource();
        try
        {
            await Task.Delay(180, _volumeSyncCancellation.Token);
            await _realtime.SendJamCommandAsync("volume", new { volume = e.NewValue }, _volumeSyncCancellation.Token);
        }
        catch (OperationCanceledException)
        {
        }
        catch (Exception ex)
        {
            ShowInfo("Vellemex Jam", ex.Message);
        }
    }

    private void AttachSeekBehavior(Slider slider)
    {
        // handledEventsToo is needed because the Slider handles its own pointer events and would
        // otherwise hide them from these handlers.
        slider.AddHandler(UIElement.PointerPressedEvent, new PointerEventHandler(SeekPointerPressed), handledEventsToo: true);
        slider.AddHandler(UIElement.PointerMovedEvent, new PointerEventHandler(SeekPointerMoved), handledEventsToo: true);
        slider.AddHandler(UIElement.PointerReleasedEvent, new PointerEventHandler(SeekPointerReleased), handledEventsToo: true);
        slider.AddHandler(UIElement.PointerCanceledEvent, new PointerEventHandler(SeekPointerCanceled), handledEventsToo: true);
    }

    private void SeekPointerPressed(object sender, PointerRoutedEventArgs e)
    {
        if (sender is not Slider slider)
        {
            return;
        }

        // Capturing the pointer keeps moves and the release coming to this slider even when the
        // pointer leaves it.
        _dragSeekSlider = slider;
        _dragSeekPointerId = e.Pointer.PointerId;
        slider.CapturePointer(e.Pointer);
        // BeginSeek comes before the first value update, so the player is in drag mode before the
        // slider's value starts moving.
        ViewModel.Player.BeginSeek();
        UpdateSeekValue(slider, e);
    }

    private void SeekPointerMoved(object sender, PointerRoutedEventArgs e)
    {
        if (sender is Slider slider && ReferenceEquals(slider, _dragSeekSlider) && e.Pointer.PointerId == _dragSeekPointerId)
        {
            UpdateSeekValue(slider, e);
        }
    }

    private async void SeekPointerReleased(object sender, PointerRoutedEventArgs e)
    {
        // A release with no matching press on this slider is ignored.
        if (sender is not Slider slider || !ReferenceEquals(slider, _dragSeekSlider))
        {
            return;
        }

        UpdateSeekValue(slider, e);
        try
        {
            // A Jam guest asks the host to seek, another active device gets a Connect command, and
            // only otherwise does the local player seek.
            if (_realtime.Jam.Active && !_realtime.Jam.IsHost)
            {
                await _realtime.SendJamCommandAsync("seek", new { position = slider.Value });
            }
            else if (IsRemoteConnectActive)
            {
                await _realtime.SendConnectCommandAsync("seek", new { position = slider.Value });
            }
            else
            {
                ViewModel.Player.SeekTo(slider.Value);
            }
        }
        catch (Exception ex)
        {
            ShowInfo("FenveRia", ex.Message);
        }
        // Capture and drag state are cleared even when sending the seek failed.
        slider.ReleasePointerCapture(e.Pointer);
        _dragSeekSlider = null;
        // ปิดโหมดลากของเครื่องนี้ด้วย เมื่อการเลื่อนไปเล่นที่อุปกรณ์อื่นหรือ Jam
        ViewModel.Player.CancelSeek();
    }

    private void SeekPointerCanceled(object sender, PointerRoutedEventArgs e)
    {
        if (sender is Slider slider)
        {
            slider.ReleasePointerCapture(e.Pointer);
        }
        // A cancelled pointer ends the drag without sending any seek.
        _dragSeekSlider = null;
        ViewModel.Player.CancelSeek();
    }

    private static void UpdateSeekValue(Slider slider, PointerRoutedEventArgs e)
    {
        // Maps the pointer to a value with an 8 px inset on each side; e.g. a 216 px slider leaves
        // 200 px, a press at x 108 becomes 100, halfway, so a 0–240 range gives 120. The floor of
        // 1 prevents division by zero.
        var width = Math.Max(slider.ActualWidth - 16, 1);
        var x = Math.Clamp(e.GetCurrentPoint(slider).Position.X - 8, 0, width);
        slider.Value = slider.Minimum + (slider.Maximum - slider.Minimum) * x / width;
    }

    private void HomeNav_Click(object sender, RoutedEventArgs e) => ViewModel.ShowHome();
    private async void AllSongsNav_Click(object sender, RoutedEventArgs e)
    {
        HideSearchDropdown();
        await ViewModel.LoadAllSongsAsync();
    }
    private async void LibraryNav_Click(object sender, RoutedEventArgs e) => await ViewModel.LoadLibraryAsync("playlists");
    private async void LikedNav_Click(object sender, RoutedEventArgs e) => await ViewModel.LoadLibraryAsync("liked");
    private async void RecentLibrary_Click(object sender, RoutedEventArgs e) => await ViewModel.LoadLibraryAsync("recent");
    private async void LibraryPlaylists_Click(object sender, RoutedEventArgs e) => await ViewModel.LoadLibraryAsync("playlists");
    private void LibraryFilter_TextChanged(object sender, TextChangedEventArgs e) => ViewModel.LibrarySearchQuery = LibraryFilterBox.Text;
    private void PlaylistAddToggle_Click(object sender, RoutedEventArgs e) => ViewModel.TogglePlaylistAddSection();
    private async void PlaylistAddSong_Click(object sender, RoutedEventArgs e)
    {
        if ((sender as FrameworkElement)?.DataContext is Song song)
        {
            await ViewModel.AddToCurrentPlaylistAsync(song);
        }
    }

    private void NavSearch_Click(object sender, RoutedEventArgs e)
    {
        ViewModel.ShowSearch();
        SearchBox.Focus(FocusState.Programmatic);
    }

    private async void Back_Click(object sender, RoutedEventArgs e) => await ViewModel.GoBackAsync();

    private async void Forward_Click(object sender, RoutedEventArgs e) => await ViewModel.GoForwardAsync();

    private async void SearchSubmit_Click(object sender, RoutedEventArgs e) => await SubmitSearchAsync();

    private async void SearchBox_KeyDown(object sender, KeyRoutedEventArgs e)
    {
        if (e.Key == Windows.System.VirtualKey.Enter)
        {
            e.Handled = true;
            await SubmitSearchAsync();
        }
        else if (e.Key == Windows.System.VirtualKey.Escape)
        {
            e.Handled = true;
            HideSearchDropdown();
        }
    }

    private async Task SubmitSearchAsync()
    {
        // Any pending suggestion lookup is cancelled so it cannot reopen the dropdown after the
        // full search starts.
        _suggestCancellation?.Cancel();
        ViewModel.SearchQuery = SearchBox.Text;
        HideSearchDropdown();
        await ViewModel.SearchAsync("all");
    }

    private async void SearchBox_TextChanged(object sender, TextChangedEventArgs e)
    {
        // The named controls are checked for null, so the handler does nothing beyond syncing the
        // query while they are absent.
        if (SearchPlaceholder is not null)
        {
            SearchPlaceholder.Visibility = string.IsNullOrEmpty(SearchBox.Text) ? Visibility.Visible : Visibility.Collapsed;
        }
        ViewModel.SearchQuery = SearchBox.Text;
        if (SearchDropdown is null)
        {
            return;
        }
        // Each keystroke cancels the previous lookup, so only the newest text produces
        // suggestions.
        _suggestCancellation?.Cancel();
        _suggestCancellation = new CancellationTokenSource();
        var token = _suggestCancellation.Token;
        // Empty or whitespace text shows the latest-songs list instead of querying.
        if (string.IsNullOrWhiteSpace(SearchBox.Text))
        {
            ViewModel.ShowLatestSearchSuggestions();
            ShowSearchDropdown(latest: true);
            return;
        }
        SearchDropdownTitle.Text = "ผลการค้นหา";
        SearchDropdownHint.Text = "กำลังค้นหา...";
        UpdateSearchDropdownPlacement();
        SearchDropdown.Visibility = Visibility.Visible;
        try
        {
            // Waits 220 ms before querying; typing again within that time throws
            // OperationCanceledException, which the catch below ignores.
            await Task.Delay(220, token);
            await ViewModel.SuggestAsync(token);
            // The count and placement are refreshed only if no newer keystroke arrived during the
            // lookup.
            if (!token.IsCancellationRequested)
            {
                SearchDropdownHint.Text = ViewModel.SearchSuggestions.Count == 0 ? "ไม่พบผลลัพธ์" : $"{ViewModel.SearchSuggestions.Count} รายการ";
                UpdateSearchDropdownPlacement();
                SearchDropdown.Visibility = Visibility.Visible;
            }
        }
        catch (OperationCanceledException) { }
    }

    private void SearchBox_GotFocus(object sender, RoutedEventArgs e)
    {
        if (string.IsNullOrWhiteSpace(SearchBox.Text))
        {
            ViewModel.ShowLatestSearchSuggestions();
        }
        ShowSearchDropdown(string.IsNullOrWhiteSpace(SearchBox.Text));
    }

    private async void SearchBox_LostFocus(object sender, RoutedEventArgs e)
    {
        // The short delay lets a click inside the dropdown register and set the pointer flag
        // before deciding whether to hide it.
        await Task.Delay(180);
        if (!_searchDropdownPointerOver && SearchBox.FocusState == FocusState.Unfocused)
        {
            HideSearchDropdown();
        }
    }

    private void SearchDropdown_PointerEntered(object sender, PointerRoutedEventArgs e) => _searchDropdownPointerOver = true;

    private void SearchDropdown_PointerExited(object sender, PointerRoutedEventArgs e)
    {
        // Leaving the dropdown hides it only when the search box no longer has focus.
        _searchDropdownPointerOver = false;
        if (SearchBox.FocusState == FocusState.Unfocused)
        {
            HideSearchDropdown();
        }
    }

    private void ShowSearchDropdown(bool latest)
    {
        SearchDropdownTitle.Text = latest ? "ลองฟังเพลงล่าสุด" : "ผลการค้นหา";
        SearchDropdownHint.Text = latest ? "เริ่มพิมพ์เพื่อค้นหา" : $"{ViewModel.SearchSuggestions.Count} รายการ";
        UpdateSearchDropdownPlacement();
        SearchDropdown.Visibility = Visibility.Visible;
    }

    private void SearchShell_SizeChanged(object sender, SizeChangedEventArgs e)
    {
        if (SearchDropdown.Visibility == Visibility.Visible)
        {
            UpdateSearchDropdownPlacement();
        }
    }

    private void UpdateSearchDropdownPlacement()
    {
        // Before layout the shell has no width, so placement is skipped rather than sizing the
        // dropdown to zero.
        if (SearchShell.ActualWidth <= 0)
        {
            return;
        }

        var origin = SearchShell.TransformToVisual(this).TransformPoint(new Point(0, 0));
        SearchDropdown.Width = SearchShell.ActualWidth;
        // The dropdown is aligned with the shell's left edge in page coordinates, 8 px below its
        // bottom, with the same width.
        SearchDropdown.Margin = new Thickness(origin.X, origin.Y + SearchShell.ActualHeight + 8, 0, 0);
    }

    private void HideSearchDropdown()
    {
        _searchDropdownPointerOver = false;
        // Hover highlights are reset on every suggestion so none stays lit the next time the
        // dropdown opens.
        foreach (var suggestion in ViewModel.SearchSuggestions) { suggestion.SetPointerOver(false); }
        SearchDropdown.Visibility = Visibility.Collapsed;
    }
}
