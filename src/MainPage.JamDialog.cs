/*
 * Routes playback volume changes and builds the Jam dialog entirely in code from a JamStatus
 * fetched fresh from the realtime service each time OpenJam runs. With no active jam the dialog
 * offers a form to start one or join one by code. With an active jam it shows the invite code,
 * participants, the shared queue, playback controls and host-only settings. Actions that change
 * the session hide the dialog and call OpenJam again, so the view is rebuilt from refreshed
 * status. Queue, shuffle and repeat edits instead update a local jamState snapshot and redraw only
 * the queue panel.
 */
using System.Net.Http.Json;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Text;
using WinRT.Interop;
using PelveLix.Services;
using PelveLix.Models;

namespace PelveLix;

public sealed partial class MainPage : Page
{
    /// <summary>
    /// Picks one volume target: a jam guest sends the value to the jam, an active remote connect
    /// session receives a connect command, and otherwise the local player is set directly. A jam
    /// host falls through to the later branches, so the host's own volume stays local unless remote
    /// connect is active.
    /// </summary>
    private async void PlaybackVolumeChanged(object sender, RangeBaseValueChangedEventArgs e)
    {
        double value = (sender as Slider)?.Value ?? 0;
        if (_realtime.Jam.Active && !_realtime.Jam.IsHost)
        {
            await _realtime.SendJamCommandAsync(
                "volume",
                new { volume = value });
        }
        else if (IsRemoteConnectActive)
        {
            await _realtime.SendConnectCommandAsync(
                "volume",
                new { volume = value });
        }
        else
        {
            ViewModel.Player.Volume = value;
        }
    }

    private async void OpenJam()
    {
        // Jam requires a signed-in member, so an anonymous user is sent to the login flow and no
        // dialog opens.
        if (!ViewModel.IsAuthenticated)
        {
            ViewModel.ShowLogin();
            return;
        }

        JamStatus jam;
        try
        {
            // A failed refresh shows the error message and returns before any dialog is built, so
            // no stale or partial view is shown.
            jam = await _realtime.RefreshJamAsync();
        }
        catch (Exception exception)
        {
            await ShowMessageAsync("Vellemex Jam", exception.Message);
            return;
        }

        // Declared before the handlers that capture it but assigned only after the panel is built.
        // Those handlers can only run once the dialog is shown, so it is set by then; the
        // null-conditional Hide calls tolerate it anyway.
        ContentDialog? dialog = null;
        StackPanel panel = new()
        {
            Spacing = 12,
            MinWidth = 470
        };

        TextBox? titleBox = null;
        TextBox? codeBox = null;
        // No active jam, so build the start-or-join form. The two text boxes are read by the
        // button handlers when clicked, not when they are created.
        if (!jam.Active)
        {
            panel.Children.Add(new TextBlock
            {
                Text = "เริ่มห้องฟังเพลงร่วมกัน หรือใส่รหัสเชิญเพื่อเข้าร่วม",
                TextWrapping = TextWrapping.Wrap,
                Foreground = (Brush)Application.Current.Resources["BgmMutedBrush"]
            });
            // Pre-filled with the member's name plus a suffix as the default jam title.
            titleBox = new TextBox
            {
                Header = "ชื่อ Jam",
                Text = ViewModel.MemberName + "'s Jam"
            };
            Button createButton = new()
            {
                Content = "เริ่ม Vellemex Jam",
                HorizontalAlignment = HorizontalAlignment.Stretch,
                HorizontalContentAlignment = HorizontalAlignment.Center
            };
            createButton.Click += async (_, _) =>
            {
                try
                {
                    await _realtime.StartJamAsync(titleBox.Text);
                    // Hide comes before OpenJam because WinUI allows only one ContentDialog open
                    // at a time. The reopened dialog reflects the newly created jam.
                    dialog?.Hide();
                    OpenJam();
                }
                catch (Exception exception)
                {
                    await ShowMessageAsync("Vellemex Jam", exception.Message);
                }
            };
            codeBox = new TextBox
            {
                Header = "รหัส Jam",
                PlaceholderText = "กรอกรหัสเชิญ"
            };
            Button joinButton = new()
            {
                Content = "เข้าร่วม Jam",
                HorizontalAlignment = HorizontalAlignment.Stretch,
                HorizontalContentAlignment = HorizontalAlignment.Center
            };
            joinButton.Click += async (_, _) =>
            {
                try
                {
                    // The code is passed as typed. Any rejection from the service surfaces through
                    // the catch as a message dialog, and the form stays open.
                    await _realtime.JoinJamAsync(codeBox.Text);
                    dialog?.Hide();
                    OpenJam();
                }
                catch (Exception exception)
                {
                    await ShowMessageAsync("Vellemex Jam", exception.Message);
                }
            };
            panel.Children.Add(titleBox);
            panel.Children.Add(createButton);
            panel.Children.Add(new TextBlock
            {
                Text = "หรือ",
                HorizontalAlignment = HorizontalAlignment.Center,
                Foreground = (Brush)Application.Current.Resources["BgmMutedBrush"]
            });
            panel.Children.Add(codeBox);
            panel.Children.Add(joinButton);
        }
        else
        {
            panel.Children.Add(new TextBlock
            {
                Text = jam.Title,
                FontSize = 24,
                FontWeight = FontWeights.Bold
            });

            // Two columns: the code text takes the remaining width and the copy button is sized to
            // its content in the second column.
            Grid codeRow = new()
            {
                ColumnSpacing = 10
            };
            codeRow.ColumnDefinitions.Add(new ColumnDefinition());
            codeRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            codeRow.Children.Add(new TextBlock
            {
                Text = "รหัสเชิญ  " + jam.Code,
                FontSize = 18,
                VerticalAlignment = VerticalAlignment.Center,
                Foreground = (Brush)Application.Current.Resources["BgmEqualizerBrush"]
            });
            Button copyButton = new() { Content = "คัดลอกลิงก์" };
            // Copies the invite URL rather than the bare code shown beside it, placing it on the
            // system clipboard as plain text.
            copyButton.Click += (_, _) =>
            {
                global::Windows.ApplicationModel.DataTransfer.DataPackage package = new();
                package.SetText(jam.InviteUrl);
                global::Windows.ApplicationModel.DataTransfer.Clipboard.SetContent(package);
            };
            Grid.SetColumn(copyButton, 1);
            codeRow.Children.Add(copyButton);
            panel.Children.Add(codeRow);
            panel.Children.Add(new TextBlock
            {
                Text = $"ผู้ฟัง {jam.ParticipantCount} คน",
                FontWeight = FontWeights.SemiBold
            });
            foreach (JamParticipant participant in jam.Participants)
            {
                Grid participantRow = new()
                {
                    ColumnSpacing = 8
                };
                participantRow.ColumnDefinitions.Add(new ColumnDefinition());
                participantRow.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                // A star marks the host and a bullet marks everyone else. A suffix marks the
                // current member when the ids match; with no signed-in Member the comparison is
                // against null and no suffix is added.
                participantRow.Children.Add(new TextBlock
                {
                    Text = (participant.IsHost ? "★" : "•") + " " + participant.Name
                        + (participant.Id == ViewModel.Member?.Id ? " (คุณ)" : ""),
                    VerticalAlignment = VerticalAlignment.Center,
                    Foreground = participant.IsHost
                        ? (Brush)Application.Current.Resources["BgmEqualizerBrush"]
                        : (Brush)Application.Current.Resources["BgmTextBrush"]
                });
                // Only the host sees a remove button, and never next to the host's own entry.
                // After a successful removal the dialog is rebuilt to show the shorter list.
                if (jam.IsHost && !participant.IsHost)
                {
                    Button kickButton = new()
                    {
                        Content = "นำออก",
                        Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 113, 140)),
                        Padding = new Thickness(9, 4, 9, 4)
                    };
                    kickButton.Click += async (_, _) =>
                    {
                        try
                        {
                            await _realtime.KickJamParticipantAsync(participant.Id);
                            dialog?.Hide();
                            OpenJam();
                        }
                        catch (Exception exception)
                        {
                            await ShowMessageAsync("Vellemex Jam", exception.Message);
                        }
                    };
                    Grid.SetColumn(kickButton, 1);
                    participantRow.Children.Add(kickButton);
                }
                panel.Children.Add(participantRow);
            }

            panel.Children.Add(new Border
            {
                Height = 1,
                Margin = new Thickness(0, 4, 0, 4),
                Background = (Brush)Application.Current.Resources["BgmLineBrush"]
            });
            panel.Children.Add(new TextBlock
            {
                Text = "Queue",
                FontSize = 18,
                FontWeight = FontWeights.Bold
            });
            // Guests may edit the queue only when the host allows guest controls. This flag
            // disables the three action buttons and is passed to the queue renderer.
            bool canManageQueue = jam.IsHost || jam.AllowGuestControls;
            StackPanel jamQueue = new()
            {
                Spacing = 6
            };
            // The host's queue comes from the local player. A guest uses the playback state
            // reported by the jam and falls back to a local snapshot when the jam reports none.
            PlaybackSnapshot jamState = jam.IsHost
                ? ViewModel.Player.CreateSnapshot()
                : (jam.PlaybackState ?? ViewModel.Player.CreateSnapshot());
            // Local function so it can re-invoke itself from the change callback. It captures
            // jamState, so each render uses whatever snapshot the handlers last stored.
            void RenderJamQueue()
            {
                RenderQueueItems(
                    jamQueue,
                    jamState,
                    canManageQueue,
                    state =>
                    {
                        jamState = state;
                        // Host edits are applied to the local player's shuffle and repeat first,
                        // then pushed to the jam. The send is discarded rather than awaited, so
                        // the callback never blocks on the network.
                        if (jam.IsHost)
                        {
                            ViewModel.Player.RestoreShuffle(jamState.Shuffle);
                            ViewModel.Player.RestoreRepeat(jamState.Repeat);
                            _ = _realtime.SendJamQueueStateAsync(WithReportedPlayback(jamState));
                        }
                        else
                        {
                            // A guest cannot change the shared player directly, so it sends a
                            // restore command with the new index, the queue as song ids only, and
                            // the shuffle and repeat flags. The two messages travel with the
                            // command.
                            _ = _realtime.SendJamCommandAsync(
                                "restore",
                                new
                                {
                                    index = jamState.Index,
                                    ids = jamState.Queue.Select(song => song.Id).ToArray(),
                                    shuffle = jamState.Shuffle,
                                    repeat = jamState.Repeat,
                                    emptyMessage = "เพิ่มเพลงในห้อง Jam แล้วฟังไปด้วยกัน",
                                    disconnectedMessage = "ยังไม่ได้เชื่อมต่อเพลง"
                                });
                        }
                        // Task.Delay continues on a thread-pool thread. The redraw is therefore
                        // posted back through DispatcherQueue to run on the UI thread, 120 ms
                        // after the change.
                        _ = Task.Delay(120).ContinueWith(
                            _ => DispatcherQueue.TryEnqueue(RenderJamQueue));
                    });
            }
            RenderJamQueue();
            panel.Children.Add(jamQueue);

            Button shuffleJam = new()
            {
                Content = jamState.Shuffle ? "สุ่ม: เปิด" : "สุ่ม",
                IsEnabled = canManageQueue
            };
            shuffleJam.Click += async (_, _) =>
            {
                // A host derives the new state from the local player, seeded with the current
                // jamState. A guest uses the playback state returned by the shuffle command,
                // falling back to a local snapshot when the reply or its state is null.
                jamState = jam.IsHost
                    ? ViewModel.Player.CreateSnapshot(jamState)
                    : (
                        (await _realtime.SendJamCommandAsync("shuffle"))?.PlaybackState
                        ?? ViewModel.Player.CreateSnapshot(jamState));
                (shuffleJam.Content, shuffleJam.Foreground) = jamState.Shuffle
                    ? ("สุ่ม: เปิด", (Brush)Application.Current.Resources["BgmEqualizerBrush"])
                    : ("สุ่ม", (Brush)Application.Current.Resources["BgmTextBrush"]);
                RenderJamQueue();
            };
            Button repeatJam = new()
            {
                Content = "เล่นซ้ำ: " + jamState.Repeat,
                IsEnabled = canManageQueue
            };
            repeatJam.Click += async (_, _) =>
            {
                // Same resolution as shuffle. The label then shows the repeat value as text, for
                // example the enum member name.
                jamState = jam.IsHost
                    ? ViewModel.Player.CreateSnapshot(jamState)
                    : (
                        (await _realtime.SendJamCommandAsync("repeat"))?.PlaybackState
                        ?? ViewModel.Player.CreateSnapshot(jamState));
                repeatJam.Content = "เล่นซ้ำ: " + jamState.Repeat;
                RenderJamQueue();
            };
            Button addJamTracks = new()
            {
                Content = "เพิ่มเพลง",
                IsEnabled = canManageQueue
            };
            addJamTracks.Click += async (clickSender, clickArgs) =>
            {
                // The host adds songs through the normal search page, so the dialog is closed
                // before navigating there.
                if (jam.IsHost)
                {
                    dialog?.Hide();
                    NavSearch_Click(clickSender, clickArgs);
                    return;
                }
                // A guest asks the jam to add songs. A null reply leaves the current queue view
                // unchanged.
                JamStatus? status = await _realtime.SendJamCommandAsync("add");
                if (status is not null)
                {
                    jamState = status.PlaybackState
                        ?? ViewModel.Player.CreateSnapshot(jamState);
                    RenderJamQueue();
                }
            };

            StackPanel jamActions = new()
            {
                Orientation = Orientation.Horizontal,
                Spacing = 8
            };
            jamActions.Children.Add(shuffleJam);
            jamActions.Children.Add(repeatJam);
            jamActions.Children.Add(addJamTracks);
            panel.Children.Add(jamActions);

            // Only the host can change session permissions. The toggles start from the current
            // status, and nothing is sent until the save button is pressed.
            if (jam.IsHost)
            {
                ToggleSwitch controls = new()
                {
                    Header = "อนุญาตให้ผู้ร่วมควบคุมเพลง",
                    IsOn = jam.AllowGuestControls
                };
                ToggleSwitch volume = new()
                {
                    Header = "อนุญาตให้ผู้ร่วมปรับเสียง",
                    IsOn = jam.AllowGuestVolume
                };
                ToggleSwitch autoInvite = new()
                {
                    Header = "เชิญอัตโนมัติ",
                    IsOn = jam.AutoInvite
                };
                Button saveSettings = new()
                {
                    Content = "บันทึกการตั้งค่า Jam",
                    HorizontalAlignment = HorizontalAlignment.Left
                };
                saveSettings.Click += async (_, _) =>
                {
                    try
                    {
                        // Sends all three toggle values together, then rebuilds the dialog so the
                        // permission-dependent controls reflect the saved settings.
                        await _realtime.SaveJamSettingsAsync(
                            controls.IsOn,
                            volume.IsOn,
                            autoInvite.IsOn);
                        dialog?.Hide();
                        OpenJam();
                    }
                    catch (Exception exception)
                    {
                        await ShowMessageAsync("Vellemex Jam", exception.Message);
                    }
                };
                panel.Children.Add(controls);
                panel.Children.Add(volume);
                panel.Children.Add(autoInvite);
                panel.Children.Add(saveSettings);
            }
            // The same button ends the jam for the host and leaves it for a guest. The label
            // changes to match, and the service call is identical.
            Button leaveButton = new()
            {
                Content = jam.IsHost ? "จบ Jam" : "ออกจาก Jam",
                Foreground = new SolidColorBrush(Windows.UI.Color.FromArgb(255, 255, 113, 140)),
                HorizontalAlignment = HorizontalAlignment.Left
            };
            leaveButton.Click += async (_, _) =>
            {
                try
                {
                    // Unlike the other actions, success only hides the dialog and does not reopen
                    // it, since there is no active jam left to show.
                    await _realtime.LeaveJamAsync();
                    dialog?.Hide();
                }
                catch (Exception exception)
                {
                    await ShowMessageAsync("Vellemex Jam", exception.Message);
                }
            };
            panel.Children.Add(leaveButton);
        }

        // The panel is wrapped in a ScrollViewer capped at 570 pixels high, so long participant or
        // queue lists scroll instead of stretching the dialog.
        dialog = new()
        {
            XamlRoot = XamlRoot,
            Title = "Vellemex Jam",
            Content = new ScrollViewer
            {
                Content = panel,
                MaxHeight = 570
            },
            CloseButtonText = "ปิด"
        };
        // Awaits until the dialog closes, whether by the close button or by a handler's Hide call.
        await dialog.ShowAsync();
    }
}
