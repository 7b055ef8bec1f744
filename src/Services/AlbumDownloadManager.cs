using System.IO;

namespace PelveLix.Services;

/// <summary>
/// The downloaded songs of albums in the library folder (files named song-{id}.*, as the song cache names them):
/// Purge keeps those of the retention time, and the newest others within the size limit.
/// </summary>
public sealed class AlbumDownloadManager
{
    public string LibraryRoot { get; set; } = DefaultLibraryPath();
    public int RetentionMinutes { get; set; } = 1;
    /// <summary>
    /// 2048 MiB, i.e. 2,147,483,648 bytes.
    /// </summary>
    public long MaxBytes { get; set; } = 2048L * 1_048_576;

    /// <summary>
    /// Falls back to the app data folder when the system reports no Music folder.
    /// </summary>
    public static string DefaultLibraryPath()
        => Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyMusic) is { Length: > 0 } music ? music : App.DataFolder, "FenveRia");

    /// <summary>Keeps the downloads of the retention time, then deletes the oldest ones past the size limit.</summary>
    public void Purge()
    {
        if (!Directory.Exists(LibraryRoot)) return;
        var cutoff = DateTime.UtcNow.AddMinutes(-RetentionMinutes);
        long kept = 0;
        // Newest first, so the size budget goes to the most recent downloads and the oldest are
        // deleted.
        foreach (var file in new DirectoryInfo(LibraryRoot).EnumerateFiles("song-*", SearchOption.AllDirectories).OrderByDescending(file => file.LastWriteTimeUtc))
        {
            // Files inside the retention time are always kept and still count toward the budget,
            // so they can push older files out.
            if (file.LastWriteTimeUtc >= cutoff || kept + file.Length <= MaxBytes)
            {
                kept += file.Length;
                continue;
            }
            // A file that can't be deleted still takes space, so it counts as kept.
            try { file.Delete(); }
            catch (IOException) { kept += file.Length; }
            catch (UnauthorizedAccessException) { kept += file.Length; }
        }
    }
}
