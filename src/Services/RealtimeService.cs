using System.IO;
using System.Security.Cryptography;
using System.Text.Json;
using PelveLix.Models;

namespace PelveLix.Services;

/// <summary>
/// Vellemex Connect (this device among the member's devices: playback moved between them, commands relayed to the one
/// that plays) and Vellemex Jam (listening together), through the site's connect_api.php and jam_api.php.
/// StartAsync polls both; what the site sends runs on the player in the context StartAsync was called from.
/// </summary>
public sealed class RealtimeService : IDisposable
{
    private static readonly TimeSpan PollInterval = TimeSpan.FromSeconds(3);
    private readonly NativeApiClient _api;
    private readonly PlayerService _player;
    private readonly string _deviceFile;
    private CancellationTokenSource? _polling;
    private long _lastCommandId;
    private long _mirroredAt;
    private long _publishedAt;

    public RealtimeService(NativeApiClient api, PlayerService player, string? deviceFile = null)
    {
        _api = api;
        _player = player;
        _deviceFile = deviceFile ?? Path.Combine(App.DataFolder, "connect-device.txt");
        string[] saved = [];
        try { if (File.Exists(_deviceFile)) saved = File.ReadAllLines(_deviceFile); }
        catch (IOException) { }
        catch (UnauthorizedAccessException) { }
        // A saved token of 16 or more characters is reused. Otherwise 16 random bytes become a new
        // 32-character lowercase hex token, so the site sees the same device across runs.
        DeviceToken = saved.ElementAtOrDefault(0) is { Length: >= 16 } token ? token : Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
        DeviceName = saved.ElementAtOrDefault(1) is { Length: > 0 } name ? name : Environment.MachineName;
        // A missing or one-line file is rewritten, so a generated token and the machine name are
        // kept for the next run.
        if (saved.Length < 2) SaveDevice();
    }

    public string DeviceToken { get; }
    public string DeviceName { get; private set; }
    public ConnectStatus Connect { get; private set; } = new();
    public JamStatus Jam { get; private set; } = new();
    public string JamUrl => Jam.Active ? Jam.InviteUrl : "";
    public int JamListeners => Jam.Active ? Jam.ParticipantCount : 0;
    /// <summary>The jam's songs after the one playing.</summary>
    public IReadOnlyList<Song> MusicQueue => Jam.PlaybackState is { } state ? state.Queue.Skip(Math.Max(state.Index + 1, 0)).ToList() : [];

    public async Task StartAsync()
    {
        Stop();
        var polling = _polling = new CancellationTokenSource();
        // This first round is awaited, so Connect and Jam hold the site's state when StartAsync
        // returns. After that the loop runs by itself with the same token.
        await PollOnceAsync(polling.Token);
        _ = PollAsync(polling.Token);
    }

    public void Stop()
    {
        _polling?.Cancel();
        _polling = null;
        Connect = new();
        Jam = new();
    }

    public void Dispose() => Stop();

    public async Task<ConnectStatus> RefreshConnectAsync(CancellationToken token = default)
    {
        // When no device is active, or this one is, this device is the player, so its snapshot
        // goes up with the sync.
        var playsHere = Connect.ActiveDeviceToken.Length == 0 || Connect.ActiveDeviceToken == DeviceToken;
        var status = await ConnectAsync("sync", new { device_token = DeviceToken, name = DeviceName, type = "computer", ack = _lastCommandId, state = playsHere ? Snapshot() : null }, token);
        // Only commands newer than the last one applied are run, oldest first. The id is recorded
        // before the command runs, so one that throws is acknowledged on the next sync and not run
        // again.
        foreach (var command in status.Commands.Where(command => command.Id > _lastCommandId).OrderBy(command => command.Id))
        {
            _lastCommandId = command.Id;
            await _player.ExecuteRemoteCommandAsync(command.Type, command.Payload);
        }
        // Another device's state is mirrored unless this device is a jam guest, which follows the
        // jam instead. It is mirrored only when its UpdatedAt changed, so the same state is not
        // applied twice.
        if (status.ActiveDeviceToken.Length > 0 && status.ActiveDeviceToken != DeviceToken && Jam is not { Active: true, IsHost: false }
            && status.State is { Song: not null } state && state.UpdatedAt != _mirroredAt)
        {
            _mirroredAt = state.UpdatedAt;
            _player.MirrorRemoteSnapshot(state);
        }
        return status;
    }

    /// <summary>Sends a command (play, pause, next, prev, seek, volume, ...) to the device that plays.</summary>
    public Task<ConnectStatus> SendConnectCommandAsync(string type, object? payload = null, CancellationToken token = default)
    {
        var target = Connect.ActiveDeviceToken;
        if (target.Length == 0 || target == DeviceToken) throw new InvalidOperationException("ไม่มีอุปกรณ์อื่นที่กำลังเล่นเพลง");
        return ConnectAsync("command", new { device_token = DeviceToken, target_device_token = target, type, payload = Payload(type, payload) }, token);
    }

    /// <summary>Moves playback to the device: the site hands it the playback state; this device stops playing.</summary>
    public async Task<ConnectStatus> TransferAsync(string deviceToken, CancellationToken token = default)
    {
        // This is decided from the devices known before the transfer. This device pauses only
        // after the site accepts.
        var playsHere = Connect.ActiveDeviceToken.Length == 0 || Connect.ActiveDeviceToken == DeviceToken;
        var status = await ConnectAsync("transfer", new { device_token = DeviceToken, target_device_token = deviceToken, state = playsHere ? Snapshot() : null }, token);
        // When playback moves here, a sync fetches the state and commands meant for this device.
        if (deviceToken == DeviceToken) return await RefreshConnectAsync(token);
        if (playsHere) _player.Pause();
        return status;
    }

    public async Task<ConnectStatus> RenameDeviceAsync(string name, CancellationToken token = default)
    {
        name = name.Trim();
        if (name.Length is 0 or > 60) throw new ArgumentException("ชื่ออุปกรณ์ต้องยาว 1–60 ตัวอักษร");
        var status = await ConnectAsync("rename", new { device_token = DeviceToken, name }, token);
        // The name is stored only after the site accepts it. A refused rename throws and leaves
        // the old name.
        DeviceName = name;
        SaveDevice();
        return status;
    }

    public Task<ConnectStatus> RemoveDeviceAsync(string deviceToken, CancellationToken token = default)
        => ConnectAsync("remove", new { device_token = DeviceToken, target_device_token = deviceToken }, token);

    /// <summary>Takes this device out of Connect and signs it out.</summary>
    public async Task LogoutDeviceAsync(CancellationToken token = default)
    {
        // The device is removed while the session is still signed in, before polling stops and the
        // session ends.
        await RemoveDeviceAsync(DeviceToken, token);
        Stop();
        await _api.LogoutAsync(token);
    }

    public Task<JamStatus> RefreshJamAsync(CancellationToken token = default) => JamAsync("status", new { }, token);

    public Task<JamStatus> StartJamAsync(string? title = null, CancellationToken token = default)
        => JamAsync("start", new { title = title?.Trim() ?? "", state = Snapshot() }, token);

    /// <summary>Joins by the invite code, or by the invite link that holds it.</summary>
    public Task<JamStatus> JoinJamAsync(string code, CancellationToken token = default)
        => JamAsync("join", new { code = JamCode(code) ?? throw new ArgumentException("รหัส Jam ไม่ถูกต้อง") }, token);

    /// <summary>The host ends the jam; a guest leaves it.</summary>
    public Task<JamStatus> LeaveJamAsync(CancellationToken token = default) => JamAsync("leave", new { }, token);

    public Task<JamStatus> KickJamParticipantAsync(int participantId, CancellationToken token = default)
        => JamAsync("kick", new { user_id = participantId }, token);

    public Task<JamStatus> SaveJamSettingsAsync(bool allowGuestControls, bool allowGuestVolume, bool autoInvite, CancellationToken token = default)
        => JamAsync("settings", new { allow_guest_controls = allowGuestControls, allow_guest_volume = allowGuestVolume, auto_invite = autoInvite }, token);

    /// <summary>A guest's command (seek, volume, shuffle, ...) to the jam; null when not in a jam.</summary>
    public async Task<JamStatus?> SendJamCommandAsync(string type, object? payload = null, CancellationToken token = default)
        => Jam.Active ? await JamAsync("command", new { type, payload = Payload(type, payload) }, token) : null;

    /// <summary>Sets the jam's playback state (queue, order, shuffle, repeat, position).</summary>
    public Task<JamStatus> SendJamQueueStateAsync(PlaybackSnapshot state, CancellationToken token = default)
    {
        // The state is stamped here so the host's next round sees a state newer than its last
        // publish.
        state.UpdatedAt = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        return JamAsync("state", new { state }, token);
    }

    /// <summary>What a notification means for Connect and Jam: a jam invite joins the jam, a Connect one refreshes the devices.</summary>
    public async Task<bool> HandleNotificationAsync(NotificationItem notification)
    {
        if ((notification.Type.Contains("jam", StringComparison.OrdinalIgnoreCase) || notification.Link.Contains("jam", StringComparison.OrdinalIgnoreCase))
            && JamCode(notification.Link) is { } code)
        {
            await JoinJamAsync(code);
            return true;
        }
        if (!notification.Type.StartsWith("connect", StringComparison.OrdinalIgnoreCase)) return false;
        await RefreshConnectAsync();
        return true;
    }

    internal static string? JamCode(string? text)
    {
        text = text?.Trim() ?? "";
        // From an invite link, only the text after code= up to & or # is kept, unescaped:
        // "join?code=AB12cd&x=1" gives "AB12cd". The result must be 4–16 ASCII letters or digits,
        // otherwise null.
        var at = text.IndexOf("code=", StringComparison.OrdinalIgnoreCase);
        if (at >= 0) text = Uri.UnescapeDataString(text[(at + 5)..].Split('&', '#')[0]);
        return text.Length is >= 4 and <= 16 && text.All(char.IsAsciiLetterOrDigit) ? text : null;
    }

    private async Task PollAsync(CancellationToken token)
    {
        // Rounds never overlap; ticks missed during a slow round collapse into one.
        using var timer = new PeriodicTimer(PollInterval);
        try
        {
            while (await timer.WaitForNextTickAsync(token)) await PollOnceAsync(token);
        }
        catch (OperationCanceledException) when (token.IsCancellationRequested) { }
    }

    /// <summary>One round: the jam's state, Connect's devices and commands; then the host plays a state others set since its last publish, or publishes its playback; a guest follows it.</summary>
    private async Task PollOnceAsync(CancellationToken token)
    {
        try
        {
            // อ่าน Jam ก่อน Connect: คำสั่งสลับ (shuffle, repeat) ของแขกจึงไม่ถูกใช้สองครั้ง ทั้งทางคำสั่งและทางสถานะ
            var jam = await RefreshJamAsync(token);
            await RefreshConnectAsync(token);
            // A host applies a state it did not publish itself, seen by an UpdatedAt different
            // from the last one published or applied.
            if (jam is { Active: true, IsHost: true, PlaybackState: { Song: not null } newer } && newer.UpdatedAt != _publishedAt)
            {
                _publishedAt = newer.UpdatedAt;
                // เพลงเดิม: host คงตำแหน่งและการเล่น/หยุดของตัวเอง (seek, play, pause มาทาง Connect)
                if (newer.Song.Id == _player.CurrentSong?.Id) (newer.Time, newer.Playing) = (_player.PositionSeconds, _player.IsPlaying);
                await _player.SynchronizeSnapshotAsync(newer, syncVolume: false);
            }
            else if (jam is { Active: true, IsHost: true } && Snapshot() is { } state)
            {
                await SendJamQueueStateAsync(state, token);
                _publishedAt = state.UpdatedAt;
            }
            else if (jam is { Active: true, IsHost: false, PlaybackState: { Song: not null } playback })
                await _player.SynchronizeSnapshotAsync(playback, syncVolume: true);
        }
        // The site unreachable or refusing, or the polling stopped: the next round tries again.
        catch (Exception ex) when (ex is HttpRequestException or InvalidOperationException or InvalidDataException or JsonException or OperationCanceledException) { }
        catch (Exception ex) { App.LogCrash("RealtimeService.Poll", ex); }
    }

    private async Task<ConnectStatus> ConnectAsync(string action, object body, CancellationToken token)
    {
        var status = await _api.PostSiteAsync<ConnectStatus>("connect_api.php?action=" + action, body, token);
        // Connect is replaced only by a successful answer. A refusal throws with the site's
        // message or a default one.
        return Connect = status.Ok ? status : throw Failed(status.Message);
    }

    private async Task<JamStatus> JamAsync(string action, object body, CancellationToken token)
    {
        var status = await _api.PostSiteAsync<JamStatus>("jam_api.php?action=" + action, body, token);
        return Jam = status.Ok ? status : throw Failed(status.Message);
    }

    private static InvalidOperationException Failed(string message) => new(message.Length > 0 ? message : "Vellemex ตอบกลับไม่สำเร็จ");

    // No song, no state to share: an idle player is not read further.
    private PlaybackSnapshot? Snapshot() => _player.CurrentSong is null ? null : _player.CreateSnapshot();

    // The player's seek reads "time"; the page sends the position as "position".
    private static JsonElement Payload(string type, object? payload)
    {
        var element = JsonSerializer.SerializeToElement(payload ?? new { });
        return type == "seek" && element.ValueKind == JsonValueKind.Object && element.TryGetProperty("position", out var position)
            ? JsonSerializer.SerializeToElement(new { time = position })
            : element;
    }

    private void SaveDevice()
    {
        try
        {
            // The data folder may not exist on a first run. If saving fails, a new token is made
            // on the next run.
            Directory.CreateDirectory(Path.GetDirectoryName(_deviceFile)!);
            File.WriteAllLines(_deviceFile, [DeviceToken, DeviceName]);
        }
        catch (IOException) { }
        catch (UnauthorizedAccessException) { }
    }
}
