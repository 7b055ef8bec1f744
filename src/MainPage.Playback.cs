/*
 * Sends player actions to wherever playback happens. A jam guest sends them to the jam, a remote
 * Connect device receives them over the realtime channel, and otherwise the local player acts.
 * Click handlers go through SendPlayerCommandAsync or PlayOnActiveDeviceAsync, which show errors
 * as a message instead of throwing. The file also builds editable jam queue rows and tracks which
 * song surface holds the hover state. That state lives in the shared fields _hoveredSongSurface,
 * _hoveredSong and _hoverEffectsReady.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using PelveLix.Models;

namespace PelveLix;

/// <summary>Playback on the device that plays (here, the active Vellemex Connect device, or the jam), and the player's controls.</summary>
public sealed partial class MainPage : Page
{
    /// <summary>
    /// A guest is someone in an active jam who is not its host. The host falls through to the
    /// Connect or local cases.
    /// </summary>
    private bool IsJamGuest => _realtime.Jam.Active && !_realtime.Jam.IsHost;

    /// <summary>A player command goes to the jam for a guest, to the active Connect device when another one plays, else to this player.</summary>
    private async Task SendPlayerCommandAsync(string command, Action local)
    {
        try
        {
            // The guest check comes first, so a guest's command goes to the jam even while a
            // Connect device is active.
            if (IsJamGuest) await _realtime.SendJamCommandAsync(command);
            else if (IsRemoteConnectActive) await _realtime.SendConnectCommandAsync(command);
            else local();
        }
        catch (Exception ex)
        {
            // Any failure is shown to the user instead of propagating, including one thrown by the
            // local action.
            await ShowMessageAsync("FenveRia", ex.Message);
        }
    }

    private async Task PlayOnActiveDeviceAsync(Song song, IReadOnlyList<Song> queue)
    {
        // Index is the song's position, matched by Id, in the queue, or -1 if it is absent. For
        // example, song 5 in a queue of songs [3, 5, 9] gives 1.
        var state = new PlaybackSnapshot
        {
            Song = song,
            Queue = [.. queue],
            Index = queue.ToList().FindIndex(item => item.Id == song.Id),
            Volume = ViewModel.Player.Volume,
            Shuffle = ViewModel.Player.IsShuffleEnabled,
            Repeat = ViewModel.Player.CreateSnapshot().Repeat,
            Playing = true,
            UpdatedAt = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()
        };
        try
        {
            // A guest sends the whole queue state, and a Connect transfer sends it wrapped as an
            // object with a state member. PlayAsync is called only on the local path.
            if (IsJamGuest) await _realtime.SendJamQueueStateAsync(state);
            else if (IsRemoteConnectActive) await _realtime.SendConnectCommandAsync("transfer", new { state });
            else await ViewModel.Player.PlayAsync(song, queue);
        }
        catch (Exception ex)
        {
            await ShowMessageAsync("FenveRia", ex.Message);
        }
    }

    /// <summary>
    /// The command word comes from the local player's IsPlaying, even when the command goes to a
    /// remote target.
    /// </summary>
    private Task ToggleActiveDeviceAsync() => SendPlayerCommandAsync(ViewModel.Player.IsPlaying ? "pause" : "play", ViewModel.Player.Toggle);

    /// <summary>
    /// Clicking the song that is already current toggles play and pause; any other song starts with
    /// the given queue.
    /// </summary>
    private Task PlayOrToggleAsync(Song song, IReadOnlyList<Song> queue) =>
        ViewModel.Player.CurrentSong?.Id == song.Id ? ToggleActiveDeviceAsync() : PlayOnActiveDeviceAsync(song, queue);

    /// <summary>The list a song was picked from, as the queue it plays in.</summary>
    private IReadOnlyList<Song> QueueFor(Song song) => ViewModel.Player.Queue.Contains(song) ? [.. ViewModel.Player.Queue] :
        new[] { ViewModel.CollectionSongs, ViewModel.SearchResults, ViewModel.Popular, ViewModel.NewReleases, ViewModel.Quick,
                ViewModel.Recent, ViewModel.FilteredLibraryLiked, ViewModel.FilteredLibraryRecent, ViewModel.RelatedSongs }
            .FirstOrDefault(list => list.Contains(song)) is { } list ? list : [song];

    /// <summary>
    /// These async void handlers need no try block, because SendPlayerCommandAsync and
    /// PlayOnActiveDeviceAsync catch their own errors.
    /// </summary>
    private async void PlayPause_Click(object sender, RoutedEventArgs e) => await ToggleActiveDeviceAsync();
    private async void Next_Click(object sender, RoutedEventArgs e) => await SendPlayerCommandAsync("next", ViewModel.Player.Next);
    private async void Previous_Click(object sender, RoutedEventArgs e) => await SendPlayerCommandAsync("prev", ViewModel.Player.Previous);
    private async void Shuffle_Click(object sender, RoutedEventArgs e) => await SendPlayerCommandAsync("shuffle", ViewModel.Player.ToggleShuffle);
    private async void Repeat_Click(object sender, RoutedEventArgs e) => await SendPlayerCommandAsync("repeat", ViewModel.Player.CycleRepeat);
    /// <summary>
    /// Closing the player acts only on the local player, unlike the routed commands above it.
    /// </summary>
    private void ClosePlayer_Click(object sender, RoutedEventArgs e) => ViewModel.Player.StopAndClose();
    private void Lyrics_Click(object sender, RoutedEventArgs e) => ShowLyrics();
    private async void ShareCurrentSong_Click(object sender, RoutedEventArgs e) { if (ViewModel.Player.CurrentSong is { } song) await ShareSongAsync(song); }

    /// <summary>
    /// Pressing either progress bar begins a seek. A release commits it through
    /// PlayerProgress_SeekCommitted, and a cancel drops it.
    /// </summary>
    private void PlayerProgress_PointerPressed(object sender, PointerRoutedEventArgs e) => ViewModel.Player.BeginSeek();
    private void PlayerProgress_PointerReleased(object sender, PointerRoutedEventArgs e) => PlayerProgress_SeekCommitted(sender, e);
    private void ExpandedProgress_PointerReleased(object sender, PointerRoutedEventArgs e) => PlayerProgress_SeekCommitted(sender, e);
    private void PlayerProgress_PointerCanceled(object sender, PointerRoutedEventArgs e) => ViewModel.Player.CancelSeek();

    /// <summary>
    /// Each click flips the drawer between visible and collapsed.
    /// </summary>
    private void Queue_Click(object sender, RoutedEventArgs e) =>
        QueueDrawer.Visibility = QueueDrawer.Visibility == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
    private void CurrentSongQueue_Click(object sender, RoutedEventArgs e) => QueueDrawer.Visibility = Visibility.Visible;
    private void QueueClose_Click(object sender, RoutedEventArgs e) => QueueDrawer.Visibility = Visibility.Collapsed;
    private void QueueClearUpcoming_Click(object sender, RoutedEventArgs e) => ViewModel.Player.ClearUpcomingQueue();
    /// <summary>
    /// The clicked button's DataContext is the song in its row. An offset of -1 moves it up and +1
    /// moves it down.
    /// </summary>
    private void QueueMoveUp_Click(object sender, RoutedEventArgs e) { if ((sender as FrameworkElement)?.DataContext is Song song) ViewModel.Player.MoveQueueItem(song, -1); }
    private void QueueMoveDown_Click(object sender, RoutedEventArgs e) { if ((sender as FrameworkElement)?.DataContext is Song song) ViewModel.Player.MoveQueueItem(song, 1); }
    private void QueueRemove_Click(object sender, RoutedEventArgs e) { if ((sender as FrameworkElement)?.DataContext is Song song) ViewModel.Player.RemoveFromQueue(song); }
    /// <summary>
    /// Picking a queue entry plays from that song on the active device, using a copy of the current
    /// queue.
    /// </summary>
    private async void QueueSong_ItemClick(object sender, ItemClickEventArgs e) { if (e.ClickedItem is Song song) await PlayOnActiveDeviceAsync(song, [.. ViewModel.Player.Queue]); }

    private void ExpandPlayer_Click(object sender, RoutedEventArgs e) => ExpandedPlayer.Visibility = Visibility.Visible;
    private void CollapsePlayer_Click(object sender, RoutedEventArgs e) => ExpandedPlayer.Visibility = Visibility.Collapsed;
    private void ExpandedBackdrop_Tapped(object sender, TappedRoutedEventArgs e) => ExpandedPlayer.Visibility = Visibility.Collapsed;
    /// <summary>
    /// Marking the tap handled stops it from bubbling on to ancestor elements.
    /// </summary>
    private void ExpandedCard_Tapped(object sender, TappedRoutedEventArgs e) => e.Handled = true;

    /// <summary>Rows of a queue (the jam's), with moving and removing for those who may manage it; each change hands on the new state.</summary>
    private void RenderQueueItems(StackPanel panel, PlaybackSnapshot state, bool canManage, Action<PlaybackSnapshot> changed)
    {
        // The rows are rebuilt from scratch on each call.
        panel.Children.Clear();
        for (var index = 0; index < state.Queue.Count; index++)
        {
            // The loop index is copied because a for-loop variable is shared across iterations.
            // Otherwise every click lambda would see its final value.
            var at = index;
            var song = state.Queue[at];
            var row = new Grid { ColumnSpacing = 6 };
            row.ColumnDefinitions.Add(new ColumnDefinition());
            row.Children.Add(new TextBlock
            {
                Text = song.Title + " · " + song.Artist,
                TextTrimming = TextTrimming.CharacterEllipsis,
                VerticalAlignment = VerticalAlignment.Center,
                Foreground = (Brush)Application.Current.Resources[at == state.Index ? "BgmEqualizerBrush" : "BgmTextBrush"]
            });
            // Each button adds an Auto-width column after the title and goes into the next column.
            // A button is enabled only when canManage and its own row condition both hold.
            void AddButton(string glyph, bool enabled, Action<List<Song>> edit)
            {
                var button = new Button { Content = new FontIcon { Glyph = glyph, FontSize = 11 }, IsEnabled = canManage && enabled, Padding = new Thickness(6) };
                button.Click += (_, _) =>
                {
                    // The edit works on a copy, and the playing song is then found again by
                    // reference so that Index follows it. For example, with Index 2, moving row 2
                    // up swaps rows 1 and 2 and Index becomes 1. An Index out of range becomes -1.
                    // The same state object is changed in place and passed on.
                    var queue = state.Queue.ToList();
                    var current = state.Index >= 0 && state.Index < queue.Count ? queue[state.Index] : null;
                    edit(queue);
                    state.Queue = queue;
                    state.Index = current is null ? -1 : queue.IndexOf(current);
                    changed(state);
                };
                row.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                Grid.SetColumn(button, row.Children.Count);
                row.Children.Add(button);
            }
            // Up is enabled from the second row on and down until the last row. Removal is
            // disabled on the current song.
            AddButton("\uE70E", at > 0, queue => (queue[at - 1], queue[at]) = (queue[at], queue[at - 1]));
            AddButton("\uE70D", at < state.Queue.Count - 1, queue => (queue[at + 1], queue[at]) = (queue[at], queue[at + 1]));
            AddButton("\uE74D", at != state.Index, queue => queue.RemoveAt(at));
            panel.Children.Add(row);
        }
    }

    private void SongSurface_PointerEntered(object sender, PointerRoutedEventArgs e)
    {
        // Pointer-entered is ignored until some pointer move has happened, so a surface that
        // appears under a still pointer does not light up.
        if (!_hoverEffectsReady) return;
        SetSongHover(sender as FrameworkElement);
    }

    private void SongSurface_PointerMoved(object sender, PointerRoutedEventArgs e)
    {
        _hoverEffectsReady = true;
        // A move claims the hover only when this surface does not already hold it, which avoids
        // resetting the same song.
        if (!ReferenceEquals(_hoveredSongSurface, sender)) SetSongHover(sender as FrameworkElement);
    }

    private void SongSurface_PointerExited(object sender, PointerRoutedEventArgs e)
    {
        // Hover is cleared only when the pointer is really outside and this surface holds the
        // hover, so a stray exit from another surface changes nothing.
        if (!PointerIsInside(sender, e) && ReferenceEquals(_hoveredSongSurface, sender)) SetSongHover(null);
    }

    /// <summary>
    /// Losing pointer capture is handled the same way as an exit.
    /// </summary>
    private void SongSurface_PointerCaptureLost(object sender, PointerRoutedEventArgs e) => SongSurface_PointerExited(sender, e);
    private void SongSurface_GotFocus(object sender, RoutedEventArgs e) => SetSongHover(sender as FrameworkElement);
    private void SongSurface_LostFocus(object sender, RoutedEventArgs e) { if (ReferenceEquals(_hoveredSongSurface, sender)) SetSongHover(null); }
    /// <summary>
    /// Unloading clears the hover the same way losing focus does.
    /// </summary>
    private void SongSurface_Unloaded(object sender, RoutedEventArgs e) => SongSurface_LostFocus(sender, e);

    private void SetSongHover(FrameworkElement? surface)
    {
        // The previous song loses its pointer-over state before the new one gets it. A null
        // surface clears both fields.
        _hoveredSong?.SetPointerOver(false);
        _hoveredSongSurface = surface;
        _hoveredSong = surface?.DataContext as Song;
        _hoveredSong?.SetPointerOver(true);
    }

    /// <summary>The page follows the pointer: a row, card or suggestion it has left loses its hover state.</summary>
    private void MainPage_PointerMoved(object sender, PointerRoutedEventArgs e)
    {
        _hoverEffectsReady = true;
        // The page-level move catches exits the surfaces missed. Media cards and suggestions reuse
        // their Unloaded handlers to clear their hover.
        if (_hoveredSongSurface is not null && !PointerIsInside(_hoveredSongSurface, e)) SetSongHover(null);
        if (_hoveredMediaSurface is not null && !PointerIsInside(_hoveredMediaSurface, e)) MediaCard_Unloaded(_hoveredMediaSurface, e);
        if (_hoveredSuggestionSurface is not null && !PointerIsInside(_hoveredSuggestionSurface, e)) SearchSuggestionSurface_Unloaded(_hoveredSuggestionSurface, e);
    }

    private void MainPage_PointerExited(object sender, PointerRoutedEventArgs e)
    {
        // Leaving the page clears all three hover states.
        SetSongHover(null);
        if (_hoveredMediaSurface is not null) MediaCard_Unloaded(_hoveredMediaSurface, e);
        if (_hoveredSuggestionSurface is not null) SearchSuggestionSurface_Unloaded(_hoveredSuggestionSurface, e);
    }
}
