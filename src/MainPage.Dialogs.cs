/*
 * Helpers the page uses to talk to the user and shape its controls. They show messages, ask to
 * confirm a delete, build menu items, open the share sheet with a clipboard fallback, select combo
 * items by their Tag, slide panels in, and keep the Connect device list. Most of them need the
 * page's XamlRoot, ViewModel or realtime state. The static ones work only on what they are given.
 */
using System.Net;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using PelveLix.Models;
using Windows.ApplicationModel.DataTransfer;

namespace PelveLix;

/// <summary>Messages, menus, sharing, settings choices and the Connect device list of the page.</summary>
public sealed partial class MainPage : Page
{
    /// <summary>
    /// The message task is discarded, so the caller never waits for the dialog to close.
    /// </summary>
    private void ShowInfo(string title, string message) => _ = ShowMessageAsync(title, message);

    private void ShowConnectionRequired() =>
        ShowInfo("Vellemex Connect", "เครื่องนี้ยังไม่ได้เชื่อมต่อ Vellemex Connect กรุณาเข้าสู่ระบบแล้วลองอีกครั้ง");

    /// <summary>
    /// Close is the default button, so Enter cancels. Only the primary button returns true.
    /// </summary>
    private async Task<bool> ConfirmDestructiveActionAsync(string title, string message) =>
        await new ContentDialog
        {
            XamlRoot = XamlRoot,
            Title = title,
            Content = message,
            PrimaryButtonText = "ลบ",
            CloseButtonText = "ยกเลิก",
            DefaultButton = ContentDialogButton.Close
        }.ShowAsync() == ContentDialogResult.Primary;

    private static void MenuItem(MenuFlyout flyout, string text, string glyph, Func<Task> action)
    {
        var item = new MenuFlyoutItem { Text = text, Icon = new FontIcon { Glyph = glyph } };
        // Each click awaits the action inside an async void lambda, so nothing else waits for it
        // to finish.
        item.Click += async (_, _) => await action();
        flyout.Items.Add(item);
    }

    private Task ShareSongAsync(Song song) =>
        ShareContentAsync(song.Title, song.Artist, $"https://www.fenveria.example/song.php?id={song.Id}", "ShareSong", "แชร์เพลง");

    /// <summary>Opens Windows' share sheet for a link; where it can't, the link goes to the clipboard.</summary>
    private async Task ShareContentAsync(string title, string description, string url, string source, string heading)
    {
        try
        {
            var manager = DataTransferManagerInterop.GetForWindow(App.WindowHandle);
            // A new handler is attached on each call. The link is passed as a Uri only when it
            // parses as absolute, otherwise null.
            manager.DataRequested += CreateShareHandler(title, description, url, Uri.TryCreate(url, UriKind.Absolute, out var link) ? link : null);
            DataTransferManagerInterop.ShowShareUIForWindow(App.WindowHandle);
        }
        catch (Exception ex)
        {
            // On any failure the error is logged under the caller's source tag, the link is copied
            // to the clipboard, and a message shows it under the caller's heading.
            App.LogCrash(source, ex);
            var package = new DataPackage();
            package.SetText(url);
            Clipboard.SetContent(package);
            await ShowMessageAsync(heading, "คัดลอกลิงก์แล้ว: " + url);
        }
    }

    /// <summary>A song was added to a playlist: the playlist page on show is loaded again.</summary>
    private async Task RefreshPlaylistCacheAsync(int songId)
    {
        // Reloads only when a playlist is on show and the song is not in its list yet. For
        // example, adding song 7 to a shown playlist that already lists song 7 does nothing.
        if (ViewModel.IsPlaylistCollection && ViewModel.CollectionSongs.All(song => song.Id != songId))
            await ViewModel.LoadPlaylistAsync(ViewModel.CurrentPlaylistId);
    }

    /// <summary>
    /// The fallback is returned when nothing is selected or the selected item has no string Tag.
    /// </summary>
    private static string SelectedTag(ComboBox combo, string fallback) =>
        (combo.SelectedItem as FrameworkElement)?.Tag as string ?? fallback;

    /// <summary>
    /// If no item carries the tag, the first item is selected instead. An empty combo is left with
    /// null.
    /// </summary>
    private static void SelectByTag(ComboBox combo, string tag) =>
        combo.SelectedItem = combo.Items.OfType<FrameworkElement>().FirstOrDefault(item => item.Tag as string == tag) ?? combo.Items.FirstOrDefault();

    private void AnimateSlideIn(UIElement element, TranslateTransform transform, double fromX, double fromY)
    {
        // With motion off, the element appears at once at its resting offset of zero.
        if (!ViewModel.MotionEnabled)
        {
            transform.X = transform.Y = 0;
            element.Visibility = Visibility.Visible;
            return;
        }
        var storyboard = new Storyboard();
        // There is one animation each for X and Y, and both ease out from the given offset to 0
        // over 260 ms.
        foreach (var (property, from) in new[] { ("X", fromX), ("Y", fromY) })
        {
            var animation = new DoubleAnimation
            {
                From = from,
                To = 0,
                Duration = TimeSpan.FromMilliseconds(260),
                EasingFunction = new CubicEase { EasingMode = EasingMode.EaseOut }
            };
            Storyboard.SetTarget(animation, transform);
            Storyboard.SetTargetProperty(animation, property);
            storyboard.Children.Add(animation);
        }
        // The element is made visible just before the storyboard begins.
        element.Visibility = Visibility.Visible;
        storyboard.Begin();
    }

    private void ApplyConnectStatus(ConnectStatus status) => ConnectedDevicesView.ItemsSource = status.Devices.ToArray();

    /// <summary>
    /// Drops this device's own entry, matched by the realtime device token, from the list on show.
    /// A list that isn't a ConnectDevice array counts as empty.
    /// </summary>
    private void RemoveOwnedDeviceLocally() =>
        ConnectedDevicesView.ItemsSource = (ConnectedDevicesView.ItemsSource as ConnectDevice[] ?? []).Where(item => item.Token != _realtime.DeviceToken).ToArray();

    /// <summary>The values of a link's query (?a=1&amp;b=2), unescaped.</summary>
    internal static Dictionary<string, string> ParseQuery(string query) =>
        query.TrimStart('?').Split('&', StringSplitOptions.RemoveEmptyEntries)
            .Select(pair => pair.Split('=', 2))
            .GroupBy(pair => Uri.UnescapeDataString(pair[0]), StringComparer.OrdinalIgnoreCase)
            .ToDictionary(group => group.Key, group => Uri.UnescapeDataString(group.First().ElementAtOrDefault(1)?.Replace('+', ' ') ?? ""), StringComparer.OrdinalIgnoreCase);

    /// <summary>The browser came back to this program's sign-in listener: the window comes to the front.</summary>
    private static class BringToFrontCommand
    {
        /// <summary>
        /// The window work is queued onto the UI dispatcher, so it runs on the UI thread. The
        /// listener context is not used.
        /// </summary>
        public static void Handle(HttpListenerContext context) => App.Window.DispatcherQueue.TryEnqueue(App.BringToForeground);
    }
}
