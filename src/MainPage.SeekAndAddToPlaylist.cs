/*
 * Handles a seek committed on the progress slider, a search button click and adding a song to a
 * playlist. A seek goes to the realtime service as a "seek" command when this client is a jam
 * member but not host, or when remote connect is active. Otherwise the local player seeks. Adding
 * a song needs sign-in, and then either creates a first playlist or lets the user pick one in a
 * dialog.
 */
using System;
using System.Threading.Tasks;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using PelveLix.Models;

namespace PelveLix;

public sealed partial class MainPage : Page
{
    private async void PlayerProgress_SeekCommitted(object sender, RoutedEventArgs e)
    {
        // When the sender is not a Slider, the position falls back to the PlayerProgress value.
        double position = (sender as Slider)?.Value ?? PlayerProgress.Value;

        // Jam/connect follower ส่งคำสั่ง seek ให้ host เท่านั้น
        if (_realtime.Jam.Active && !_realtime.Jam.IsHost)
            await _realtime.SendJamCommandAsync("seek", new { position });
        else if (IsRemoteConnectActive)
            await _realtime.SendConnectCommandAsync("seek", new { position });
        else
            ViewModel.Player.SeekTo(position);
    }

    private async void SearchAsync(object sender, RoutedEventArgs e)
    {
        // The clicked element's Tag picks the search scope, and the scope is "all" when there is
        // no Tag.
        await ViewModel.SearchAsync((sender as FrameworkElement)?.Tag?.ToString() ?? "all");
    }

    // กรณีผู้ใช้ยังไม่ล็อกอินจะพาไปหน้าล็อกอิน
    private async Task AddSongToPlaylistAsync(Song song)
    {
        if (!ViewModel.IsAuthenticated) { ViewModel.ShowLogin(); return; }

        if (ViewModel.Playlists.Count == 0)
        {
            // สร้างเพลย์ลิสต์สำเร็จค่อยเพิ่มเพลง
            if (await ViewModel.CreatePlaylistAsync("เพลย์ลิสต์ใหม่") is { } created)
                await ViewModel.AddToPlaylistAsync(created, song);
            return;
        }

        // The first playlist is preselected, so pressing Primary normally has a target.
        var combo = new ComboBox { ItemsSource = ViewModel.Playlists, DisplayMemberPath = "Title", SelectedIndex = 0, MinWidth = 360 };
        var dialog = new ContentDialog
        {
            XamlRoot = XamlRoot,
            Title = "เพิ่มในเพลย์ลิสต์",
            Content = combo,
            PrimaryButtonText = "เพิ่ม",
            CloseButtonText = "ยกเลิก",
            DefaultButton = ContentDialogButton.Primary,
        };

        // The song is added only when Primary is chosen and the selection is a Playlist.
        if (await dialog.ShowAsync() == ContentDialogResult.Primary && combo.SelectedItem is Playlist target)
            await ViewModel.AddToPlaylistAsync(target, song);
    }
}
