/*
 * Handles the page's account and device actions and keeps its collection, player and now-playing
 * chrome in step with the view model. Button handlers for login, registration, logout, device
 * management and shared listening call the view model and the `_realtime` service, then refresh
 * bindings, artwork and localisation. Google sign-in runs through a loopback HTTP listener that
 * waits for the browser's redirect. Property-change handlers post their UI work to the page's
 * dispatcher queue. The `_pageControlsPinned`, `_nowPlayingPanelRequested` and
 * `_compactPlayerWasVisible` fields hold the last applied state, so moves and animations only
 * happen when that state changes.
 */
using System;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.System;
using PelveLix.Models;
using PelveLix.Services;
using PelveLix.ViewModels;
using Windows.ApplicationModel.DataTransfer;
using Windows.Media;

namespace PelveLix
{
    public sealed partial class MainPage : Page
    {
        /// <summary>
        /// Builds the device flyout in code each time it is opened, from a fresh status returned by
        /// the realtime service. If the refresh throws, only an error dialog is shown and no flyout
        /// is built.
        /// </summary>
        private async void Connect_Click(object sender, RoutedEventArgs e)
        {
            // A signed-out user gets the login view instead of a device list.
            if (!ViewModel.IsAuthenticated)
            {
                ViewModel.ShowLogin();
                return;
            }

            // The clicked element becomes the flyout's anchor, so a sender that is not a
            // FrameworkElement ends the handler before any network call.
            if (sender is not FrameworkElement anchor) return;

            ConnectStatus status;
            try
            {
                // The returned status is applied to the page first and then drives every row
                // below, so the list matches the state just applied.
                status = await _realtime.RefreshConnectAsync();
                ApplyConnectStatus(status);
            }
            catch (Exception ex)
            {
                await ShowMessageAsync("Vellemex Connect", ex.Message);
                return;
            }

            // The flyout variable is declared before the button handlers and assigned only near
            // the end. The lambdas capture the variable itself, so `flyout?.Hide()` reaches the
            // finished flyout once a button is clicked.
            TextBox? renameBox = null;
            Flyout? flyout = null;
            var panel = new StackPanel { Spacing = 10, Width = 360 };
            panel.Children.Add(new TextBlock
            {
                Text = "เลือกอุปกรณ์ที่จะเล่นเพลง หรือจัดการอุปกรณ์ที่เชื่อมกับบัญชีเดียวกัน",
                TextWrapping = TextWrapping.Wrap,
                Foreground = (Brush)Application.Current.Resources["BgmMutedBrush"]
            });

            // Prefilled with the service's current device name, which is also what a failed rename
            // puts back.
            renameBox = new TextBox { Text = _realtime.DeviceName, Header = "ชื่ออุปกรณ์เครื่องนี้" };
            var renameButton = new Button { Content = "บันทึกชื่อเครื่อง", HorizontalAlignment = HorizontalAlignment.Left };
            renameButton.Click += async (s, args) =>
            {
                try
                {
                    await _realtime.RenameDeviceAsync(renameBox.Text);
                    flyout?.Hide();
                }
                catch (Exception ex)
                {
                    // On failure the box goes back to the service's stored name, so it never keeps
                    // showing a name that was not saved.
                    renameBox.Text = _realtime.DeviceName;
                    await ShowMessageAsync("Vellemex Connect", ex.Message);
                }
            };
            panel.Children.Add(renameBox);
            panel.Children.Add(renameButton);
            panel.Children.Add(new Border
            {
                Height = 1,
                Margin = new Thickness(0, 4, 0, 2),
                Background = (Brush)Application.Current.Resources["BgmLineBrush"]
            });

            // Each row compares tokens ordinally, so "this device" and "active device" need an
            // exact, case-sensitive token match.
            foreach (var device in status.Devices)
            {
                var isThis = string.Equals(device.Token, _realtime.DeviceToken, StringComparison.Ordinal);
                var isActive = string.Equals(device.Token, status.ActiveDeviceToken, StringComparison.Ordinal);
                var row = new Grid
                {
                    Padding = new Thickness(14),
                    ColumnSpacing = 8,
                    CornerRadius = new CornerRadius(13),
                    Background = new Microsoft.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(255, 23, 19, 23))
                };
                row.ColumnDefinitions.Add(new ColumnDefinition());
                row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

                var text = new StackPanel { Spacing = 2, VerticalAlignment = VerticalAlignment.Center };
                text.Children.Add(new TextBlock { Text = device.Name, FontWeight = FontWeights.SemiBold, TextTrimming = TextTrimming.CharacterEllipsis });
                // The status line joins up to three parts, e.g. this device, active and online, or
                // just the offline label for another idle device. Active devices are tinted with
                // the equalizer brush.
                text.Children.Add(new TextBlock
                {
                    Text = (isThis ? "เครื่องนี้ · " : "") + (isActive ? "กำลังเล่น · " : "") + (device.Online ? "ออนไลน์" : "ออฟไลน์"),
                    FontSize = 11,
                    Foreground = isActive
                        ? (Brush)Application.Current.Resources["BgmEqualizerBrush"]
                        : (Brush)Application.Current.Resources["BgmMutedBrush"]
                });
                row.Children.Add(text);

                // A transfer button appears only for a device that is online and not already
                // playing; the active device and offline devices get none.
                if (!isActive && device.Online)
                {
                    var play = new Button
                    {
                        Content = "เล่นที่เครื่องนี้",
                        Tag = device.Token
                    };
                    play.Click += async (s, args) =>
                    {
                        try
                        {
                            // The target token is read back from the button's Tag rather than from
                            // the loop variable.
                            await _realtime.TransferAsync((string)((Button)s).Tag);
                            flyout?.Hide();
                        }
                        catch (Exception ex)
                        {
                            await ShowMessageAsync("Vellemex Connect", ex.Message);
                        }
                    };
                    Grid.SetColumn(play, 1);
                    row.Children.Add(play);
                }

                // The remove button is left off the current device's row, so this device cannot
                // remove itself here; the logout button below covers that.
                if (!isThis)
                {
                    var revoke = new Button
                    {
                        Content = "ลบ",
                        Tag = device.Token,
                        Foreground = new Microsoft.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 113, 140))
                    };
                    revoke.Click += async (s, args) =>
                    {
                        try
                        {
                            await _realtime.RemoveDeviceAsync((string)((Button)s).Tag);
                            flyout?.Hide();
                        }
                        catch (Exception ex)
                        {
                            await ShowMessageAsync("Vellemex Connect", ex.Message);
                        }
                    };
                    Grid.SetColumn(revoke, 2);
                    row.Children.Add(revoke);
                }

                panel.Children.Add(row);
            }

            // The placeholder appears only when the list is completely empty, not when it holds
            // just this device.
            if (status.Devices.Count == 0)
            {
                panel.Children.Add(new TextBlock
                {
                    Text = "ยังไม่พบอุปกรณ์อื่น",
                    Foreground = (Brush)Application.Current.Resources["BgmMutedBrush"]
                });
            }

            var logout = new Button
            {
                Content = "ออกจาก Vellemex Connect บนอุปกรณ์นี้",
                Foreground = new Microsoft.UI.Xaml.Media.SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 113, 140)),
                HorizontalAlignment = HorizontalAlignment.Left,
                Margin = new Thickness(0, 6, 0, 0)
            };
            logout.Click += async (s, args) =>
            {
                // The flyout is hidden before the confirmation dialog opens. The device is logged
                // out from the service first, then from the view model; if the first call throws,
                // the second is skipped and the error is shown.
                flyout?.Hide();
                var confirm = new ContentDialog
                {
                    Title = "Vellemex Connect",
                    Content = "การล็อกอินบนอุปกรณ์นี้จะหายไป",
                    PrimaryButtonText = "ตกลง",
                    CloseButtonText = "ยกเลิก",
                    DefaultButton = ContentDialogButton.Primary,
                    XamlRoot = XamlRoot
                };
                if (await confirm.ShowAsync() == ContentDialogResult.Primary)
                {
                    try { await _realtime.LogoutDeviceAsync(); await ViewModel.LogoutAsync(); }
                    catch (Exception ex) { await ShowMessageAsync("Vellemex Connect", ex.Message); }
                }
            };
            panel.Children.Add(logout);

            var flyoutContent = new StackPanel { Spacing = 12, Width = 380 };

            var title = new Grid();
            title.Children.Add(new TextBlock
            {
                Text = "Connect",
                FontSize = 20,
                FontWeight = FontWeights.Bold,
                Margin = new Thickness(4, 2, 0, 0)
            });
            flyoutContent.Children.Add(title);
            // The device list is capped at 610 pixels high and scrolls past that, while the title
            // stays fixed above it.
            flyoutContent.Children.Add(new ScrollViewer
            {
                Content = panel,
                MaxHeight = 610,
                VerticalScrollBarVisibility = ScrollBarVisibility.Auto
            });
            flyout = new Flyout
            {
                Placement = Microsoft.UI.Xaml.Controls.Primitives.FlyoutPlacementMode.BottomEdgeAlignedRight,
                Content = flyoutContent
            };
            // Opened below the clicked button, aligned to its right edge.
            flyout.ShowAt(anchor);
        }

        /// <summary>
        /// A second click while a session is active just opens the existing session view. Otherwise
        /// it starts a session and puts the invite link on the clipboard.
        /// </summary>
        private async void Jam_Click(object sender, RoutedEventArgs e)
        {
            if (_realtime.Jam.Active) { OpenJam(); return; }
            try
            {
                await _realtime.StartJamAsync();
            }
            catch (Exception ex)
            {
                await ShowMessageAsync("Vellemex Jam", ex.Message);
                return;
            }

            // A blank link after a successful start is reported as an error, and the clipboard is
            // left unchanged.
            var url = _realtime.JamUrl;
            if (string.IsNullOrWhiteSpace(url))
            {
                await ShowMessageAsync("Vellemex Jam", "ยังสร้างลิงก์ชวนฟังไม่สำเร็จ");
                return;
            }

            DataPackage package = new()
            {
                RequestedOperation = DataPackageOperation.Copy
            };
            package.SetText(url);
            Clipboard.SetContent(package);
            // The song count shown is the queue length plus one, so an empty queue reports 1.
            await ShowMessageAsync(
                "Vellemex Jam เริ่มแล้ว",
                "คัดลอกลิงก์ชวนฟังไว้แล้ว ส่งให้เพื่อนได้เลย\n" +
                "คนฟังรวม (คุณ+เพื่อน): " + _realtime.JamListeners + " คน\n" +
                "เพลงที่คิวตอนกด: " + (_realtime.MusicQueue.Count + 1) + " เพลง");
        }

        /// <summary>
        /// Shared dialog for errors and notices. It awaits until the user closes it and ignores
        /// which button was pressed.
        /// </summary>
        private async Task ShowMessageAsync(string title, string message)
        {
            var dialog = new ContentDialog
            {
                Title = title,
                Content = message,
                PrimaryButtonText = "ตกลง",
                CloseButtonText = "ยกเลิก",
                DefaultButton = ContentDialogButton.Primary,
                XamlRoot = XamlRoot
            };
            await dialog.ShowAsync();
        }

        /// <summary>
        /// The realtime service gets first chance at a clicked notification. When it returns false,
        /// the list's own click handler runs instead. Bindings are refreshed in both cases.
        /// </summary>
        private async void Notification_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (e.ClickedItem is NotificationItem notification)
            {
                if (!await _realtime.HandleNotificationAsync(notification)) NotificationList_ItemClick(sender, e);
                Bindings.Update();
            }
        }

        /// <summary>
        /// The password box is cleared only after a successful login. A failed attempt leaves both
        /// fields filled, and any error is left to the view model.
        /// </summary>
        private async void Login_Click(object sender, RoutedEventArgs e)
        {
            var loggedIn = await ViewModel.LoginAsync(LoginIdentityBox.Text, LoginPasswordBox.Password);

            if (loggedIn)
            {
                LoginPasswordBox.Password = "";
                await RefreshAfterAuthenticationAsync();
                // The realtime connection starts only after the post-login refresh has finished.
                await _realtime.StartAsync();
            }
        }

        /// <summary>
        /// The view model drives the Google flow and calls back into the page to open the browser
        /// and wait for the redirect.
        /// </summary>
        private async void GoogleLogin_Click(object sender, RoutedEventArgs e)
        {
            var loggedIn = await ViewModel.GoogleLoginAsync(OpenGoogleLoginInSystemBrowserAsync);

            if (loggedIn)
            {
                // Any browser session the page still holds is closed and dropped once sign-in
                // succeeds.
                _oauthBrowserSession?.Close();
                _oauthBrowserSession = null;
                await RefreshAfterAuthenticationAsync();
                await _realtime.StartAsync();
            }
        }

        /// <summary>
        /// Brings the window forward, waits 180 ms, then refreshes artwork sources, bindings and
        /// layout. Only after that are the collection and player gradients recomputed from the
        /// covers the view model now holds.
        /// </summary>
        private async Task RefreshAfterAuthenticationAsync()
        {
            App.BringToForeground();
            await Task.Delay(180);
            ViewModel.RefreshArtworkSources();
            Bindings.Update();
            InvalidateMeasure();
            UpdateLayout();
            await UpdateCollectionArtworkAsync();
            await UpdatePlayerArtworkAsync();
        }

        /// <summary>
        /// Returns true only when the browser redirect arrives within ten minutes with
        /// result=success. A timeout returns false, and a busy port or a failed launch throws
        /// InvalidOperationException.
        /// </summary>
        private async Task<bool> OpenGoogleInSystemBrowserAsync(Uri loginUri)
        {
            var listener = new System.Net.HttpListener();
            // The prefix is fixed to port 8501 on the loopback address, so the sign-in redirect
            // must point at exactly this address.
            listener.Prefixes.Add("http://127.0.0.1:8501/");
            try
            {
                // Any start failure, such as the port already being bound, is replaced by a
                // user-facing message about the port being in use.
                listener.Start();
            }
            catch (Exception)
            {
                throw new InvalidOperationException("พอร์ตสำหรับล็อกอินถูกใช้งาน กรุณาลองใหม่");
            }

            // The listener is started before the browser opens, so the redirect finds it already
            // listening. If the launch fails, the port is released before throwing.
            if (!await Windows.System.Launcher.LaunchUriAsync(loginUri))
            {
                listener.Stop();
                listener.Close();
                throw new InvalidOperationException("เปิด Chrome ไม่สำเร็จ");
            }

            // รอผลได้ไม่เกินอายุของ Google Login (10 นาที) แล้วปล่อยพอร์ต
            var waiting = listener.GetContextAsync();
            // Whichever task finishes first, the listener is stopped and closed, so the port is
            // freed after one request or after the timeout.
            var finished = await Task.WhenAny(waiting, Task.Delay(TimeSpan.FromMinutes(10)));
            listener.Stop();
            listener.Close();
            if (finished != waiting) return false;
            var context = await waiting;
            // The request context is passed on to BringToFrontCommand before the page builds its
            // reply.
            BringToFrontCommand.Handle(context);

            // A missing result parameter counts as "error", and only the exact string "success"
            // counts as success.
            string result = context.Request.QueryString["result"] ?? "error";
            string title = result == "success" ? "ล็อกอินสำเร็จ" : "ล็อกอินไม่สำเร็จ";
            // The messages contain HTML line breaks because they are inserted straight into the
            // page markup below.
            string message = result == "success"
                ? "ยืนยันตัวตนจาก Google สำเร็จ<br><br>กรุณากลับไปที่แอป"
                : "ไม่สามารถยืนยันข้อมูลจาก Google ได้<br><br>กรุณากลับไปที่แอป";

            string html = $@"<!DOCTYPE html>
<html lang=""th"">
<head>
    <meta charset=""UTF-8"">
    <meta name=""viewport"" content=""width=device-width, initial-scale=1.0"">
    <title>{title}</title>
</head>
<body style=""margin: 0; padding: 0; display: flex; align-items: center; justify-content: center; height: 100vh; background-color: #0b090b; color: #faf8fa; font-family: &quot;IBM Plex Sans Thai&quot;, &quot;Segoe UI&quot;, sans-serif;"">
    <div style=""text-align: center; padding: 48px; background-color: #171317; border: 1px solid #352b34; border-radius: 18px; max-width: 420px; box-shadow: 0 24px 80px rgba(0, 0, 0, 0.8);"">
        <h2 style=""margin-top: 0; color: #faf8fa; font-size: 24px;"">{title}</h2>
        <p style=""color: #a5979f; font-size: 14px; line-height: 1.6; margin-bottom: 32px;"">{message}</p>
        <p style=""color: #c78198; font-size: 13px;"">(คุณสามารถปิดหน้านี้ได้ทันที)</p>
    </div>
</body>
</html>
";

            // The content length is the UTF-8 byte count, not the string length; Thai characters
            // take three bytes each in UTF-8.
            byte[] buffer = System.Text.Encoding.UTF8.GetBytes(html);
            context.Response.ContentType = "text/html; charset=UTF-8";
            context.Response.ContentLength64 = buffer.Length;
            await context.Response.OutputStream.WriteAsync(buffer, 0, buffer.Length);
            context.Response.OutputStream.Close();
            context.Response.Close();

            return result == "success";
        }

        private void DismissError_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.DismissError();
        }

        private void DismissStatus_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.DismissStatus();
        }

        private async void Register_Click(object sender, RoutedEventArgs e)
        {
            var registered = await ViewModel.RegisterAsync(
                RegisterUsernameBox.Text,
                RegisterEmailBox.Text,
                RegisterDisplayBox.Text,
                RegisterPasswordBox.Password);

            if (registered)
            {
                RegisterPasswordBox.Password = "";
                await RefreshAfterAuthenticationAsync();
                await _realtime.StartAsync();
            }
        }

        private void ShowRegister_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ShowRegister();
        }

        private void ShowLogin_Click(object sender, RoutedEventArgs e)
        {
            ViewModel.ShowLogin();
        }

        /// <summary>
        /// Stops the realtime connection before logging out in the view model. Unlike the flyout's
        /// logout, there is no confirmation and no device-logout call.
        /// </summary>
        private async void Logout_Click(object sender, RoutedEventArgs e)
        {
            _realtime.Stop();
            await ViewModel.LogoutAsync();
        }

        private async void SaveSettings_Click(object sender, RoutedEventArgs e)
        {
            // Toggles are stored as "1" or "0" strings, and each combo falls back to a default tag
            // when nothing is selected. The quality tag "low" is saved as "data_saver"; any other
            // tag is saved as is.
            var preferences = new ListenerPreferences
            {
                AutoplayNext = AutoplayNextToggle.IsOn ? "1" : "0",
                AlbumAutoplayMode = SelectedTag(AlbumAutoplayCombo, "off"),
                CompactLibrary = CompactLibraryToggle.IsOn ? "1" : "0",
                ShowNowPlaying = NowPlayingToggle.IsOn ? "1" : "0",
                ReduceMotion = ReduceMotionToggle.IsOn ? "1" : "0",
                Language = SelectedTag(LanguageCombo, "th"),
                AudioQuality = SelectedTag(AudioQualityCombo, "auto") == "low" ? "data_saver" : SelectedTag(AudioQualityCombo, "auto")
            };
            await ViewModel.SavePreferencesAsync(preferences);
            // The now-playing panel follows the saved flag straight away. Any value other than "0"
            // counts as open.
            ApplyNowPlayingPanelState(preferences.ShowNowPlaying != "0");
            // Localisation uses the language the view model holds after saving.
            LocalizationService.Apply(this, ViewModel.Preferences.Language);
        }

        /// <summary>
        /// Reverses SaveSettings_Click when loading stored preferences into the controls.
        /// </summary>
        private void SyncSettingsControls()
        {
            var preferences = ViewModel.Preferences;
            // The defaults differ by setting. AutoplayNext and ShowNowPlaying are on unless stored
            // as exactly "0", so a missing value means on. CompactLibrary and ReduceMotion are on
            // only for exactly "1".
            AutoplayNextToggle.IsOn = preferences.AutoplayNext != "0";
            NowPlayingToggle.IsOn = preferences.ShowNowPlaying != "0";
            CompactLibraryToggle.IsOn = preferences.CompactLibrary == "1";
            ReduceMotionToggle.IsOn = preferences.ReduceMotion == "1";
            SelectByTag(AlbumAutoplayCombo, preferences.AlbumAutoplayMode);
            SelectByTag(LanguageCombo, preferences.Language);
            // A stored "data_saver" selects the "low" item, matching the mapping used when saving.
            SelectByTag(AudioQualityCombo, preferences.AudioQuality == "data_saver" ? "low" : preferences.AudioQuality);
        }

        private void ToggleNowPlayingPanel_Click(object sender, RoutedEventArgs e)
        {
            ApplyNowPlayingPanelState(!_nowPlayingPanelRequested);
        }

        private void CloseNowPlayingPanel_Click(object sender, RoutedEventArgs e)
        {
            ApplyNowPlayingPanelState(false);
        }

        private void MainPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdateNowPlayingPanelLayout();
        }

        /// <summary>
        /// Only song changes matter here. The work is queued on the page's dispatcher so the
        /// controls are updated through it.
        /// </summary>
        private void Player_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName is "CurrentSong" or "HasCurrentSong")
            {
                DispatcherQueue.TryEnqueue(() =>
                {
                    UpdateNowPlayingPanelLayout();
                    var shouldShowCompactPlayer = ViewModel.Player.HasCurrentSong;
                    // The compact player slides in only when a song appears after there was none;
                    // a change from one song to the next does not animate it again.
                    if (shouldShowCompactPlayer && !_compactPlayerWasVisible)
                    {
                        AnimateSlideIn(CompactPlayer, CompactPlayerTranslate, 0, 104);
                    }
                    _compactPlayerWasVisible = shouldShowCompactPlayer;
                    _ = UpdatePlayerArtworkAsync();
                });
            }
        }

        /// <summary>
        /// One property change can start several queued updates. A CurrentPage change refreshes the
        /// collection artwork, re-localises the page, and resets the page controls and scroll
        /// position.
        /// </summary>
        private void ViewModel_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName is nameof(MainPageViewModel.CollectionCover)
                or nameof(MainPageViewModel.CurrentPage))
            {
                // The artwork colour is refreshed on each cover or page change. The result is
                // discarded, and stale colours are dropped inside the update method.
                DispatcherQueue.TryEnqueue(() => _ = UpdateCollectionArtworkAsync());
            }

            // หน้าที่เพิ่งแสดงยังไม่ได้แปล: จัดวางก่อนแล้วแปลตามภาษาที่บันทึกไว้
            if (e.PropertyName is nameof(MainPageViewModel.CurrentPage))
                DispatcherQueue.TryEnqueue(Microsoft.UI.Dispatching.DispatcherQueuePriority.Low, () => { UpdateLayout(); LocalizationService.Apply(this, ViewModel.Preferences.Language); });

            // A new page or share URL unpins the controls and jumps the scroll to the top without
            // animation, then works out the controls again.
            if (e.PropertyName is nameof(MainPageViewModel.CollectionShareUrl)
                or nameof(MainPageViewModel.CurrentPage))
            {
                DispatcherQueue.TryEnqueue(() =>
                {
                    SetPageControlsPinned(false);
                    CollectionScroll.ChangeView(null, 0, null, true);
                    UpdatePageControls();
                });
            }
            else if (e.PropertyName is nameof(MainPageViewModel.IsAlbumCollection)
                or nameof(MainPageViewModel.IsSongCollection)
                or nameof(MainPageViewModel.IsLoading))
            {
                // Loading or collection-type changes only affect visibility and the play button,
                // so no scroll reset is needed.
                DispatcherQueue.TryEnqueue(UpdatePageControls);
            }
        }

        private void CollectionScroll_ViewChanged(object sender, ScrollViewerViewChangedEventArgs e)
        {
            UpdatePageControls();
        }

        private void PageControls_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            UpdatePageControls();
        }

        /// <summary>
        /// Decides whether the collection page uses the separate controls bar or inline actions.
        /// When the bar is used, it also decides whether the bar is pinned above the scrolling
        /// content.
        /// </summary>
        private void UpdatePageControls()
        {
            // Can run before the named elements exist, so it returns quietly until they do.
            if (PageControlsSlot is null || PageControlsBar is null || CollectionScroll is null) return;
            // The bar is used only on a collection page showing an album or song collection; any
            // other collection page shows the inline actions.
            var show = ViewModel.IsCollectionPage && (ViewModel.IsAlbumCollection || ViewModel.IsSongCollection);
            InlineCollectionActions.Visibility = show ? Visibility.Collapsed : Visibility.Visible;
            PageControlsBar.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
            PageControlsSlot.Visibility = ViewModel.IsCollectionPage ? Visibility.Visible : Visibility.Collapsed;
            // Play stays disabled while loading, and for album collections it also needs at least
            // one song; song collections enable it whenever loading is done.
            PageControlsPlay.IsEnabled = !ViewModel.IsLoading &&
                                          (ViewModel.IsSongCollection || ViewModel.CollectionSongs.Count > 0);
            if (!show)
            {
                SetPageControlsPinned(false);
                return;
            }
            // Pinning is left unchanged until the page is attached and both elements have been
            // laid out with a height.
            if (XamlRoot is null || PageControlsSlot.ActualHeight <= 0 || CollectionScroll.ActualHeight <= 0) return;
            var top = PageControlsSlot.TransformToVisual(CollectionScroll)
                .TransformPoint(new Windows.Foundation.Point(0, 0)).Y;
            // The slot's top is measured in the scroll viewer's coordinates. The bar pins once
            // that top reaches or passes the viewport top with some scroll offset, e.g. top -12 at
            // offset 240 pins, while top 0 at offset 0 does not.
            SetPageControlsPinned(top <= 0 && CollectionScroll.VerticalOffset > 0);
        }

        /// <summary>
        /// Moves the one bar between its inline slot and the fixed dock. The slot keeps the bar's
        /// height while pinned, so the content beneath does not jump up.
        /// </summary>
        private void SetPageControlsPinned(bool pinned)
        {
            // Repeated calls with the same state return early, so the bar is only moved when the
            // state actually changes.
            if (_pageControlsPinned == pinned) return;
            _pageControlsPinned = pinned;
            // Records whether the play button had focus before the move, so focus can be put back
            // on it afterwards.
            var playFocused = Microsoft.UI.Xaml.Input.FocusManager.GetFocusedElement(XamlRoot) as Control == PageControlsPlay;
            // Read before the bar leaves the slot, while its ActualHeight still holds the laid-out
            // size.
            PageControlsSlot.MinHeight = pinned ? PageControlsBar.ActualHeight : 0;
            if (pinned)
            {
                // The bar is removed from its old parent before being added to the new one,
                // because a XAML element can have only one parent.
                PageControlsSlot.Children.Remove(PageControlsBar);
                PageControlsDock.Children.Add(PageControlsBar);
            }
            else
            {
                PageControlsDock.Children.Remove(PageControlsBar);
                PageControlsSlot.Children.Add(PageControlsBar);
            }
            PageControlsDock.Visibility = pinned ? Visibility.Visible : Visibility.Collapsed;
            PageControlsTitle.Visibility = pinned ? Visibility.Visible : Visibility.Collapsed;
            PageControlsBar.BorderThickness = new Thickness(0, 0, 0, pinned ? 1 : 0);
            if (playFocused) PageControlsPlay.Focus(FocusState.Programmatic);
        }

        /// <summary>
        /// One shared play button that sends the click to the song handler or the collection
        /// handler, depending on what is shown.
        /// </summary>
        private void PageControlsPlay_Click(object sender, RoutedEventArgs e)
        {
            if (ViewModel.IsSongCollection)
            {
                SongDetailPlay_Click(sender, e);
                return;
            }
            CollectionPlay_Click(sender, e);
        }

        /// <summary>
        /// Paints the collection header with a gradient built from the current cover's colour.
        /// </summary>
        private async Task UpdateCollectionArtworkAsync()
        {
            var cover = ViewModel.CollectionCover;
            var color = await _artworkColors.GetColorAsync(cover);
            // The cover is checked again after the await. If the page moved to another cover while
            // the colour was computed, this older result is dropped.
            if (!string.Equals(cover, ViewModel.CollectionCover, StringComparison.Ordinal)) return;
            CollectionHero.Background = CreateArtworkGradient(color, false);
        }

        /// <summary>
        /// Recolours the compact player, the now-playing panel and, when present, the expanded
        /// player card from the current song's cover.
        /// </summary>
        private async Task UpdatePlayerArtworkAsync()
        {
            var cover = ViewModel.Player.CurrentSong?.Cover;
            // With no cover, the previous gradients are left in place rather than cleared.
            if (string.IsNullOrWhiteSpace(cover)) return;
            var color = await _artworkColors.GetColorAsync(cover);
            if (!string.Equals(cover, ViewModel.Player.CurrentSong?.Cover, StringComparison.Ordinal)) return;
            CompactPlayer.Background = CreateArtworkGradient(color, true);
            NowPlayingPanel.Background = CreateArtworkGradient(color, false);
            // The expanded card is looked up by name and painted only when it is found.
            if (FindName("ExpandedPlayerCard") is Border expandedCard)
            {
                expandedCard.Background = CreateArtworkGradient(color, false);
            }
        }

        /// <summary>
        /// Builds a three-stop gradient: the full colour, the same colour scaled by 0.42 at 42% of
        /// the way, and a near-black end. It runs left to right when horizontal, otherwise top to
        /// bottom.
        /// </summary>
        private static Microsoft.UI.Xaml.Media.LinearGradientBrush CreateArtworkGradient(Windows.UI.Color color, bool horizontal)
        {
            // Each channel is scaled and truncated, e.g. (200, 100, 50) becomes (84, 42, 21). Even
            // 255 only reaches 107, so the byte cast cannot overflow.
            var deep = Windows.UI.Color.FromArgb(255, (byte)(color.R * 0.42), (byte)(color.G * 0.42), (byte)(color.B * 0.42));
            var dark = Windows.UI.Color.FromArgb(255, 11, 9, 11);
            var brush = new Microsoft.UI.Xaml.Media.LinearGradientBrush
            {
                StartPoint = new Windows.Foundation.Point(0, 0),
                EndPoint = horizontal ? new Windows.Foundation.Point(1, 0) : new Windows.Foundation.Point(0, 1)
            };
            brush.GradientStops.Add(new Microsoft.UI.Xaml.Media.GradientStop { Color = color, Offset = 0 });
            brush.GradientStops.Add(new Microsoft.UI.Xaml.Media.GradientStop { Color = deep, Offset = 0.42 });
            brush.GradientStops.Add(new Microsoft.UI.Xaml.Media.GradientStop { Color = dark, Offset = 1 });
            return brush;
        }

        /// <summary>
        /// Stores the user's open or closed choice separately from visibility, so the choice
        /// survives while the panel is hidden for lack of width or song.
        /// </summary>
        private void ApplyNowPlayingPanelState(bool open)
        {
            _nowPlayingPanelRequested = open;
            UpdateNowPlayingPanelLayout();
        }

        /// <summary>
        /// Called on resize, song changes and toggles. It recomputes the panel from the stored
        /// request and the current state.
        /// </summary>
        private void UpdateNowPlayingPanelLayout()
        {
            if (NowPlayingColumn is null || NowPlayingPanel is null) return;
            var wasVisible = NowPlayingPanel.Visibility == Visibility.Visible;
            // All three conditions must hold. At 1100 pixels wide a requested panel stays hidden,
            // and widening past 1180 shows it through the size-changed handler.
            var show = _nowPlayingPanelRequested && ViewModel.Player.HasCurrentSong && ActualWidth >= 1180;
            // The grid column collapses to zero width when hidden, so the main content takes back
            // the space.
            NowPlayingColumn.Width = new GridLength(show ? 320 : 0);
            NowPlayingPanel.Visibility = show ? Visibility.Visible : Visibility.Collapsed;
            // The slide-in runs only on a hidden-to-visible change, not on every resize while the
            // panel is already open.
            if (show && !wasVisible)
            {
                AnimateSlideIn(NowPlayingPanel, NowPlayingTranslate, 320, 0);
            }
        }
    }
}
