/*
 * Drives RealtimeService and UpdateService end to end against the shared local server from
 * SiteFixture. Each device is a RealtimeService built over its own NativeApiClient, so two clients
 * logged into one member act as two devices of one account. Commands one device sends reach the
 * other only when it calls RefreshConnectAsync, which also applies them to its player. Jam tests
 * pair separate members as host, guest and third listener. The update test sets the release
 * version the server offers, then checks, downloads and checks again against the service's current
 * version.
 */
using System.IO.Compression;
using System.Net;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using PelveLix.Models;
using PelveLix.Services;
using Xunit;

namespace PelveLix.Tests;

[Collection(SiteCollection.Name)]
public sealed class RealtimeServiceTests(SiteFixture site)
{
    // PlayerService's constructor needs Windows; these jobs leave an idle (uninitialized) player alone.
    private static RealtimeService Device(NativeApiClient api) => Device(api, out _);
    /// <summary>
    /// Gives each device its own freshly named folder under the temp path, so devices in one test
    /// never share one; the out parameter hands back the uninitialized player so a test can see
    /// what the service applied to it.
    /// </summary>
    private static RealtimeService Device(NativeApiClient api, out PlayerService player)
        => new(api, player = (PlayerService)RuntimeHelpers.GetUninitializedObject(typeof(PlayerService)), Path.Combine(Path.GetTempPath(), "pelvelix-device-" + Guid.NewGuid().ToString("N")));

    [Fact]
    public async Task ConnectListsDevicesTransfersRelaysCommandsAndRemovesDevices()
    {
        // The registered client and a second client logged in as the same member become two
        // devices of one account.
        var (api, name) = await site.NewMemberAsync();
        var other = site.Client();
        await other.LoginAsync(name, "password1");
        var (laptop, desk) = (Device(api), Device(other, out var deskPlayer));
        await laptop.RefreshConnectAsync();
        await desk.RefreshConnectAsync();
        // The name comes back trimmed, and the returned status lists every device of the account.
        var status = await desk.RenameDeviceAsync(" Desk ");
        Assert.Equal(["Desk", laptop.DeviceName], status.Devices.Select(device => device.Name).Order());

        await laptop.TransferAsync(desk.DeviceToken);
        Assert.Equal(desk.DeviceToken, laptop.Connect.ActiveDeviceToken);
        // Sent as a position, the value reaches the desk's command payload under "time".
        await laptop.SendConnectCommandAsync("seek", new { position = 42.5 });
        var command = Assert.Single((await desk.RefreshConnectAsync()).Commands);
        Assert.Equal(("seek", 42.5), (command.Type, command.Payload.GetProperty("time").GetDouble()));
        // A command is handed out once: the next refresh finds none queued.
        Assert.Empty((await desk.RefreshConnectAsync()).Commands);
        await laptop.SendConnectCommandAsync("shuffle");
        await laptop.SendConnectCommandAsync("repeat");
        // Applying the queued shuffle and a single repeat command leaves the idle player with
        // shuffle on and repeat set to All.
        await desk.RefreshConnectAsync();
        Assert.Equal((true, PlayerRepeatMode.All), (deskPlayer.IsShuffleEnabled, deskPlayer.RepeatMode));

        // Removing the active device clears the active token to an empty string and leaves the
        // laptop as the only device.
        status = await laptop.RemoveDeviceAsync(desk.DeviceToken);
        Assert.Equal(("", laptop.DeviceToken), (status.ActiveDeviceToken, Assert.Single(status.Devices).Token));
        await laptop.LogoutDeviceAsync();
        // Both the removed desk and the logged-out laptop get 401 on their next sync.
        foreach (var signedOut in new[] { desk, laptop })
            Assert.Equal(HttpStatusCode.Unauthorized, (await Assert.ThrowsAsync<HttpRequestException>(() => signedOut.RefreshConnectAsync())).StatusCode);
    }

    [Fact]
    public async Task AJamGuestDoesNotMirrorItsAccountsOtherDevice()
    {
        var ((hostApi, _), (api, name)) = (await site.NewMemberAsync(), await site.NewMemberAsync());
        var phone = site.Client();
        await phone.LoginAsync(name, "password1");
        // A third client of the guest's account syncs a phone device with song 4 in its state,
        // making the phone that account's active device.
        await phone.PostSiteAsync<ConnectStatus>("connect_api.php?action=sync", new { device_token = "phone-0123456789abcdef", name = "Phone", type = "phone", ack = 0, state = new PlaybackSnapshot { Song = new() { Id = 4 }, UpdatedAt = 1 } });
        var (host, guest) = (Device(hostApi), Device(api, out var player));
        await guest.JoinJamAsync((await host.StartJamAsync()).Code);
        // The guest still reports the phone as active, yet its player gets no song while it is in
        // the jam.
        Assert.Equal("phone-0123456789abcdef", (await guest.RefreshConnectAsync()).ActiveDeviceToken);
        Assert.Null(player.CurrentSong);
    }

    [Fact]
    public async Task JamStartsIsJoinedByCodeOrInviteKeepsItsSettingsKicksAndEnds()
    {
        var ((hostApi, _), (guestApi, _), (thirdApi, thirdName)) = (await site.NewMemberAsync(), await site.NewMemberAsync(), await site.NewMemberAsync());
        var (host, guest, third) = (Device(hostApi), Device(guestApi), Device(thirdApi));
        // The host starts as the only listener.
        var jam = await host.StartJamAsync("Friday");
        Assert.Equal((true, true, "Friday", 1), (jam.Active, jam.IsHost, jam.Title, host.JamListeners));
        Assert.False((await guest.JoinJamAsync(jam.Code)).IsHost);
        // The third member joins through an invite notification carrying the host's jam URL; true
        // means the notification was acted on.
        Assert.True(await third.HandleNotificationAsync(new NotificationItem { Type = "jam_invite", Link = host.JamUrl }));
        Assert.Equal(3, (await host.RefreshJamAsync()).ParticipantCount);

        Song[] songs = [new() { Id = 1, Title = "Neon Rain" }, new() { Id = 2, Title = "Lanterns" }, new() { Id = 3, Title = "Last Train Home" }];
        var published = new PlaybackSnapshot { Song = songs[0], Queue = [.. songs], Index = 0 };
        // Publishing a snapshot at index 0 leaves the songs after the current one, Lanterns and
        // Last Train Home, as the host's queue.
        await host.SendJamQueueStateAsync(published);
        Assert.Equal(["Lanterns", "Last Train Home"], host.MusicQueue.Select(song => song.Title));
        // Guests may not control playback until the host's settings allow it.
        Assert.Equal(HttpStatusCode.Forbidden, (await Assert.ThrowsAsync<HttpRequestException>(() => guest.SendJamCommandAsync("shuffle"))).StatusCode);
        var settings = await host.SaveJamSettingsAsync(allowGuestControls: true, allowGuestVolume: false, autoInvite: true);
        Assert.Equal((true, false, true), (settings.AllowGuestControls, settings.AllowGuestVolume, settings.AutoInvite));
        Assert.True((await guest.SendJamCommandAsync("shuffle"))?.PlaybackState?.Shuffle);
        // Restoring ids 1, 3, 2 at index 0 makes song 1 current, so the guest's queue is song 3
        // then song 2.
        var restored = (await guest.SendJamCommandAsync("restore", new { index = 0, ids = new[] { 1, 3, 2 }, shuffle = false, repeat = "one" }))!.PlaybackState!;
        Assert.Equal(["Last Train Home", "Lanterns"], guest.MusicQueue.Select(song => song.Title));
        Assert.Equal((false, "one"), (restored.Shuffle, restored.Repeat));
        Assert.True(restored.UpdatedAt > published.UpdatedAt);   // ใหม่กว่าที่ host ส่งไว้: host จึงเล่นตาม
        // Volume stays forbidden because the saved settings left guest volume off.
        Assert.Equal(HttpStatusCode.Forbidden, (await Assert.ThrowsAsync<HttpRequestException>(() => guest.SendJamCommandAsync("volume", new { volume = .2 }))).StatusCode);

        // Kicking the third member by participant id drops the count from 3 to 2.
        Assert.Equal(2, (await host.KickJamParticipantAsync(host.Jam.Participants.Single(person => person.Name == thirdName).Id)).ParticipantCount);
        Assert.False((await third.RefreshJamAsync()).Active);
        await guest.LeaveJamAsync();
        Assert.Equal((false, 1), (guest.Jam.Active, (await host.RefreshJamAsync()).ParticipantCount));
        // Once the host leaves, the jam ends and its code finds nothing.
        await host.LeaveJamAsync();
        Assert.Equal(HttpStatusCode.NotFound, (await Assert.ThrowsAsync<HttpRequestException>(() => guest.JoinJamAsync(jam.Code))).StatusCode);
    }
}

[Collection(SiteCollection.Name)]
public sealed class UpdateServiceTests(SiteFixture site)
{
    /// <summary>
    /// Keeps every progress report in arrival order, so the test can check their count, last value
    /// and ordering.
    /// </summary>
    private sealed class Recorder : List<double>, IProgress<double> { public void Report(double value) => Add(value); }

    /// <summary>
    /// Sets the version the local server offers as the latest release.
    /// </summary>
    private Task PublishAsync(string version) => site.Http.PostAsJsonAsync(site.Root + "stub/release", new { version });

    [Fact]
    public async Task UpdateIsFoundDownloadedWithProgressAndNoneWhenCurrent()
    {
        var folder = Directory.CreateTempSubdirectory("pelvelix-update-").FullName;
        var updates = new UpdateService(downloadFolder: folder);
        await PublishAsync("1.2.0");
        var update = await updates.CheckAsync();
        // With the service at 1.0.0, a published 1.2.0 counts as an update.
        Assert.Equal(("1.0.0", "1.2.0", true), (updates.CurrentVersion, update?.Version, updates.HasUpdate));

        var progress = new Recorder();
        using (var zip = ZipFile.OpenRead(await updates.DownloadAsync(update!, progress)))
        using (var version = new StreamReader(zip.GetEntry("version.txt")!.Open()))
            Assert.Equal("1.2.0", version.ReadToEnd());
        // More than two reports, ending at 100 and never decreasing.
        Assert.True(progress.Count > 2 && progress[^1] == 100 && progress.SequenceEqual(progress.Order()));

        // An equal version and a lower, shorter one such as "0.9" both yield no update and turn
        // HasUpdate back off.
        foreach (var version in new[] { "1.0.0", "0.9" })
        {
            await PublishAsync(version);
            Assert.Null(await updates.CheckAsync());
            Assert.False(updates.HasUpdate);
        }
        Directory.Delete(folder, true);
    }
}
