/*
 * Shows the current song's lyrics in a dark dialog built entirely in code, and routes notification
 * clicks and Google sign-in to the right place. ShowLyrics builds the header, status line,
 * progress ring, lyrics text and retry button, then a set of local functions share one request
 * token source, a generation counter, the last loaded song id and a closed flag. BeginLoadAsync
 * fetches lyrics through App.Api, and only the call whose generation still matches may update the
 * controls. Player and view-model change events trigger reloads while the dialog is open and are
 * detached when it closes.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using PelveLix.Behaviors;
using PelveLix.Models;
using PelveLix.Services;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Media.Animation;
using Microsoft.UI.Xaml.Shapes;
using Microsoft.UI.Composition;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Graphics;
using Windows.Storage;
using Windows.Storage.Pickers;
using Windows.System;
using WinRT.Interop;


namespace PelveLix;

public sealed partial class MainPage : Page
{
    // ━━━━━━ เนื้อเพลง ━━━━━━
    private async void ShowLyrics()
    {
        // Only one lyrics dialog at a time; the flag is cleared in the finally at the end of this
        // method, after the dialog has closed.
        if (_lyricsDialogOpen || ViewModel.Player.CurrentSong == null) return;
        if (!ViewModel.IsAuthenticated)
        {
            ViewModel.ShowLogin();
            return;
        }
        _lyricsDialogOpen = true;
        var resources = Application.Current.Resources;
        var nowTitle = new TextBlock
        {
            FontSize = 22,
            FontWeight = Microsoft.UI.Text.FontWeights.Bold,
            TextWrapping = TextWrapping.Wrap,
            MaxLines = 2,
            TextTrimming = TextTrimming.CharacterEllipsis,
            Foreground = (Brush)resources["BgmTextBrush"]
        };
        var nowArtist = new TextBlock
        {
            FontSize = 12,
            Foreground = (Brush)resources["BgmMutedBrush"],
            TextTrimming = TextTrimming.CharacterEllipsis
        };
        var nowCover = new ImageBrush { Stretch = Microsoft.UI.Xaml.Media.Stretch.UniformToFill };
        var nowText = new StackPanel { Spacing = 5, VerticalAlignment = VerticalAlignment.Center };
        nowText.Children.Add(nowTitle);
        nowText.Children.Add(nowArtist);
        var now = new Grid { ColumnSpacing = 16 };
        now.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
        now.ColumnDefinitions.Add(new ColumnDefinition());
        now.Children.Add(new Border { Width = 68, Height = 68, CornerRadius = new CornerRadius(10), Background = nowCover });
        Grid.SetColumn(nowText, 1);
        now.Children.Add(nowText);
        var nowBox = new Border
        {
            Padding = new Thickness(18), CornerRadius = new CornerRadius(14),
            Background = (Brush)resources["BgmLyricsHeaderGradient"],
            BorderBrush = (Brush)resources["BgmLineBrush"], BorderThickness = new Thickness(1), Child = now
        };
        // Starts collapsed; its text is replaced with a label matching the result's source once
        // lyrics arrive.
        var source = new TextBlock
        { Text = "เนื้อเพลงจากไฟล์ MP3 · เนื้อเพลงนี้ยังไม่มีข้อมูลเวลา", FontSize = 12,
            TextWrapping = TextWrapping.Wrap, Foreground = (Brush)resources["BgmEqualizerBrush"],
            Visibility = Visibility.Collapsed };
        var status = new TextBlock
        { TextWrapping = TextWrapping.Wrap, Foreground = (Brush)Application.Current.Resources["BgmMutedBrush"] };
        var lyrics = new TextBlock
        { FontSize = 18, LineHeight = 32, Foreground = (Brush)resources["BgmTextBrush"],
            TextWrapping = TextWrapping.Wrap, IsTextSelectionEnabled = true,
            Visibility = Visibility.Collapsed };
        var loading = new ProgressRing { Width = 28, Height = 28, Foreground = (Brush)resources["BgmAccentBrush"],
            HorizontalAlignment = HorizontalAlignment.Left };
        var retry = new Button { Content = "ลองอีกครั้ง", CornerRadius = new CornerRadius(20),
            Padding = new Thickness(20, 10, 20, 10), Background = (Brush)resources["BgmAccentGradient"],
            Foreground = (Brush)resources["BgmTextBrush"], Visibility = Visibility.Collapsed };
        var content = new StackPanel { Spacing = 18, Padding = new Thickness(20) };
        content.Children.Add(source); content.Children.Add(status);
        content.Children.Add(loading); content.Children.Add(lyrics); content.Children.Add(retry);
        // Height follows the window, e.g. a 800 px tall root gives 800 - 370 = 430, while a 400 px
        // root is lifted to the 160 minimum.
        var scroll = new ScrollViewer { Content = content,
            MaxHeight = Math.Clamp(XamlRoot.Size.Height - 370, 160, 560),
            HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled };
        // Width follows the window, e.g. a 500 px wide root gives 404, and anything over 716 px is
        // capped at 620.
        var panel = new StackPanel { Spacing = 14, Width = Math.Clamp(XamlRoot.Size.Width - 96, 280, 620) };
        panel.Children.Add(nowBox);
        panel.Children.Add(new Border
        {
            Background = (Brush)resources["BgmSurfaceBrush"],
            BorderBrush = (Brush)resources["BgmLineBrush"], BorderThickness = new Thickness(1),
            CornerRadius = new CornerRadius(14), Child = scroll
        });
        var heading = new StackPanel { Orientation = Orientation.Horizontal, Spacing = 10 };
        heading.Children.Add(new FontIcon
        { Glyph = "\uE8D6", FontSize = 21,
            Foreground = (Brush)resources["BgmEqualizerBrush"] });
        heading.Children.Add(new TextBlock
        { Text = "เนื้อเพลง", FontSize = 24, FontWeight = Microsoft.UI.Text.FontWeights.Bold,
            Foreground = (Brush)resources["BgmTextBrush"] });
        var dialog = new ContentDialog
        {
            XamlRoot = XamlRoot, RequestedTheme = ElementTheme.Dark,
            Title = heading, Content = panel,
            CloseButtonText = "ปิด",
            Background = (Brush)resources["BgmSurfaceRaisedBrush"]
        };
        var closeButtonStyle = new Style(typeof(Button));
        closeButtonStyle.Setters.Add(new Setter(Control.BackgroundProperty, resources["BgmSurfaceSoftBrush"]));
        closeButtonStyle.Setters.Add(new Setter(Control.ForegroundProperty, resources["BgmTextBrush"]));
        closeButtonStyle.Setters.Add(new Setter(Control.BorderBrushProperty, resources["BgmLineBrush"]));
        closeButtonStyle.Setters.Add(new Setter(Control.BorderThicknessProperty, new Thickness(1)));
        closeButtonStyle.Setters.Add(new Setter(Control.CornerRadiusProperty, new CornerRadius(20)));
        closeButtonStyle.Setters.Add(new Setter(HandCursor.IsEnabledProperty, true));
        dialog.CloseButtonStyle = closeButtonStyle;
        // These keys are set on this dialog's own resources, so the theme overrides apply to this
        // instance only.
        dialog.Resources["ContentDialogBackground"] = resources["BgmSurfaceRaisedBrush"];
        dialog.Resources["ContentDialogTopOverlay"] = resources["BgmSurfaceRaisedBrush"];
        dialog.Resources["ContentDialogBorderBrush"] = resources["BgmLineBrush"];
        dialog.Resources["ContentDialogCornerRadius"] = new CornerRadius(20);
        dialog.Resources["ContentDialogMaxWidth"] = 720d;
        // State shared by the local functions below: the token source of the request in flight, a
        // counter that marks which load may still write to the controls, the song id last
        // requested, and whether the dialog is gone.
        System.Threading.CancellationTokenSource? request = null;
        int generation = 0, lastSongId = 0;
        bool closed = false;
        // Skips a reload when the same song is still playing unless forced; a sign-in change
        // forces one so the same song is fetched again with the new account state.
        void LoadCurrentSong(bool force)
        {
            var song = ViewModel.Player.CurrentSong;
            if (closed || song == null || (!force && song.Id == lastSongId)) return;
            _ = BeginLoadAsync(song);
        }
        void Player_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(ViewModel.Player.CurrentSong)) return;
            // Property changes are queued onto the page's dispatcher queue, so the controls are
            // only touched from the UI thread.
            DispatcherQueue.TryEnqueue(() => LoadCurrentSong(false));
        }
        void ViewModel_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(ViewModel.IsAuthenticated)) return;
            DispatcherQueue.TryEnqueue(() => LoadCurrentSong(true));
        }
        // Hides the ring's companions; the lyrics stay visible only if they already hold text.
        void SetLoadingVisible(bool visible)
        {
            if (closed) return;
            loading.IsActive = visible;
            loading.Visibility = visible ? Visibility.Visible : Visibility.Collapsed;
            retry.Visibility = Visibility.Collapsed;
            source.Visibility = Visibility.Collapsed;
            lyrics.Visibility = lyrics.Text.Length > 0 ? Visibility.Visible : Visibility.Collapsed;
            status.Visibility = Visibility.Collapsed;
        }
        async Task BeginLoadAsync(PelveLix.Models.Song? song)
        {
            if (closed || song == null) return;
            // Without sign-in no request is sent; this return happens before the try, so the
            // finally never runs and the retry button stays hidden.
            if (!ViewModel.IsAuthenticated)
            {
                SetLoadingVisible(false);
                lyrics.Text = "";
                status.Text = "กรุณาเข้าสู่ระบบเพื่อดูเนื้อเพลง";
                status.Visibility = Visibility.Visible;
                ViewModel.ShowLogin();
                return;
            }
            // Each load takes a new generation; e.g. song A starts as 1, a song change starts 2,
            // and when A's reply arrives its 1 no longer matches, so it is dropped.
            int currentGeneration = ++generation;
            lastSongId = song.Id;
            // The previous request is cancelled before a new source replaces it, so at most one
            // fetch is live.
            request?.Cancel();
            request?.Dispose();
            request = new System.Threading.CancellationTokenSource();
            var currentRequest = request;
            // The fetch stops when either this dialog's request is cancelled or the player's
            // PlaybackLifetimeToken is cancelled.
            var ended = System.Threading.CancellationTokenSource.CreateLinkedTokenSource(
                request.Token, ViewModel.Player.PlaybackLifetimeToken);
            nowTitle.Text = song.Title;
            nowArtist.Text = song.Artist;
            nowCover.ImageSource = (ImageSource)new PelveLix.Converters.ArtworkImageConverter().Convert(song.Cover, typeof(ImageSource), null!, "");
            loading.IsActive = true;
            loading.Visibility = Visibility.Visible;
            retry.Visibility = Visibility.Collapsed;
            source.Visibility = Visibility.Collapsed;
            status.Text = "กำลังค้นหาเนื้อเพลง…";
            lyrics.Visibility = Visibility.Collapsed;
            status.Visibility = Visibility.Visible;
            try
            {
                var result = await App.Api.LyricsAsync(
                    song.Id, ended.Token);
                // A reply for a closed dialog or an older generation must not overwrite what a
                // newer load shows.
                if (closed || generation != currentGeneration) return;
                loading.IsActive = false;
                loading.Visibility = Visibility.Collapsed;
                retry.Visibility = Visibility.Collapsed;
                source.Visibility = Visibility.Collapsed;
                // Lyrics show only when the result is available, not disabled and has non-empty
                // text; anything else falls to the not-found message.
                if (result.Available && !result.Disabled && result.Text.Length > 0)
                {
                    lyrics.Text = result.Text;
                    // The label depends first on whether Source equals the fixed MP3-file string,
                    // then on whether Format is "lrc", otherwise a third label with the source
                    // name is used.
                    source.Text = result.Source == "ข้อมูลจากไฟล์ MP3"
                        ? "เนื้อเพลงจากไฟล์ MP3 · เนื้อเพลงนี้ยังไม่มีข้อมูลเวลา"
                        : result.Format == "lrc"
                            ? $"มีข้อมูลเวลา · {result.Source}"
                            : $"เวลาโดยประมาณ · {result.Source}";
                    source.Visibility = Visibility.Visible;
                    lyrics.Visibility = Visibility.Visible;
                    status.Visibility = Visibility.Collapsed;
                }
                else
                {
                    lyrics.Text = "";
                    status.Text =
                        "เนื้อเพลงยังไม่ถูกบันทึกในเว็บ และไม่พบบทสวดจาก LRCLIB · มันแหย";
                    status.Visibility = Visibility.Visible;
                }
            }
            catch (Exception exception)
            {
                // Logged before the stale check, so failures of superseded or closed loads,
                // including cancellations, still reach the crash log.
                App.LogCrash("Lyrics.Show", exception);
                if (closed || generation != currentGeneration) return;
                loading.IsActive = false;
                loading.Visibility = Visibility.Collapsed;
                retry.Visibility = Visibility.Collapsed;
                source.Visibility = Visibility.Collapsed;
                lyrics.Text = "";
                status.Text = "โหลดเนื้อเพลงชั่วคราวไม่สำเร็จ กรุณาตรวจการเชื่อมต่อแล้วลองใหม่";
                status.Visibility = Visibility.Visible;
            }
            finally
            {
                // Only the current load clears the ring; the retry button then appears whenever
                // the status line is visible, that is after an empty result or an error, and stays
                // hidden after lyrics load.
                if (generation == currentGeneration)
                {
                    loading.IsActive = false;
                    loading.Visibility = Visibility.Collapsed;
                    retry.Visibility = status.Visibility == Visibility.Visible
                        ? Visibility.Visible : Visibility.Collapsed;
                }
                // A newer call may already have put its own source in the shared field, so it is
                // cleared only when it still holds this call's source.
                if (request == currentRequest) request = null;
                ended.Dispose();
            }
        }
        // A primary button click reloads whatever song is current at click time, not the one
        // shown.
        dialog.PrimaryButtonClick += (_, _) =>
        {
            _ = BeginLoadAsync(ViewModel.Player.CurrentSong);
        };
        retry.Click += (sender, e) => _ = BeginLoadAsync(ViewModel.Player.CurrentSong);
        // Tears down as soon as the dialog closes, so loads and event handlers stop before
        // ShowAsync returns; the finally below repeats the same steps.
        dialog.Closed += (_, _) =>
        {
            closed = true;
            generation++;
            request?.Cancel();
            request?.Dispose();
            request = null;
            ViewModel.Player.PropertyChanged -= Player_PropertyChanged;
            ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
        };
        ViewModel.Player.PropertyChanged += Player_PropertyChanged;
        ViewModel.PropertyChanged += ViewModel_PropertyChanged;
        try
        {
            try
            {
                // The first load starts before ShowAsync so the ring is already running when the
                // dialog appears; ShowAsync then waits until the dialog closes.
                LoadCurrentSong(false);
                await dialog.ShowAsync();
            }
            catch (Exception ex)
            {
                App.LogCrash("Lyrics.Show", ex);
            }
        }
        finally
        {
            // Runs even if showing failed, so the flag, handlers and request never outlive this
            // call.
            closed = true;
            generation++;
            request?.Cancel();
            request?.Dispose();
            ViewModel.Player.PropertyChanged -= Player_PropertyChanged;
            ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            _lyricsDialogOpen = false;
        }
    }

    private async void NotificationList_ItemClick(object sender, ItemClickEventArgs e)
    {
        // The item is marked read before any navigation, including for items with no link.
        if (e.ClickedItem is not PelveLix.Models.NotificationItem item) return;
        await ViewModel.MarkNotificationReadAsync(item.Id);
        if (string.IsNullOrWhiteSpace(item.Link)) return;
        var site = new Uri("https://www.fenveria.example/");
        // Trimming the leading slash makes the link resolve relative to the site root's path
        // rather than replacing it.
        var target = new Uri(site, item.Link.TrimStart('/'));
        var query = ParseQuery(target.Query);
        query.TryGetValue("id", out var id);
        query.TryGetValue("name", out var name);
        // Known page names with a valid id or name open inside the app; a known page with a
        // missing or non-numeric id falls through to the browser branch below.
        if (target.AbsolutePath.EndsWith("album.php", StringComparison.OrdinalIgnoreCase) && int.TryParse(id, out var albumId))
        {
            await ViewModel.LoadAlbumAsync(albumId);
        }
        else if (target.AbsolutePath.EndsWith("song.php", StringComparison.OrdinalIgnoreCase) && int.TryParse(id, out var songId))
        {
            await ViewModel.LoadSongAsync(songId);
        }
        else if (target.AbsolutePath.EndsWith("artist.php", StringComparison.OrdinalIgnoreCase) && !string.IsNullOrWhiteSpace(name))
        {
            await ViewModel.LoadArtistAsync(name);
        }
        else if (target.AbsolutePath.EndsWith("playlist.php", StringComparison.OrdinalIgnoreCase) && int.TryParse(id, out var playlistId))
        {
            await ViewModel.LoadPlaylistAsync(playlistId);
        }
        else if (site.IsBaseOf(target))
        {
            // เปิดในเบราว์เซอร์เฉพาะลิงก์ของเว็บ FenveRia
            await Launcher.LaunchUriAsync(target);
        }
    }

    /// <summary>
    /// Returns true or throws; every failure is logged and rethrown as one
    /// InvalidOperationException with a user-facing message.
    /// </summary>
    private async Task<bool> OpenGoogleLoginInSystemBrowserAsync(Uri loginUri)
    {
        try
        {
            // Any earlier browser session is closed before a new one is opened, so only one is
            // tracked in the field.
            _oauthBrowserSession?.Close();
            _oauthBrowserSession = await OAuthBrowserSession.TryOpenAsync(loginUri, App.WindowHandle);
            if (_oauthBrowserSession != null) return true;
            // When no session could be opened, the URI is handed to the system launcher instead,
            // and a refused launch is turned into an exception that the catch below wraps.
            if (!await Launcher.LaunchUriAsync(loginUri))
                throw new InvalidOperationException("Windows ไม่สามารถเปิดหน้า Google Login ได้");
            return true;
        }
        catch (Exception ex)
        {
            App.LogCrash("GoogleLogin.SystemBrowser", ex);
            throw new InvalidOperationException("เปิด Google Login ในเบราว์เซอร์ระบบไม่สำเร็จ กรุณาตรวจการเชื่อมต่ออินเทอร์เน็ตแล้วลองใหม่", ex);
        }
    }
}
