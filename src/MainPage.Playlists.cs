/*
 * Page event handlers for editing, deleting, creating and changing the cover of playlists, plus an
 * update check that can shut the app down to install a new version. Each playlist handler first
 * checks view-model state, builds a ContentDialog or file picker in code, and only when the user
 * confirms does it call an async view-model method. CheckUpdates runs in a fixed order: check,
 * prompt, download with a progress dialog, launch the updater, stop background work and the
 * player, then exit the process.
 */
using PelveLix.Controls;
using PelveLix.Models;
using PelveLix.Services;
using PelveLix.ViewModels;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using System.Text.Json;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;
using Windows.Storage;
using Windows.Storage.Pickers;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Windows.Storage.Streams;
using Windows.System;
using WinRT.Interop;

namespace PelveLix;

public sealed partial class MainPage : Page
{
    async void ChangePlaylistCover_Click(object sender, RoutedEventArgs e)
    {
        // Only acts when the current collection is a playlist; otherwise the click does nothing.
        if (!ViewModel.IsPlaylistCollection)
            return;

        var picker = new FileOpenPicker
        {
            SuggestedStartLocation = PickerLocationId.PicturesLibrary,
            ViewMode = PickerViewMode.Thumbnail
        };
        picker.FileTypeFilter.Add(".jpg");
        picker.FileTypeFilter.Add(".jpeg");
        picker.FileTypeFilter.Add(".png");
        picker.FileTypeFilter.Add(".webp");

        // In a desktop app the picker must be tied to the window handle before PickSingleFileAsync
        // is called.
        InitializeWithWindow.Initialize(picker, App.WindowHandle);
        StorageFile? file = await picker.PickSingleFileAsync();
        // Cancelling the picker gives null, which leaves the cover unchanged.
        if (file is not null)
        {
            await ViewModel.UpdateCurrentPlaylistCoverAsync(file.Path);
        }
    }
    /// <summary>
    /// When manual is false, failures and the already-latest case return silently, so a background
    /// check shows UI only when an update exists.
    /// </summary>
    async Task CheckUpdates(bool manual)
    {
        UpdateManifest? update;
        try
        {
            update = await _updates.CheckAsync();
        }
        catch (Exception ex)
        {
            if (manual)
                await ShowMessageAsync("ตรวจสอบอัปเดตไม่สำเร็จ", ex.Message);
            return;
        }
        // A null manifest from CheckAsync means no newer version is available.
        if (update is null)
        {
            if (manual)
                await ShowMessageAsync("FenveRia", $"เวอร์ชัน {_updates.CurrentVersion} เป็นเวอร์ชันล่าสุดแล้ว");
            return;
        }
        var prompt = new ContentDialog { XamlRoot = XamlRoot, Title = $"FenveRia {update.Version} พร้อมอัปเดต", Content = $"เวอร์ชันปัจจุบัน {_updates.CurrentVersion}\nดาวน์โหลดและติดตั้งเวอร์ชันใหม่ตอนนี้หรือไม่?", PrimaryButtonText = "อัปเดตตอนนี้", CloseButtonText = "ไว้ภายหลัง", DefaultButton = ContentDialogButton.Primary };
        if (await prompt.ShowAsync() != ContentDialogResult.Primary)
            return;
        ProgressBar bar = new() { Minimum = 0, Maximum = 100, Width = 380 };
        TextBlock label = new() { Text = "กำลังดาวน์โหลด 0%" };
        var panel = new StackPanel { Spacing = 12, Children = { label, bar } };
        var progress = new ContentDialog { XamlRoot = XamlRoot, Title = "กำลังอัปเดต FenveRia", Content = panel };
        // Progress<double> captures the synchronization context of the thread that constructs it,
        // here the UI thread, and runs SetProgress through it. A report of 42.6 sets the bar to
        // 42.6 and the label to 43%, because the 0 format rounds.
        void SetProgress(double value)
        {
            bar.Value = value;
            label.Text = $"กำลังดาวน์โหลด {value:0}%";
        }
        var progressReporter = new Progress<double>(SetProgress);
        // The result is discarded rather than awaited, because ShowAsync completes only when the
        // dialog closes, and the download must run while the dialog is open.
        _ = progress.ShowAsync();
        try
        {
            string zipPath = await _updates.DownloadAsync(update, progressReporter);
            label.Text = "ดาวน์โหลดเสร็จแล้ว กำลังปิดโปรแกรมเพื่ออัปเดต...";
            bar.IsIndeterminate = true;
            progress.Hide();
            // After the updater is launched, pending cancellations, the realtime connection and
            // the player are shut down before the window closes. Environment.Exit then ends the
            // process, so no code after it runs.
            PelveLix.Services.UpdateService.LaunchAutomaticUpdater(zipPath);
            _suggestCancellation?.Cancel();
            _volumeSyncCancellation?.Cancel();
            _realtime.Dispose();
            ViewModel.Player.StopAndClose();
            App.Player.Dispose();
            App.Window.Close();
            Environment.Exit(0);
        }
        catch (Exception ex)
        {
            // Any failure during download or shutdown hides the progress dialog, and the error
            // message is shown instead.
            progress.Hide();
            await new ContentDialog { XamlRoot = XamlRoot, Title = "อัปเดตไม่สำเร็จ", Content = ex.Message, CloseButtonText = "ปิด" }.ShowAsync();
        }
    }

    async void EditPlaylist_Click(object sender, RoutedEventArgs e)
    {
        if (!ViewModel.IsPlaylistCollection)
            return;

        var title = new TextBox
        {
            Header = "ชื่อ Playlist",
            Text = ViewModel.CollectionTitle,
            MinWidth = 380
        };
        var description = new TextBox
        {
            Header = "คำอธิบาย",
            Text = ViewModel.CollectionDescription,
            TextWrapping = TextWrapping.Wrap,
            AcceptsReturn = true,
            MinHeight = 100
        };
        var panel = new StackPanel { Spacing = 12 };
        panel.Children.Add(title);
        panel.Children.Add(description);

        var dialog = new ContentDialog
        {
            XamlRoot = XamlRoot,
            Title = "แก้ไข Playlist",
            Content = panel,
            PrimaryButtonText = "บันทึก",
            CloseButtonText = "ยกเลิก",
            DefaultButton = ContentDialogButton.Primary
        };
        // Saving needs the primary button and a non-blank title; the description may be empty.
        if (await dialog.ShowAsync() == ContentDialogResult.Primary &&
            !string.IsNullOrWhiteSpace(title.Text))
        {
            await ViewModel.UpdateCurrentPlaylistAsync(title.Text, description.Text);
        }
    }
    async void DeletePlaylist_Click(object sender, RoutedEventArgs e)
    {
        if (!ViewModel.IsPlaylistCollection)
            return;

        // DefaultButton is Close, so pressing Enter cancels the deletion instead of confirming it.
        var dialog = new ContentDialog
        {
            XamlRoot = XamlRoot,
            Title = "ลบ Playlist?",
            Content = $"ลบ {ViewModel.CollectionTitle} และรายการเพลงภายใน Playlist นี้",
            PrimaryButtonText = "ลบ",
            CloseButtonText = "ยกเลิก",
            DefaultButton = ContentDialogButton.Close
        };
        if (await dialog.ShowAsync() == ContentDialogResult.Primary)
        {
            // Navigation switches to the playlist button only when the deletion reports success.
            if (await ViewModel.DeleteCurrentPlaylistAsync()) PlaylistNavigationButton.IsChecked = true;
        }
    }
    async void CreatePlaylist_Click(object sender, RoutedEventArgs e)
    {
        // Signed-out users are sent to the login flow instead of the create dialog.
        if (!ViewModel.IsAuthenticated)
        {
            ViewModel.ShowLogin();
            return;
        }
        var input = new TextBox { PlaceholderText = "ชื่อเพลย์ลิสต์", MinWidth = 340 };
        var dialog = new ContentDialog
        {
            XamlRoot = XamlRoot,
            Title = "สร้างเพลย์ลิสต์",
            Content = input,
            PrimaryButtonText = "สร้าง",
            CloseButtonText = "ยกเลิก",
            DefaultButton = ContentDialogButton.Primary
        };
        if (await dialog.ShowAsync() == ContentDialogResult.Primary && !string.IsNullOrWhiteSpace(input.Text))
        {
            var playlist = await ViewModel.CreatePlaylistAsync(input.Text);
            // A null playlist skips loading and navigation; otherwise the new playlist loads by Id
            // before the playlist button is checked.
            if (playlist is not null) { await ViewModel.LoadPlaylistAsync(playlist.Id); PlaylistNavigationButton.IsChecked = true; }
        }
    }
}
