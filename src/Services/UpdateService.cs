using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace PelveLix.Services;

/// <summary>The newest Windows release the site offers: its version and its zip (relative to the manifest's address or absolute).</summary>
public sealed class UpdateManifest
{
    public string Version { get; init; } = "";
    public string Url { get; init; } = "";
    public string Sha256 { get; init; } = "";

    [JsonIgnore] public bool CanDownload => !string.IsNullOrWhiteSpace(Url);

    /// <summary>The program's folder can be written, so the updater can put the new files over the old ones.</summary>
    [JsonIgnore] public bool CanMoveToTrash => CanDownload && UpdateService.ProgramFolderWritable();
}

/// <summary>Finds a newer release on the site, downloads its zip, and has it put in place once the program exits.</summary>
public sealed class UpdateService
{
    private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromMinutes(10) };
    private static readonly JsonSerializerOptions Json = new(JsonSerializerDefaults.Web);
    private readonly Uri _manifest;
    private readonly string _folder;

    public UpdateService(string? manifestUrl = null, string? downloadFolder = null)
    {
        _manifest = new Uri(manifestUrl ?? NativeApiClient.ApiUrl + "?action=update_manifest&platform=windows");
        _folder = downloadFolder ?? Path.Combine(Path.GetTempPath(), "FenveRia-update");
    }

    /// <summary>
    /// The version has three parts, such as 1.2.3. An assembly without a version counts as 1.0.0.
    /// </summary>
    public string CurrentVersion { get; } = (typeof(UpdateService).Assembly.GetName().Version ?? new Version(1, 0, 0)).ToString(3);
    public bool HasUpdate { get; private set; }
    public UpdateManifest? Latest { get; private set; }

    /// <summary>The release the site offers when it is newer than this program, else null.</summary>
    public async Task<UpdateManifest?> CheckAsync(CancellationToken token = default)
    {
        var manifest = await Http.GetFromJsonAsync<UpdateManifest>(_manifest, Json, token) ?? throw new InvalidDataException("ข้อมูลอัปเดตไม่ถูกต้อง");
        Latest = manifest;
        // A leading v is dropped and missing parts count as 0, so v1.2 equals 1.2.0 and is not
        // newer. A version that does not parse never counts as an update.
        HasUpdate = Version.TryParse(manifest.Version.TrimStart('v', 'V'), out var offered) && Full(offered) > Full(Version.Parse(CurrentVersion));
        return HasUpdate ? manifest : null;
    }

    /// <summary>Downloads the release's zip, reporting percent done; checks its SHA-256 when the manifest gives one.</summary>
    public async Task<string> DownloadAsync(UpdateManifest manifest, IProgress<double>? progress = null, CancellationToken token = default)
    {
        if (!manifest.CanDownload) throw new InvalidOperationException("อัปเดตนี้ไม่มีไฟล์ให้ดาวน์โหลด");
        Directory.CreateDirectory(_folder);
        // Only letters, digits, dots and hyphens of the version reach the file name, so v1.2/3
        // gives v1.23 and no path separator can get in.
        var path = Path.Combine(_folder, "FenveRia-" + string.Concat(manifest.Version.Where(c => char.IsAsciiLetterOrDigit(c) || c is '.' or '-')) + ".zip");
        // The download is written under a separate name and moved to the final one only after
        // every check. The finally removes it whatever happens.
        var partial = path + ".download";
        try
        {
            // A relative Url resolves against the manifest's address.
            using (var response = await Http.GetAsync(new Uri(_manifest, manifest.Url), HttpCompletionOption.ResponseHeadersRead, token))
            {
                response.EnsureSuccessStatusCode();
                // Without a Content-Length, no percent is reported until the final 100.
                var total = response.Content.Headers.ContentLength ?? 0;
                await using var source = await response.Content.ReadAsStreamAsync(token);
                await using var file = File.Create(partial);
                var buffer = new byte[81920];
                long done = 0;
                for (int read; (read = await source.ReadAsync(buffer, token)) > 0;)
                {
                    await file.WriteAsync(buffer.AsMemory(0, read), token);
                    done += read;
                    // This is capped at 100 in case more bytes arrive than the header announced.
                    if (total > 0) progress?.Report(Math.Min(100, 100d * done / total));
                }
            }
            if (manifest.Sha256.Length > 0)
            {
                await using var check = File.OpenRead(partial);
                // ToHexString gives uppercase hex, so the manifest's hash matches in either case.
                if (!Convert.ToHexString(await SHA256.HashDataAsync(check, token)).Equals(manifest.Sha256, StringComparison.OrdinalIgnoreCase))
                    throw new InvalidDataException("ไฟล์อัปเดตเสียหาย (SHA-256 ไม่ตรง)");
            }
            // Opening the archive throws on a file that is not a zip, before it can replace an
            // earlier download.
            using (ZipFile.OpenRead(partial)) { }
            File.Move(partial, path, overwrite: true);
            progress?.Report(100);
            return path;
        }
        finally
        {
            try { File.Delete(partial); } catch (IOException) { }
        }
    }

    /// <summary>Starts a hidden PowerShell script that waits for this program to exit, unpacks the zip over its folder and starts it again.</summary>
    public static void LaunchAutomaticUpdater(string zipPath)
    {
        if (!OperatingSystem.IsWindows()) throw new PlatformNotSupportedException("การอัปเดตอัตโนมัติใช้ได้บน Windows เท่านั้น");
        var program = Environment.ProcessPath ?? throw new InvalidOperationException("ไม่พบไฟล์โปรแกรม");
        var script = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(zipPath))!, "update.ps1");
        // PowerShell single-quoted strings take a quote by doubling it, so paths with apostrophes
        // stay one argument.
        static string Quote(string text) => "'" + text.Replace("'", "''") + "'";
        // The script waits up to 120 seconds for this process. Its finally restarts the program
        // even when unpacking fails.
        File.WriteAllText(script, $$"""
            Wait-Process -Id {{Environment.ProcessId}} -Timeout 120 -ErrorAction SilentlyContinue
            try { Expand-Archive -LiteralPath {{Quote(zipPath)}} -DestinationPath {{Quote(AppContext.BaseDirectory)}} -Force; Remove-Item -LiteralPath {{Quote(zipPath)}} -Force }
            finally { Start-Process -FilePath {{Quote(program)}} }
            """);
        Process.Start(new ProcessStartInfo("powershell.exe", $"-NoProfile -ExecutionPolicy Bypass -WindowStyle Hidden -File \"{script}\"")
        {
            UseShellExecute = false,
            CreateNoWindow = true
        })?.Dispose();
    }

    internal static bool ProgramFolderWritable()
    {
        var probe = Path.Combine(AppContext.BaseDirectory, ".update-probe");
        try
        {
            File.WriteAllText(probe, "");
            File.Delete(probe);
            return true;
        }
        catch (Exception ex) when (ex is IOException or UnauthorizedAccessException) { return false; }
    }

    private static Version Full(Version version) => new(version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0));
}
