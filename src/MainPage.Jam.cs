/*
 * Builds the page's Jam screens in code: each click handler opens a ContentDialog, hands network
 * work to the _realtime service, and routes any exception to ShowMessageAsync with a short title.
 * The handlers remove this device, start or join a Jam, share an invite, and manage an active
 * Jam's queue and people. The queue dialog keeps one local PlaybackSnapshot, jamState, that every
 * control edits. BroadcastQueueAsync sends it with the Jam's latest reported playback laid over
 * it, then adopts the snapshot the service returns. JamDialogPanel and ResourceBrush supply the
 * shared dialog header and brushes looked up from application resources.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using PelveLix.Models;
using Microsoft.UI;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;
using Windows.UI;

namespace PelveLix;

public sealed partial class MainPage : Page
{
    /// <summary>
    /// Removes the device whose token equals the realtime service's current device token, after the
    /// user confirms.
    /// </summary>
    private async void RemoveDeviceButton_Clicked(object sender, RoutedEventArgs e)
    {
        // The ?? fallback keeps device non-null when no listed device matches, so the token check
        // below runs instead of a null dereference.
        var device = _realtime.Connect.Devices.FirstOrDefault(item => item.Token == _realtime.DeviceToken) ?? new ConnectDevice();
        // Without a token there is nothing to send to RemoveDeviceAsync, so the user is asked to
        // connect instead.
        if (string.IsNullOrEmpty(device.Token))
        {
            ShowConnectionRequired();
            return;
        }
        // Waits for the user's choice; any answer other than confirm ends the handler with nothing
        // changed.
        bool confirmed = await ConfirmDestructiveActionAsync(
            "Delete device?",
            "ตัด " + device.Name + " ออกจากบัญชี เสียงอาจหยุดทันที");
        if (!confirmed)
        {
            return;
        }
        // Local removal runs before the server request, so the page updates without waiting for
        // the network result.
        RemoveOwnedDeviceLocally();
        try
        {
            ConnectStatus status = await _realtime.RemoveDeviceAsync(device.Token);
            // The status returned by the service is applied to the page, and the recently played
            // row is hidden only after the request succeeds.
            ApplyConnectStatus(status);
            RowRecentlyPlayed.Visibility = Visibility.Collapsed;
        }
        catch (Exception error)
        {
            // Any failure from the request or from applying its status ends up here as a message
            // dialog.
            await ShowMessageAsync("ลบอุปกรณ์ไม่สำเร็จ", error.Message);
        }
    }

    /// <summary>
    /// Asks for a Jam name and starts the Jam through the realtime service when Start is pressed.
    /// </summary>
    private async void StartJamButton_Clicked(object sender, RoutedEventArgs e)
    {
        // JamDialogPanel supplies the heading and detail text; the name box is appended under
        // them.
        StackPanel panel = JamDialogPanel("เริ่ม Jam ใหม่", "Jam จะเล่นเพลงเดียวกันทุกคนและรักษาคิวต่อ");
        ContentDialog dialog = new()
        {
            XamlRoot = Content.XamlRoot,
            Title = "Start Jam",
            Content = panel,
            SecondaryButtonText = "Cancel",
            PrimaryButtonText = "Start",
            DefaultButton = ContentDialogButton.Primary,
            RequestedTheme = ElementTheme.Dark,
            Background = ResourceBrush("BgmSurfaceHighBrush"),
            CornerRadius = new CornerRadius(18),
        };

        // Prefilled with "BGM Jam", so pressing Start straight away sends that name.
        TextBox titleBox = new()
        {
            Header = "Jam name",
            PlaceholderText = "Saturday bunker set",
            Text = "BGM Jam",
            Background = ResourceBrush("BgmFieldBrush"),
            Foreground = ResourceBrush("BgmTextBrush"),
            BorderBrush = ResourceBrush("BgmLineBrush"),
            CornerRadius = new CornerRadius(14),
        };
        panel.Children.Add(titleBox);
        dialog.PrimaryButtonClick += async (_, _) =>
        {
            try
            {
                // The text goes to StartJamAsync as typed, with no trimming or empty check here;
                // the dialog is hidden only after the call returns without error.
                await _realtime.StartJamAsync(titleBox.Text);
                dialog.Hide();
            }
            catch (Exception error)
            {
                await ShowMessageAsync("เริ่ม Jam ไม่สำเร็จ", error.Message);
            }
        };
        await dialog.ShowAsync();
    }

    /// <summary>
    /// Asks for a Jam code and joins that Jam through the realtime service when Join is pressed.
    /// </summary>
    private async void JoinJamButton_Clicked(object sender, RoutedEventArgs e)
    {
        StackPanel panel = JamDialogPanel("เข้าร่วม Jam", "กรอกโค้ด 6 หลักที่เจ้าของ Jam ให้มา");
        ContentDialog dialog = new()
        {
            XamlRoot = Content.XamlRoot,
            Title = "Join Jam",
            Content = panel,
            SecondaryButtonText = "Cancel",
            PrimaryButtonText = "Join",
            DefaultButton = ContentDialogButton.Primary,
            RequestedTheme = ElementTheme.Dark,
            Background = ResourceBrush("BgmSurfaceHighBrush"),
            CornerRadius = new CornerRadius(18),
        };

        // MaxLength caps the code at six characters; the Number input scope only picks the touch
        // keyboard layout, so other characters can still be typed.
        TextBox codeBox = new TextBox
        {
            Header = "Jam code",
            PlaceholderText = "483291",
            MaxLength = 6,
            InputScope = new InputScope
            {
                Names = { new InputScopeName(InputScopeNameValue.Number) },
            },
            Background = ResourceBrush("BgmFieldBrush"),
            Foreground = ResourceBrush("BgmTextBrush"),
            BorderBrush = ResourceBrush("BgmLineBrush"),
            CornerRadius = new CornerRadius(14),
        };
        // With a song selected, only the header text changes; this handler does not add the song
        // itself.
        if (ViewModel.SelectedSong is not null)
        {
            codeBox.Header = "Jam code · เพลงจะเพิ่มเมื่อเข้าห้อง";
        }
        panel.Children.Add(codeBox);
        dialog.PrimaryButtonClick += async (_, _) =>
        {
            try
            {
                // The code goes to JoinJamAsync as typed; errors from the service are shown and
                // the dialog stays as it is.
                await _realtime.JoinJamAsync(codeBox.Text);
                dialog.Hide();
            }
            catch (Exception error)
            {
                await ShowMessageAsync("เข้าร่วม Jam ไม่สำเร็จ", error.Message);
            }
        };
        await dialog.ShowAsync();
    }

    /// <summary>
    /// Shows an invite sheet for the active Jam: QR image, invite text, and buttons to copy, add
    /// music, or leave.
    /// </summary>
    private async void ShowJamInviteButton_Clicked(object sender, RoutedEventArgs e)
    {
        // The property pattern rejects both a null Jam and an inactive one, and binds jam for the
        // rest of the method.
        if (_realtime.Jam is not { Active: true } jam)
        {
            return;
        }
        var dialog = new ContentDialog
        {
            XamlRoot = Content.XamlRoot,
            Title = string.IsNullOrWhiteSpace(jam.Title) ? "Jam นี้" : jam.Title,
            RequestedTheme = ElementTheme.Dark,
            Background = ResourceBrush("BgmSurfaceHighBrush"),
            PrimaryButtonText = "Done",
            DefaultButton = ContentDialogButton.Primary,
        };

        StackPanel panel = new()
        {
            Spacing = 12,
            Padding = new Thickness(4),
        };
        var messageLine = new StackPanel
        {
            Spacing = 8,
        };
        // Local helper that turns text into one rounded chip per line inside messageLine; coded
        // picks the highlight background, dark text and bold weight.
        void AddInviteText(string value, bool coded = false)
        {
            // Double newlines collapse before splitting. For example, "a\n\nb" becomes "a\nb" and
            // gives two chips, but "a\n\n\nb" becomes "a\n\nb" and gives three chips, the middle
            // one empty.
            foreach (string line in value.Replace("\n\n", "\n").Split('\n'))
            {
                messageLine.Children.Add(new Border
                {
                    Background = ResourceBrush(coded ? "BgmInviteCodeBrush" : "BgmInviteClearBrush"),
                    CornerRadius = new CornerRadius(7),
                    Padding = new Thickness(8, 6, 8, 6),
                    Child = new TextBlock
                    {
                        Text = line,
                        Foreground = coded
                            ? ResourceBrush("BgmInviteBackgroundBrush")
                            : ResourceBrush("BgmTextBrush"),
                        FontWeight = coded ? FontWeights.Bold : FontWeights.Medium,
                        TextWrapping = TextWrapping.Wrap,
                    },
                });
            }
        }
        AddInviteText($"ลองมาฟัง Jam {jam.Title} ของผม — กดตัวหนา");
        // The invite URL appears twice: here as a highlighted chip with a trailing space, and
        // again below as plain text after the copy hint.
        AddInviteText($"{jam.InviteUrl} ", true);
        AddInviteText("หรือคัดลอกลิงก์นี้");
        AddInviteText(jam.InviteUrl);
        // The 304 by 304 white frame is the 256 pixel image plus 24 pixels of padding on each side
        // (256 + 24 + 24).
        StackPanel qrFrame = new()
        {
            Width = 304,
            Height = 304,
            Padding = new Thickness(24),
            CornerRadius = new CornerRadius(10),
            Background = new SolidColorBrush(Color.FromArgb(255, 255, 255, 255)),
            HorizontalAlignment = HorizontalAlignment.Center,
            Children =
            {
                new Image
                {
                    // The Uri(string) constructor needs an absolute URI; the bitmap then loads the
                    // QR picture from that address.
                    Source = new Microsoft.UI.Xaml.Media.Imaging.BitmapImage(new Uri(jam.QrCodeUrl)),
                    Width = 256,
                    Height = 256,
                },
            },
        };
        panel.Children.Add(qrFrame);
        Border messageFrame = new()
        {
            Padding = new Thickness(14),
            CornerRadius = new CornerRadius(10),
            Background = new SolidColorBrush(Color.FromArgb(36, 66, 55, 58)),
            BorderBrush = new SolidColorBrush(Color.FromArgb(255, 66, 55, 58)),
            BorderThickness = new Thickness(1),
            Child = messageLine,
        };
        panel.Children.Add(messageFrame);
        Button copyInvite = new()
        {
            Content = "Copy invite message",
            MinHeight = 44,
            Background = new SolidColorBrush(Color.FromArgb(255, 255, 166, 186)),
            Foreground = new SolidColorBrush(Color.FromArgb(255, 38, 24, 29)),
            BorderThickness = new Thickness(0),
            HorizontalAlignment = HorizontalAlignment.Center,
            Width = 360,
            FontWeight = FontWeights.SemiBold,
        };
        panel.Children.Add(copyInvite);
        // Only jam.InviteUrl goes on the clipboard, not the text shown in the chips.
        copyInvite.Click += (_, _) =>
        {
            DataPackage package = new();
            package.SetText(jam.InviteUrl);
            Clipboard.SetContent(package);
        };
        Button addMedia = new()
        {
            Content = "Add music",
            MinHeight = 44,
            Background = ResourceBrush("BgmSurfaceLowestBrush"),
            Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 166, 186)),
            BorderBrush = ResourceBrush("BgmLineBrush"),
            BorderThickness = new Thickness(1),
            HorizontalAlignment = HorizontalAlignment.Center,
            Width = 360,
            FontWeight = FontWeights.SemiBold,
        };
        panel.Children.Add(addMedia);
        // Closes the invite sheet first, then switches the view model to search and moves keyboard
        // focus to the search box.
        addMedia.Click += (_, _) =>
        {
            dialog.Hide();
            ViewModel.ShowSearch();
            SearchBox.Focus(FocusState.Programmatic);
        };
        Button cancelJam = new()
        {
            Content = "Leave Jam",
            MinHeight = 44,
            Background = ResourceBrush("BgmSurfaceLowestBrush"),
            Foreground = ResourceBrush("BgmDestructiveBrush"),
            BorderBrush = ResourceBrush("BgmLineBrush"),
            BorderThickness = new Thickness(1),
            HorizontalAlignment = HorizontalAlignment.Center,
            Width = 360,
            FontWeight = FontWeights.SemiBold,
        };
        panel.Children.Add(cancelJam);
        // Leaves the Jam through the service; the sheet closes only on success, otherwise the
        // error is shown.
        cancelJam.Click += async (_, _) =>
        {
            try
            {
                await _realtime.LeaveJamAsync();
                dialog.Hide();
            }
            catch (Exception error)
            {
                await ShowMessageAsync("ออกจาก Jam ไม่สำเร็จ", error.Message);
            }
        };
        // The content is set after every child and handler is attached, just before the dialog is
        // shown.
        dialog.Content = panel;
        await dialog.ShowAsync();
    }

    // การแก้คิวส่งเพลง ตำแหน่ง และการเล่นที่ Jam รายงานล่าสุด ไม่ใช่ของตอนเปิดหน้าต่าง
    private PlaybackSnapshot WithReportedPlayback(PlaybackSnapshot state)
    {
        // Runs only when the Jam has reported a snapshot with a song. That song, its time and its
        // playing flag replace the given state's. Index is looked up by song Id in the given
        // state's own queue, so it is -1 when the song is absent. For example, a queue of A, B, C
        // with C reported gives Index 2. Queue, shuffle and repeat are left as they are.
        if (_realtime.Jam.PlaybackState is { Song: not null } reported)
            (state.Song, state.Index, state.Time, state.Playing) = (reported.Song, state.Queue.FindIndex(song => song.Id == reported.Song.Id), reported.Time, reported.Playing);
        return state;
    }

    /// <summary>
    /// Shows the active Jam's shuffle and repeat controls, participant list and editable queue, and
    /// broadcasts every change.
    /// </summary>
    private async void ShowJamPlaybackQueueAsync(object sender, RoutedEventArgs e)
    {
        if (_realtime.Jam is not { Active: true } jam)
        {
            return;
        }

        // With no reported Jam snapshot, the state is seeded from the local player: selected song,
        // a copied list of the player queue, its shuffle flag, and repeat "off".
        PlaybackSnapshot jamState = jam.PlaybackState
            ?? new PlaybackSnapshot
            {
                Song = ViewModel.SelectedSong,
                Queue = ViewModel.Player.Queue.ToList(),
                Shuffle = ViewModel.Player.IsShuffleEnabled,
                Repeat = "off",
            };
        // Guests get the editing controls only when the Jam allows guest controls; otherwise
        // shuffle, repeat, move and remove are all disabled.
        bool canManageQueue = jam.IsHost || jam.AllowGuestControls;
        // Stamps UpdatedAt in Unix milliseconds, sends the state with the reported playback
        // overlaid, and replaces jamState with the returned snapshot when there is one. Every
        // handler captures the same jamState variable, so later edits act on the adopted snapshot.
        async Task BroadcastQueueAsync()
        {
            jamState.UpdatedAt = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            JamStatus sent = await _realtime.SendJamQueueStateAsync(WithReportedPlayback(jamState));
            jamState = sent.PlaybackState ?? jamState;
        }

        var dialog = new ContentDialog
        {
            XamlRoot = Content.XamlRoot,
            Title = string.IsNullOrWhiteSpace(jam.Title) ? "Jam playback" : jam.Title,
            RequestedTheme = ElementTheme.Dark,
            Background = ResourceBrush("BgmSurfaceHighBrush"),
            PrimaryButtonText = "Close",
            DefaultButton = ContentDialogButton.Primary,
        };
        var musicPanel = new StackPanel
        {
            Spacing = 8,
        };
        var shuffleJam = new Button
        {
            Content = jamState.Shuffle ? "สุ่ม: เปิด" : "สุ่ม",
            MinHeight = 44,
            Width = 103,
            Background = ResourceBrush(jamState.Shuffle ? "BgmEqualizerBrush" : "BgmSurfaceLowestBrush"),
            Foreground = jamState.Shuffle
                ? ResourceBrush("BgmInviteBackgroundBrush")
                : new SolidColorBrush(Color.FromArgb(255, 255, 166, 186)),
            BorderBrush = ResourceBrush("BgmLineBrush"),
            BorderThickness = new Thickness(1),
            FontWeight = FontWeights.SemiBold,
            IsEnabled = canManageQueue,
        };
        // The host changes the real player and resends a fresh player snapshot, which also
        // replaces the queue. A guest only flips the flag in jamState. The label is set after the
        // broadcast, from whatever state came back.
        shuffleJam.Click += async (_, _) =>
        {
            try
            {
                if (jam.IsHost)
                {
                    ViewModel.Player.ToggleShuffle();
                    jamState = ViewModel.Player.CreateSnapshot();
                }
                else
                {
                    jamState.Shuffle = !jamState.Shuffle;
                }
                await BroadcastQueueAsync();
                // Only the text changes here; the button's brushes keep the colors chosen when the
                // dialog opened.
                shuffleJam.Content = jamState.Shuffle ? "สุ่ม: เปิด" : "สุ่ม";
            }
            catch (Exception error)
            {
                await ShowMessageAsync("เปลี่ยนการสุ่มไม่สำเร็จ", error.Message);
            }
        };
        var repeatJam = new Button
        {
            Content = "เล่นซ้ำ: " + jamState.Repeat,
            MinHeight = 44,
            Width = 132,
            Background = ResourceBrush("BgmSurfaceLowestBrush"),
            Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 166, 186)),
            BorderBrush = ResourceBrush("BgmLineBrush"),
            BorderThickness = new Thickness(1),
            FontWeight = FontWeights.SemiBold,
            IsEnabled = canManageQueue,
        };
        // As with shuffle, the host cycles the real player and snapshots it, while a guest steps
        // jamState.Repeat itself.
        repeatJam.Click += async (_, _) =>
        {
            try
            {
                if (jam.IsHost)
                {
                    ViewModel.Player.CycleRepeat();
                }
                jamState = jam.IsHost
                    ? ViewModel.Player.CreateSnapshot()
                    : jamState;
                if (!jam.IsHost)
                {
                    // Guest cycle: "off" becomes "all", "all" becomes "one", and "one" or any
                    // other value becomes "off".
                    jamState.Repeat = jamState.Repeat == "off"
                        ? "all"
                        : jamState.Repeat == "all" ? "one" : "off";
                }
                await BroadcastQueueAsync();
                repeatJam.Content = "เล่นซ้ำ: " + jamState.Repeat;
            }
            catch (Exception error)
            {
                await ShowMessageAsync("เปลี่ยนการเล่นซ้ำไม่สำเร็จ", error.Message);
            }
        };
        // The repeat button goes in column 1; the shuffle button stays in column 0, the star
        // column, by default.
        Grid.SetColumn(repeatJam, 1);
        musicPanel.Children.Add(new Grid
        {
            ColumnSpacing = 8,
            ColumnDefinitions =
            {
                new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                new ColumnDefinition { Width = GridLength.Auto },
                new ColumnDefinition { Width = GridLength.Auto },
            },
            Children =
            {
                shuffleJam,
                repeatJam,
            },
        });

        var participants = new StackPanel { Spacing = 6 };
        // One row per participant as the Jam listed them when the dialog opened; the list is not
        // refreshed while the dialog is open.
        foreach (JamParticipant participant in jam.Participants)
        {
            // The current user is marked only when a member is signed in and the ids match.
            bool isCurrentUser = ViewModel.Member is { } currentUser &&
                participant.Id == currentUser.Id;
            var participantRow = new Grid
            {
                Padding = new Thickness(10),
                ColumnSpacing = 8,
                Background = ResourceBrush("BgmSurfaceLowestBrush"),
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                    new ColumnDefinition { Width = GridLength.Auto },
                },
            };
            var text = new StackPanel
            {
                Spacing = 2,
                Children =
                {
                    new TextBlock
                    {
                        Text = participant.Name + (participant.IsHost ? " · Host" : " · Member"),
                        FontWeight = FontWeights.SemiBold,
                        Foreground = participant.IsHost
                            ? new SolidColorBrush(Color.FromArgb(255, 255, 166, 186))
                            : ResourceBrush("BgmTextBrush"),
                    },
                    new TextBlock
                    {
                        Text = isCurrentUser ? "You · connected" : "Connected",
                        FontSize = 10,
                        Foreground = ResourceBrush("BgmMutedBrush"),
                    },
                },
            };
            participantRow.Children.Add(text);
            // The Remove button appears only when the local user hosts the Jam, and never on the
            // host's own row.
            if (jam.IsHost && !participant.IsHost)
            {
                var removeParticipant = new Button
                {
                    Content = "Remove",
                    Padding = new Thickness(10, 6, 10, 6),
                    Background = ResourceBrush("BgmSurfaceHighBrush"),
                    Foreground = ResourceBrush("BgmDestructiveBrush"),
                    BorderBrush = ResourceBrush("BgmLineBrush"),
                    BorderThickness = new Thickness(1),
                    FontSize = 10,
                    FontWeight = FontWeights.SemiBold,
                };
                removeParticipant.Click += async (_, _) =>
                {
                    try
                    {
                        await _realtime.KickJamParticipantAsync(participant.Id);
                        // On success the row is only collapsed, not rebuilt from server data, and
                        // a short info notice names the removed person.
                        participantRow.Visibility = Visibility.Collapsed;
                        ShowInfo("Vellemex Jam", "ลบ " + participant.Name + " แล้ว");
                    }
                    catch (Exception error)
                    {
                        await ShowMessageAsync("ลบผู้เข้าร่วมไม่สำเร็จ", error.Message);
                    }
                };
                Grid.SetColumn(removeParticipant, 1);
                participantRow.Children.Add(removeParticipant);
            }
            participants.Children.Add(participantRow);
        }
        var participantsPanel = new StackPanel { Spacing = 6 };
        participantsPanel.Children.Add(new TextBlock
        {
            Text = "PEOPLE",
            FontSize = 10,
            FontWeight = FontWeights.SemiBold,
            Foreground = new SolidColorBrush(Color.FromArgb(255, 227, 189, 194)),
        });
        participantsPanel.Children.Add(participants);
        // Hidden scroll bars still allow scrolling; the list grows up to 132 pixels and then
        // scrolls.
        var participantsScroll = new ScrollViewer
        {
            MaxHeight = 132,
            VerticalScrollBarVisibility = ScrollBarVisibility.Hidden,
            Content = participantsPanel,
        };
        musicPanel.Children.Add(participantsScroll);

        var jamQueue = new StackPanel { Spacing = 6 };
        // Clears and rebuilds every queue row from jamState; it is called once at start and after
        // each successful move or removal, because jamState may now be a different snapshot.
        void RefreshQueue()
        {
            jamQueue.Children.Clear();
            for (int index = 0; index < jamState.Queue.Count; index++)
            {
                var queueSong = jamState.Queue[index];
                // The for-loop variable is shared across iterations, so the click lambdas below
                // capture this per-row copy instead.
                int itemIndex = index;
                // A row counts as current by position or by matching the current song's Id, so
                // duplicate copies of the playing song are all marked current.
                bool isCurrent = itemIndex == jamState.Index
                    || jamState.Song?.Id == queueSong.Id;
                var row = new Grid
                {
                    Padding = new Thickness(10),
                    ColumnSpacing = 6,
                    CornerRadius = new CornerRadius(10),
                    Background = new SolidColorBrush(Color.FromArgb(255, 23, 19, 23)),
                    ColumnDefinitions =
                    {
                        new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Auto },
                        new ColumnDefinition { Width = GridLength.Auto },
                    },
                };
                var text = new StackPanel
                {
                    Spacing = 1,
                    Children =
                    {
                        new TextBlock
                        {
                            Text = queueSong.Title,
                            FontWeight = FontWeights.SemiBold,
                            Foreground = isCurrent
                                ? ResourceBrush("BgmEqualizerBrush")
                                : ResourceBrush("BgmTextBrush"),
                            TextTrimming = TextTrimming.CharacterEllipsis,
                        },
                        new TextBlock
                        {
                            Text = isCurrent ? queueSong.Artist + " · กำลังเล่น" : queueSong.Artist,
                            FontSize = 10,
                            Foreground = ResourceBrush("BgmMutedBrush"),
                        },
                    },
                };
                row.Children.Add(text);

                // A move is allowed only for editors, only when both this row and the target come
                // after the current index, and only when the target is inside the queue. Example:
                // with Index 1 in a four-song queue, row 2 cannot move up (target 1), row 2 can
                // move down (target 3), and row 3 cannot move down (target 4). With Index -1,
                // every in-range move is allowed.
                Button CreateMoveButton(string value, int target, string direction)
                {
                    var button = new Button
                    {
                        Content = value,
                        Padding = new Thickness(8, 4, 8, 4),
                        IsEnabled = canManageQueue && itemIndex > jamState.Index && target > jamState.Index
                            && target >= 0 && target < jamState.Queue.Count,
                    };
                    button.Click += async (_, _) =>
                    {
                        // The swap happens before sending, so the broadcast carries the new order;
                        // if the send throws, jamState has not been replaced yet, and the catch
                        // swaps the same two slots back.
                        try
                        {
                            (jamState.Queue[itemIndex], jamState.Queue[target]) =
                                (jamState.Queue[target], jamState.Queue[itemIndex]);
                            await BroadcastQueueAsync();
                            RefreshQueue();
                        }
                        catch (Exception error)
                        {
                            // ส่งไม่สำเร็จ: สลับกลับให้ตรงกับคิวของ Jam
                            (jamState.Queue[itemIndex], jamState.Queue[target]) =
                                (jamState.Queue[target], jamState.Queue[itemIndex]);
                            await ShowMessageAsync("ย้ายเพลง " + direction + " ไม่สำเร็จ", error.Message);
                        }
                    };
                    return button;
                }
                var upButton = CreateMoveButton("↑", itemIndex - 1, "ขึ้น");
                var downButton = CreateMoveButton("↓", itemIndex + 1, "ลง");
                // The current song cannot be removed, so the playing item always stays in the
                // queue.
                var removeButton = new Button
                {
                    Content = "×",
                    Padding = new Thickness(8, 4, 8, 4),
                    Foreground = new SolidColorBrush(Color.FromArgb(255, 255, 113, 140)),
                    IsEnabled = canManageQueue && !isCurrent,
                };
                removeButton.Click += async (_, _) =>
                {
                    try
                    {
                        // The item at the captured index is removed before the broadcast, so the
                        // new queue is what gets sent.
                        jamState.Queue.RemoveAt(itemIndex);
                        await BroadcastQueueAsync();
                        RefreshQueue();
                    }
                    catch (Exception error)
                    {
                        await ShowMessageAsync("ลบเพลงออกจากคิวไม่สำเร็จ", error.Message);
                    }
                };
                // The text panel is child 0, so the up, down and remove buttons go into columns 1,
                // 2 and 3 as the child count grows.
                foreach (Button button in new[] { upButton, downButton, removeButton })
                {
                    Grid.SetColumn(button, row.Children.Count);
                    row.Children.Add(button);
                }
                jamQueue.Children.Add(row);
            }
            // With no songs, a hint line is shown in place of the rows.
            if (jamQueue.Children.Count == 0)
            {
                jamQueue.Children.Add(new TextBlock
                {
                    Text = "Queue is empty · เพิ่มเพลงจากหน้าค้นหา",
                    Foreground = ResourceBrush("BgmMutedBrush"),
                });
            }
        }
        RefreshQueue();
        // The queue list grows up to 280 pixels and then scrolls with hidden scroll bars.
        var queueScroll = new ScrollViewer
        {
            MaxHeight = 280,
            VerticalScrollBarVisibility = ScrollBarVisibility.Hidden,
            Content = jamQueue,
        };
        musicPanel.Children.Add(queueScroll);

        var panel = new StackPanel
        {
            Spacing = 10,
            Padding = new Thickness(4),
        };
        // The frame draws a faint fill, alpha 36, with a solid border in the same color around all
        // the music controls.
        Border musicFrame = new()
        {
            Padding = new Thickness(14),
            CornerRadius = new CornerRadius(10),
            Background = new SolidColorBrush(Color.FromArgb(36, 66, 55, 58)),
            BorderBrush = new SolidColorBrush(Color.FromArgb(255, 66, 55, 58)),
            BorderThickness = new Thickness(1),
            Child = musicPanel,
        };
        panel.Children.Add(musicFrame);
        dialog.Content = panel;
        await dialog.ShowAsync();
    }

    /// <summary>
    /// Builds the shared dialog header: an 18-point bold title over wrapped muted detail text,
    /// spaced 12 apart. Callers append their own input boxes.
    /// </summary>
    private static StackPanel JamDialogPanel(string title, string detail)
    {
        StackPanel panel = new() { Spacing = 12 };
        panel.Children.Add(new TextBlock
        {
            Text = title,
            FontSize = 18,
            FontWeight = Microsoft.UI.Text.FontWeights.Bold,
            Foreground = ResourceBrush("BgmTextBrush"),
        });
        panel.Children.Add(new TextBlock
        {
            Text = detail,
            Foreground = ResourceBrush("BgmMutedBrush"),
            TextWrapping = TextWrapping.Wrap,
        });
        return panel;
    }

    /// <summary>
    /// Looks the key up in application resources and casts the result; a resource that is not a
    /// Brush makes the cast throw InvalidCastException.
    /// </summary>
    private static Brush ResourceBrush(string key) =>
        (Brush)Application.Current.Resources[key];
}
