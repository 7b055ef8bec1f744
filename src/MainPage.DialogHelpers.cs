/*
 * Helpers that MainPage dialogs wire up: Jam actions that report failures through
 * ShowMessageAsync, factories that return event handlers and callbacks, and two nested
 * controllers. JamQueueEditor reorders or removes queue items through the live player when this
 * client hosts the Jam, and otherwise edits its own PlaybackSnapshot; it then awaits the save
 * delegate and calls the refresh delegate. LyricsDialog loads lyrics for the current song. It uses
 * a generation counter, a cancellation source and a closed flag so that stale or late responses
 * never overwrite what the dialog shows.
 */
using System;
using System.ComponentModel;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using PelveLix.Converters;
using PelveLix.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.ApplicationModel.DataTransfer;
using Windows.Foundation;

namespace PelveLix
{
    public sealed partial class MainPage
    {
        /// <summary>
        /// Async void, so every failure is caught here; the row is collapsed only after the kick
        /// call succeeds.
        /// </summary>
        private async void KickJamParticipant(JamParticipant participant, UIElement participantRow)
        {
            try
            {
                await _realtime.KickJamParticipantAsync(participant.Id);
                participantRow.Visibility = Visibility.Collapsed;
            }
            catch (Exception error)
            {
                await ShowMessageAsync("นำผู้ร่วมออกไม่สำเร็จ", error.Message);
            }
        }

        private async void SaveJamSettings(ToggleSwitch controls, ToggleSwitch volume, ToggleSwitch autoInvite)
        {
            try
            {
                await _realtime.SaveJamSettingsAsync(controls.IsOn, volume.IsOn, autoInvite.IsOn);
            }
            catch (Exception error)
            {
                await ShowMessageAsync("บันทึกไม่สำเร็จ", error.Message);
            }
        }

        /// <summary>
        /// Any property change runs the check. The dialog closes once the view model no longer
        /// shows the same album collection with the same story, and the hide is posted to the
        /// dispatcher queue.
        /// </summary>
        private PropertyChangedEventHandler HideStoryDialogOnAlbumChange(ContentDialog dialog, int albumId, string story) => (_, _) =>
        {
            if (!ViewModel.IsAlbumCollection || ViewModel.CurrentAlbumId != albumId || ViewModel.CollectionAlbumStory != story)
            {
                DispatcherQueue.TryEnqueue(dialog.Hide);
            }
        };

        private static TypedEventHandler<DataTransferManager, DataRequestedEventArgs> CreateShareHandler(string title, string description, string text, Uri? webLink)
        {
            // The handler starts as null so the lambda can refer to itself and unsubscribe. It
            // therefore fills exactly one share request, and later requests do not reuse this
            // data.
            TypedEventHandler<DataTransferManager, DataRequestedEventArgs>? handler = null;
            handler = (source, args) =>
            {
                source.DataRequested -= handler;
                args.Request.Data.Properties.Title = title;
                // A blank description gives only the fixed label; "Live" becomes "Live • "
                // followed by that label.
                args.Request.Data.Properties.Description = string.IsNullOrWhiteSpace(description) ? "FenveRia" : description + " • FenveRia";
                args.Request.Data.SetText(text);
                // Text is always set, while the web link is added only when one was passed.
                if (webLink is not null)
                {
                    args.Request.Data.SetWebLink(webLink);
                }
            };
            return handler;
        }

        /// <summary>
        /// The value is a fraction: 0.456 sets the bar to 45.6 and formats the label as about 46
        /// percent, with the percent layout coming from the current culture.
        /// </summary>
        private static Action<double> CreateDownloadProgress(ProgressBar bar, TextBlock label) => value =>
        {
            bar.Value = value * 100d;
            label.Text = $"กำลังดาวน์โหลด {value:P0}";
        };

        /// <summary>
        /// The host edits the live player and takes a fresh snapshot, while a guest edits State in
        /// place; both paths then save and refresh.
        /// </summary>
        private sealed class JamQueueEditor
        {
            private readonly MainPage _page;
            private readonly JamStatus _jam;
            private readonly Func<Task> _save;
            private readonly Action _refresh;

            public JamQueueEditor(MainPage page, JamStatus jam, PlaybackSnapshot state, Func<Task> save, Action refresh)
            {
                _page = page;
                _jam = jam;
                State = state;
                _save = save;
                _refresh = refresh;
            }

            /// <summary>
            /// Replaced after host edits and mutated in place for guests, so callers should read it
            /// again after each edit.
            /// </summary>
            public PlaybackSnapshot State { get; private set; }

            public async void Move(Song queueSong, int index, int offset)
            {
                try
                {
                    if (_jam.IsHost)
                    {
                        _page.ViewModel.Player.MoveQueueItem(queueSong, offset);
                        State = _page.ViewModel.Player.CreateSnapshot();
                    }
                    else
                    {
                        // Removing and then inserting at index + offset moves the song by offset
                        // slots, so a negative offset moves it toward the front.
                        State.Queue.RemoveAt(index);
                        // The remap that follows, by example: moving index 2 by +2 sends a playing
                        // Index of 2 to 4 and 3 to 2, and leaves 5 unchanged; moving index 4 by -2
                        // sends 2 to 3.
                        State.Queue.Insert(index + offset, queueSong);
                        // ให้ Index ยังชี้เพลงที่กำลังเล่น เหมือนใน Remove
                        State.Index = State.Index == index ? index + offset
                            : State.Index > index && State.Index <= index + offset ? State.Index - 1
                            : State.Index < index && State.Index >= index + offset ? State.Index + 1
                            : State.Index;
                    }
                    // Refresh runs only after the save succeeds; a failure skips it and shows the
                    // message instead.
                    await _save();
                    _refresh();
                }
                catch (Exception error)
                {
                    await _page.ShowMessageAsync("จัดคิวไม่สำเร็จ", error.Message);
                }
            }

            public async void Remove(Song queueSong, int index)
            {
                try
                {
                    if (_jam.IsHost)
                    {
                        _page.ViewModel.Player.RemoveFromQueue(queueSong);
                        State = _page.ViewModel.Player.CreateSnapshot();
                    }
                    else
                    {
                        State.Queue.RemoveAt(index);
                        // Only removals before the playing song shift Index. For example, with
                        // Index 3, removing 1 gives 2. Removing index 3 leaves Index at 3, which
                        // now points at the song that followed.
                        if (index < State.Index)
                        {
                            State.Index--;
                        }
                    }
                    await _save();
                    _refresh();
                }
                catch (Exception error)
                {
                    await _page.ShowMessageAsync("ลบจากคิวไม่สำเร็จ", error.Message);
                }
            }
        }

        private sealed class LyricsDialog
        {
            private readonly MainPage _page;
            /// <summary>
            /// Set by closing the dialog or choosing login, and never cleared; from then on, loads
            /// and late results are ignored.
            /// </summary>
            private bool _closed;
            /// <summary>
            /// Lets a non-forced load skip the song whose lyrics are already shown.
            /// </summary>
            private int _lastSongId;
            /// <summary>
            /// Bumped on every load that gets past the early checks, so only the newest call may
            /// touch the UI after its await.
            /// </summary>
            private int _generation;
            /// <summary>
            /// Belongs to the current request and carries a 12 second timeout; each new load
            /// cancels and disposes the one before.
            /// </summary>
            private CancellationTokenSource? _request;

            public LyricsDialog(MainPage page) => _page = page;

            public required TextBlock TitleText { get; init; }
            public required TextBlock ArtistText { get; init; }
            public required ImageBrush Cover { get; init; }
            public required TextBlock LyricsText { get; init; }
            public required TextBlock SourceText { get; init; }
            public required Button RetryButton { get; init; }
            public required ContentDialog Dialog { get; init; }
            public required ScrollViewer Scroll { get; init; }
            public required TextBlock StatusText { get; init; }
            public required ProgressRing Loading { get; init; }

            public async Task LoadAsync(bool force = false)
            {
                if (_closed)
                {
                    return;
                }
                Song? song = _page.ViewModel.Player.CurrentSong;
                // No song maps to 0, which the songId < 1 check below treats as nothing selected.
                int songId = song?.Id ?? 0;
                if (!force && songId == _lastSongId)
                {
                    return;
                }
                _lastSongId = songId;
                int generation = ++_generation;
                // Captured by reference so a login or logout during the await can be detected
                // afterward.
                Member? member = _page.ViewModel.Member;
                _request?.Cancel();
                _request?.Dispose();
                // A timeout ends in the general catch below, which shows Retry.
                _request = new CancellationTokenSource(TimeSpan.FromSeconds(12));
                CancellationToken token = _request.Token;
                TitleText.Text = song?.Title ?? "ยังไม่ได้เลือกเพลง";
                ArtistText.Text = song?.Artist ?? "";
                Cover.ImageSource = (ImageSource)new ArtworkImageConverter().Convert(song?.Cover ?? "", typeof(ImageSource), null, "");
                LyricsText.Text = "";
                LyricsText.Visibility = Visibility.Collapsed;
                SourceText.Visibility = Visibility.Collapsed;
                RetryButton.Visibility = Visibility.Collapsed;
                // An empty primary button text hides that button until a login prompt sets it
                // again.
                Dialog.PrimaryButtonText = "";
                // Jumps to the top without animation so a new song's lyrics start at their first
                // line.
                Scroll.ChangeView(null, 0d, null, true);
                StatusText.Visibility = Visibility.Visible;
                // Without a session, no request is made; the dialog only offers login.
                if (!_page.ViewModel.IsAuthenticated)
                {
                    StatusText.Text = "เข้าสู่ระบบเพื่อดูเนื้อเพลง (สำหรับสมาชิกเท่านั้น)";
                    Loading.IsActive = false;
                    Loading.Visibility = Visibility.Collapsed;
                    Dialog.PrimaryButtonText = "เข้าสู่ระบบ";
                    return;
                }
                // The spinner shows only when a real song is selected.
                Loading.Visibility = songId > 0 ? Visibility.Visible : Visibility.Collapsed;
                Loading.IsActive = songId > 0;
                if (songId < 1)
                {
                    StatusText.Text = "เลือกเพลงเพื่อดูเนื้อเพลง";
                    return;
                }
                StatusText.Text = "กำลังโหลดเนื้อเพลง...";
                try
                {
                    SongLyricsData data = await App.Api.LyricsAsync(songId, token);
                    // The result is dropped if the dialog closed, a newer load started, the user
                    // logged out, or the member object changed.
                    if (_closed || generation != _generation || !_page.ViewModel.IsAuthenticated || !ReferenceEquals(member, _page.ViewModel.Member))
                    {
                        return;
                    }
                    // Disabled is checked first, so it wins over the missing-text message.
                    if (data.Disabled)
                    {
                        StatusText.Text = "ผู้ดูแลปิดการแสดงเนื้อเพลงไว้";
                    }
                    else if (!data.Available || string.IsNullOrWhiteSpace(data.Text))
                    {
                        StatusText.Text = "เพลงนี้ยังไม่มีเนื้อเพลง";
                    }
                    else
                    {
                        LyricsText.Text = data.Text;
                        // The source value "admin" picks the admin label and any other value picks
                        // the MP3 label; the note about missing timing is always appended.
                        SourceText.Text = (data.Source == "admin" ? "เนื้อเพลงที่แก้ไขใน Admin" : "เนื้อเพลงจากไฟล์ MP3") + " · เนื้อเพลงนี้ยังไม่มีข้อมูลเวลา";
                        LyricsText.Visibility = Visibility.Visible;
                        SourceText.Visibility = Visibility.Visible;
                        StatusText.Visibility = Visibility.Collapsed;
                    }
                }
                catch (HttpRequestException error) when (error.StatusCode == HttpStatusCode.Unauthorized)
                {
                    if (_closed || generation != _generation)
                    {
                        return;
                    }
                    StatusText.Text = "เข้าสู่ระบบใหม่เพื่อดูเนื้อเพลง (สำหรับสมาชิกเท่านั้น)";
                    Dialog.PrimaryButtonText = "เข้าสู่ระบบ";
                }
                catch
                {
                    if (_closed || generation != _generation)
                    {
                        return;
                    }
                    StatusText.Text = "โหลดเนื้อเพลงไม่สำเร็จ กรุณาลองอีกครั้ง";
                    RetryButton.Visibility = Visibility.Visible;
                }
                finally
                {
                    // Only the newest live load hides the spinner, so a superseded call cannot
                    // hide the spinner of the load that replaced it.
                    if (!_closed && generation == _generation)
                    {
                        Loading.IsActive = false;
                        Loading.Visibility = Visibility.Collapsed;
                    }
                }
            }

            /// <summary>
            /// The reload is not forced, so repeated CurrentSong notifications for the same song do
            /// nothing.
            /// </summary>
            public void OnPlayerPropertyChanged(object? sender, PropertyChangedEventArgs args)
            {
                if (args.PropertyName == "CurrentSong")
                {
                    _page.DispatcherQueue.TryEnqueue(() =>
                    {
                        if (!_closed)
                        {
                            _ = LoadAsync(false);
                        }
                    });
                }
            }

            /// <summary>
            /// Forced, because a change of member can turn the same song's lyrics from hidden to
            /// viewable.
            /// </summary>
            public void OnViewModelPropertyChanged(object? sender, PropertyChangedEventArgs args)
            {
                if (args.PropertyName == "Member")
                {
                    _page.DispatcherQueue.TryEnqueue(() =>
                    {
                        if (!_closed)
                        {
                            _ = LoadAsync(true);
                        }
                    });
                }
            }

            /// <summary>
            /// Marks the dialog closed and cancels the request before showing login, so no later
            /// load updates this dialog.
            /// </summary>
            public void OnLoginClick(ContentDialog sender, ContentDialogButtonClickEventArgs args)
            {
                _closed = true;
                _request?.Cancel();
                _page.ViewModel.ShowLogin();
            }

            public void OnRetryClick(object sender, RoutedEventArgs args) => _ = LoadAsync(true);

            /// <summary>
            /// Cancels any request in flight; the closed flag blocks queued reloads that run after
            /// this.
            /// </summary>
            public void OnClosed(ContentDialog sender, ContentDialogClosedEventArgs args)
            {
                _closed = true;
                _request?.Cancel();
            }
        }
    }
}
