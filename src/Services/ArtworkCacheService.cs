/*
 * Each http or https cover address maps to a hashed file name in the cache folder. An existing
 * non-empty file is answered as its file URI; otherwise one download per path is shared by all
 * concurrent callers through Pending. Downloads write to a temporary file and then rename it, and
 * any failure answers the remote address, so callers always get something displayable.
 */
using System.Collections.Concurrent;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PelveLix.Services;

/// <summary>Keeps cover images in a local cache folder and answers their local file address, or the remote one when it can't.</summary>
public sealed class ArtworkCacheService
{
    private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(20) };
    /// <summary>
    /// At most six downloads run at once across all instances.
    /// </summary>
    private static readonly SemaphoreSlim Downloads = new(6);
    /// <summary>
    /// Static, so instances with the same folder share in-flight downloads; the key is the local
    /// path.
    /// </summary>
    private static readonly ConcurrentDictionary<string, Task<string>> Pending = new(StringComparer.Ordinal);
    private readonly string _folder;

    public ArtworkCacheService(string? folder = null)
    {
        _folder = folder ?? Path.Combine(App.DataFolder, "ArtworkCache");
    }

    public async Task<string> CacheAsync(string? url, CancellationToken token = default)
    {
        if (string.IsNullOrWhiteSpace(url)) return NativeApiClient.DefaultCover;
        // Relative addresses and other schemes are returned unchanged and never cached.
        if (!Uri.TryCreate(url, UriKind.Absolute, out var uri) || uri.Scheme is not ("http" or "https")) return url;
        var path = Path.Combine(_folder, CacheName(uri));
        if (File.Exists(path) && new FileInfo(path).Length > 0) return new Uri(path).AbsoluteUri;
        // The shared download runs with the first caller's token, so cancelling that caller
        // cancels it for all who await it.
        var download = Pending.GetOrAdd(path, _ => DownloadAsync(uri, path, token));
        // The pair-based removal only drops this exact task, so a newer download already
        // registered for the path stays.
        try { return await download; }
        finally { Pending.TryRemove(new KeyValuePair<string, Task<string>>(path, download)); }
    }

    public async Task<IReadOnlyDictionary<string, string>> CacheManyAsync(IEnumerable<string?> urls, CancellationToken token = default)
    {
        // Duplicates and blanks are dropped so each address is cached once.
        var distinct = urls.Where(url => !string.IsNullOrWhiteSpace(url)).Select(url => url!).Distinct(StringComparer.Ordinal).ToArray();
        var cached = await Task.WhenAll(distinct.Select(url => CacheAsync(url, token)));
        // WhenAll keeps input order, so Zip pairs each address with its own result.
        return distinct.Zip(cached).ToDictionary(pair => pair.First, pair => pair.Second, StringComparer.Ordinal);
    }

    private static async Task<string> DownloadAsync(Uri uri, string path, CancellationToken token)
    {
        await Downloads.WaitAsync(token);
        // Writing to a side file and then renaming means no half-written file ever appears under
        // the final name, which CacheAsync would accept as cached.
        var partial = path + ".download";
        try
        {
            using var response = await Http.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead, token);
            if (!response.IsSuccessStatusCode) return uri.ToString();
            Directory.CreateDirectory(Path.GetDirectoryName(path)!);
            await using (var source = await response.Content.ReadAsStreamAsync(token))
            await using (var destination = File.Create(partial))
                await source.CopyToAsync(destination, token);
            // An empty body is not cached; the remote address is answered instead.
            if (new FileInfo(partial).Length == 0) return uri.ToString();
            File.Move(partial, path, overwrite: true);
            return new Uri(path).AbsoluteUri;
        }
        catch (Exception ex) when (ex is HttpRequestException or IOException or UnauthorizedAccessException
            || ex is TaskCanceledException && !token.IsCancellationRequested)
        {
            // Timeouts land here, but a cancellation requested by the caller's token is rethrown.
            return uri.ToString();
        }
        finally
        {
            Downloads.Release();
            // After a successful move the side file no longer exists; this deletes what a failed
            // or cancelled copy left.
            try { File.Delete(partial); } catch (IOException) { }
        }
    }

    private static string CacheName(Uri uri)
    {
        // Uses the first 32 hex characters (128 bits) of the SHA-256 of the absolute address.
        var hash = Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(uri.AbsoluteUri)))[..32].ToLowerInvariant();
        var extension = Path.GetExtension(uri.AbsolutePath).ToLowerInvariant();
        // Known image extensions are kept in lower case, so ".JPG" becomes ".jpg"; any other
        // extension becomes ".img".
        return hash + (extension is ".jpg" or ".jpeg" or ".png" or ".webp" or ".gif" ? extension : ".img");
    }
}
