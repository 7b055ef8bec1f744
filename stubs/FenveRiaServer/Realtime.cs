// Stand-in for the site's Vellemex Connect (connect_api.php), Vellemex Jam (jam_api.php) and Windows releases
// (native_api.php?action=update_manifest, its zip under media/updates/), not the real site.
// POST /stub/release {"version": "..."} publishes a release, as the site's admin would.
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace FenveRia.Stub;

internal sealed partial class NativeApi
{
    private sealed class DeviceRow { public string Token = "", Name = "", Type = "computer", Session = ""; public DateTime Seen; }
    private sealed record CommandRow(long Id, string Device, string Type, JsonElement Payload);
    private sealed class ConnectRow { public string Active = ""; public JsonObject? State; public readonly List<DeviceRow> Devices = []; public readonly List<CommandRow> Commands = []; }
    private sealed class JamRow { public int Id, HostId; public string Code = "", Title = ""; public bool Controls, Volume, AutoInvite; public readonly List<int> People = []; public JsonObject? State; }

    private static readonly JsonElement Empty = JsonSerializer.SerializeToElement(new { });
    private readonly Dictionary<int, ConnectRow> _connect = [];
    private readonly List<JamRow> _jams = [];
    private long _lastCommand;
    private string _release = "1.1.0";

    public void MapRealtime(WebApplication app)
    {
        app.MapPost("/connect_api.php", (HttpContext http) => HandleAsync(http, "connect_" + http.Request.Query["action"]));
        app.MapPost("/jam_api.php", (HttpContext http) => HandleAsync(http, "jam_" + http.Request.Query["action"]));
        app.MapPost("/stub/release", (HttpContext http) => HandleAsync(http, "/stub/release"));
    }

    private object Realtime(Call c, string action) => action switch
    {
        "connect_sync" => Sync(c),
        "connect_command" => Relay(c),
        "connect_transfer" => Transfer(c),
        "connect_rename" => Rename(c),
        "connect_remove" => RemoveDevice(c),
        "jam_status" => JamJson(c, JamOf(c.Member)),
        "jam_start" => StartJam(c),
        "jam_join" => JoinJam(c),
        "jam_leave" => LeaveJam(c),
        "jam_kick" => Kick(c),
        "jam_settings" => JamSettings(c),
        "jam_command" => JamCommand(c),
        "jam_state" => JamState(c),
        "update_manifest" => Release(),
        "/stub/release" => Publish(c),
        _ => throw new ApiError(400, "Unknown action")
    };

    private static JsonElement? Field(Call c, string name)
        => c.Body.ValueKind == JsonValueKind.Object && c.Body.TryGetProperty(name, out var value) && value.ValueKind != JsonValueKind.Null ? value : null;
    private static JsonObject? StateOf(Call c) => Field(c, "state") is { ValueKind: JsonValueKind.Object } state ? JsonObject.Create(state) : null;

    // Connect: the member's devices, the one that plays (active) with its playback state, and the commands waiting for each device.
    private ConnectRow ConnectOf(MemberRow me) => _connect.TryGetValue(me.Id, out var row) ? row : _connect[me.Id] = new();
    private static DeviceRow DeviceOf(ConnectRow row, string token) => row.Devices.FirstOrDefault(device => device.Token == token) ?? throw new ApiError(404, "Unknown device");

    private object Status(ConnectRow row, string device, long issued = 0) => new
    {
        ok = true, active_device_token = row.Active, issued_command_id = issued, state = row.State,
        devices = row.Devices.Select(known => new
        {
            known.Token, known.Name, known.Type, online = DateTime.UtcNow - known.Seen < TimeSpan.FromSeconds(30),
            last_seen = known.Seen.ToString("yyyy-MM-dd'T'HH:mm:ss'Z'")
        }),
        commands = row.Commands.Where(command => command.Device == device).Select(command => new { command.Id, command.Type, command.Payload })
    };

    private CommandRow Queue(ConnectRow row, string device, string type, JsonElement payload)
    {
        var command = new CommandRow(++_lastCommand, device, type, payload.Clone());
        row.Commands.Add(command);
        return command;
    }

    /// <summary>A device's heartbeat: it joins the member's devices, the commands it has seen go, the device that plays (or the first with a song) sends the state.</summary>
    private object Sync(Call c)
    {
        var (row, token) = (ConnectOf(c.Member), c.Str("device_token"));
        if (token.Length < 16) throw new ApiError(400, "device_token is missing");
        var device = row.Devices.FirstOrDefault(known => known.Token == token);
        if (device is null) row.Devices.Add(device = new DeviceRow { Token = token });
        device.Name = c.Str("name").Trim() is { Length: > 0 } name ? name : device.Name;
        device.Type = c.Str("type") is { Length: > 0 } type ? type : device.Type;
        (device.Seen, device.Session) = (DateTime.UtcNow, c.Token);
        var ack = Field(c, "ack") is { ValueKind: JsonValueKind.Number } seen ? seen.GetInt64() : 0;
        row.Commands.RemoveAll(command => command.Device == token && command.Id <= ack);
        if (StateOf(c) is { } state && (row.Active == token || row.Active.Length == 0 && state["song"] is not null)) (row.Active, row.State) = (token, state);
        return Status(row, token);
    }

    /// <summary>A command from one of the member's devices to another, kept until the target has seen it.</summary>
    private object Relay(Call c)
    {
        var row = ConnectOf(c.Member);
        var (from, target) = (DeviceOf(row, c.Str("device_token")), DeviceOf(row, c.Str("target_device_token")));
        var type = c.Str("type") is { Length: > 0 } given ? given : throw new ApiError(400, "type is missing");
        return Status(row, from.Token, Queue(row, target.Token, type, Field(c, "payload") ?? Empty).Id);
    }

    /// <summary>Playback moves to the target, which gets the state to play; another device that played is paused.</summary>
    private object Transfer(Call c)
    {
        var row = ConnectOf(c.Member);
        var (from, target) = (DeviceOf(row, c.Str("device_token")), DeviceOf(row, c.Str("target_device_token")));
        row.State = StateOf(c) ?? row.State;
        if (row.Active.Length > 0 && row.Active != target.Token && row.Active != from.Token) Queue(row, row.Active, "pause", Empty);
        row.Active = target.Token;
        var issued = row.State is { } state ? Queue(row, target.Token, "transfer", JsonSerializer.SerializeToElement(new { state })).Id : 0;
        return Status(row, from.Token, issued);
    }

    private object Rename(Call c)
    {
        var row = ConnectOf(c.Member);
        var device = DeviceOf(row, c.Str("device_token"));
        device.Name = c.Str("name").Trim() is { Length: > 0 and <= 60 } name ? name : throw new ApiError(400, "Name the device (up to 60 characters)");
        return Status(row, device.Token);
    }

    /// <summary>The device leaves the member's devices and its sign-in ends.</summary>
    private object RemoveDevice(Call c)
    {
        var row = ConnectOf(c.Member);
        var target = DeviceOf(row, c.Str("target_device_token"));
        row.Devices.Remove(target);
        db.Sessions.Remove(target.Session);
        row.Commands.RemoveAll(command => command.Device == target.Token);
        if (row.Active == target.Token) row.Active = "";
        return Status(row, c.Str("device_token"));
    }

    // Jam: a host's session that guests join by code; its settings, participants and shared playback state.
    private JamRow? JamOf(MemberRow me) => _jams.FirstOrDefault(jam => jam.People.Contains(me.Id));
    private JamRow HostedJam(MemberRow me) => JamOf(me) is { } jam && jam.HostId == me.Id ? jam : throw new ApiError(403, "Only the jam's host can do that");

    private object JamJson(Call c, JamRow? jam)
    {
        if (jam is null) return new { ok = true, active = false };
        return new
        {
            ok = true, active = true, jam.Code, jam.Title, session_id = jam.Id, host_user_id = jam.HostId, is_host = jam.HostId == c.Member.Id,
            allow_guest_controls = jam.Controls, allow_guest_volume = jam.Volume, auto_invite = jam.AutoInvite, participant_count = jam.People.Count,
            participants = jam.People.Select(id => db.Members.First(member => member.Id == id)).Select(member => new
            {
                member.Id, Name = member.DisplayName, member.Avatar, role = member.Id == jam.HostId ? "host" : "guest", is_host = member.Id == jam.HostId
            }),
            playback_state = jam.State, invite_url = $"{c.Http.Scheme}://{c.Http.Host}/jam.php?code={jam.Code}",
            qr_code_url = $"{c.Http.Scheme}://{c.Http.Host}/media/qr.png" // a blank placeholder of the invite's QR code
        };
    }

    private object StartJam(Call c)
    {
        var me = c.Member;
        if (JamOf(me) is not null) throw new ApiError(409, "Leave your jam first");
        string code;
        do code = Random.Shared.Next(100_000, 1_000_000).ToString(); while (_jams.Any(jam => jam.Code == code));
        var title = c.Str("title").Trim();
        var jam = new JamRow { Id = db.NextId(), HostId = me.Id, Code = code, Title = title.Length > 0 ? title : me.DisplayName + "'s Jam", State = StateOf(c) };
        jam.People.Add(me.Id);
        _jams.Add(jam);
        return JamJson(c, jam);
    }

    private object JoinJam(Call c)
    {
        var (me, code) = (c.Member, c.Str("code").Trim());
        var jam = _jams.FirstOrDefault(jam => jam.Code == code) ?? throw new ApiError(404, "No jam has that code");
        if (JamOf(me) is { } current && current != jam) Leave(me, current);
        if (!jam.People.Contains(me.Id)) jam.People.Add(me.Id);
        return JamJson(c, jam);
    }

    private void Leave(MemberRow me, JamRow jam)
    {
        if (jam.HostId == me.Id) _jams.Remove(jam);
        else jam.People.Remove(me.Id);
    }

    private object LeaveJam(Call c)
    {
        Leave(c.Member, JamOf(c.Member) ?? throw new ApiError(404, "You are not in a jam"));
        return JamJson(c, null);
    }

    private object Kick(Call c)
    {
        var (jam, id) = (HostedJam(c.Member), c.Int("user_id"));
        if (id == jam.HostId || !jam.People.Remove(id)) throw new ApiError(404, "No such guest in the jam");
        return JamJson(c, jam);
    }

    private object JamSettings(Call c)
    {
        var jam = HostedJam(c.Member);
        bool Flag(string name) => Field(c, name)?.ValueKind == JsonValueKind.True;
        (jam.Controls, jam.Volume, jam.AutoInvite) = (Flag("allow_guest_controls"), Flag("allow_guest_volume"), Flag("auto_invite"));
        return JamJson(c, jam);
    }

    /// <summary>A command to the jam (a guest's needs the host's leave: volume its own): it changes the jam's state and goes on to the host's playing device.</summary>
    private object JamCommand(Call c)
    {
        var (me, type) = (c.Member, c.Str("type"));
        var jam = JamOf(me) ?? throw new ApiError(404, "You are not in a jam");
        if (jam.HostId != me.Id && !(type == "volume" ? jam.Volume : jam.Controls)) throw new ApiError(403, "The host has not allowed guests to do that");
        var payload = Field(c, "payload") ?? Empty;
        double? Number(string name) => payload.ValueKind == JsonValueKind.Object && payload.TryGetProperty(name, out var value) && value.TryGetDouble(out var number) ? number : null;
        if (jam.State is { } state)
        {
            var before = state.ToJsonString();
            switch (type)
            {
                case "shuffle": state["shuffle"] = state["shuffle"]?.GetValue<bool>() != true; break;
                case "repeat": state["repeat"] = (string?)state["repeat"] switch { "off" or null => "all", "all" => "one", _ => "off" }; break;
                case "seek" when Number("time") is { } time: state["time"] = time; break;
                case "volume" when Number("volume") is { } volume: state["volume"] = Math.Clamp(volume, 0, 1); break;
                case "play" or "pause": state["playing"] = type == "play"; break;
                case "restore" when payload.ValueKind == JsonValueKind.Object:
                    var queue = state["queue"] as JsonArray ?? [];
                    state["queue"] = new JsonArray([.. payload.GetProperty("ids").EnumerateArray()
                        .Select(id => queue.FirstOrDefault(song => (int?)song?["id"] == id.GetInt32())?.DeepClone()).Where(song => song is not null)]);
                    (state["index"], state["shuffle"], state["repeat"]) = ((int?)Number("index"), payload.GetProperty("shuffle").GetBoolean(), payload.GetProperty("repeat").GetString());
                    break;
            }
            // สถานะที่เปลี่ยนได้เวลาใหม่กว่าเดิมเสมอ: เครื่อง host จึงเล่นตามก่อนส่งสถานะของตัวเองอีกครั้ง
            if (state.ToJsonString() != before) state["updatedAt"] = Math.Max(DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(), ((long?)state["updatedAt"] ?? 0) + 1);
        }
        if (_connect.GetValueOrDefault(jam.HostId) is { Active.Length: > 0 } host) Queue(host, host.Active, type, payload);
        return JamJson(c, jam);
    }

    private object JamState(Call c)
    {
        var me = c.Member;
        var jam = JamOf(me) ?? throw new ApiError(404, "You are not in a jam");
        if (jam.HostId != me.Id && !jam.Controls) throw new ApiError(403, "The host has not allowed guests to change the queue");
        jam.State = StateOf(c) ?? throw new ApiError(400, "state is missing");
        return JamJson(c, jam);
    }

    // Releases: the newest version and a zip of the program's files (a version file and 256 KB standing in for the program).
    private object Release()
    {
        var path = $"media/updates/FenveRia-{_release}.zip";
        if (!db.Media.TryGetValue(path, out var zip)) db.Media[path] = zip = (Zip(_release), "application/zip");
        return new { ok = true, version = _release, url = path, sha256 = Convert.ToHexString(SHA256.HashData(zip.Bytes)) };
    }

    private object Publish(Call c)
    {
        _release = c.Str("version").Trim() is { Length: > 0 } version ? version : throw new ApiError(400, "version is missing");
        return Release();
    }

    private static byte[] Zip(string version)
    {
        using var bytes = new MemoryStream();
        using (var zip = new ZipArchive(bytes, ZipArchiveMode.Create, leaveOpen: true))
        {
            using (var writer = new StreamWriter(zip.CreateEntry("version.txt").Open())) writer.Write(version);
            using var program = zip.CreateEntry("PelveLix.dll", CompressionLevel.NoCompression).Open();
            program.Write(RandomNumberGenerator.GetBytes(256 * 1024));
        }
        return bytes.ToArray();
    }
}
