using System.Collections.Concurrent;
using System.IO;
using Windows.Graphics.Imaging;
using Color = Windows.UI.Color;

namespace PelveLix.Services;

/// <summary>The dominant colour of a cover, kept per address; ColorsChanged fires when one is found.</summary>
public sealed class ArtworkColorService
{
    public static readonly Color Fallback = Color.FromArgb(255, 72, 40, 56);
    private static readonly HttpClient Http = new() { Timeout = TimeSpan.FromSeconds(20) };
    private readonly ConcurrentDictionary<string, Task<Color?>> _colors = new(StringComparer.Ordinal);

    public event EventHandler? ColorsChanged;

    public async Task<Color> GetColorAsync(string? cover)
    {
        if (string.IsNullOrWhiteSpace(cover)) return Fallback;
        // One task per address, shared by concurrent callers.
        var found = _colors.GetOrAdd(cover, FindAsync);
        if (await found is { } color) return color;
        // A failed lookup is dropped from the map so the next call tries again; only this task is
        // removed.
        _colors.TryRemove(new KeyValuePair<string, Task<Color?>>(cover, found));
        return Fallback;
    }

    /// <summary>
    /// The colour that covers most of the picture: BGRA pixels fall into 512 boxes (3 bits a channel); near-grey pixels count
    /// a quarter of coloured ones and (nearly) transparent ones not at all; the mean of the fullest box's pixels is the colour.
    /// </summary>
    public static Color DominantColor(ReadOnlySpan<byte> bgra)
    {
        var weights = new int[512];
        var sums = new long[512 * 4];
        // The i + 3 < Length test skips a trailing partial pixel.
        for (var i = 0; i + 3 < bgra.Length; i += 4)
        {
            // Alpha below 128 counts as transparent.
            if (bgra[i + 3] < 128) continue;
            int b = bgra[i], g = bgra[i + 1], r = bgra[i + 2];
            // Takes the top three bits of each channel. For example, r 200, g 40, b 90 give 6·64 +
            // 1·8 + 2 = box 394.
            var box = (r >> 5) << 6 | (g >> 5) << 3 | b >> 5;
            // A spread under 24 between the largest and smallest channel means near-grey, which
            // gets weight 1 instead of 4.
            weights[box] += Math.Max(r, Math.Max(g, b)) - Math.Min(r, Math.Min(g, b)) < 24 ? 1 : 4;
            sums[box * 4] += r;
            sums[box * 4 + 1] += g;
            sums[box * 4 + 2] += b;
            sums[box * 4 + 3]++;
        }
        // Ties go to the lowest box. With no opaque pixel every weight is 0, box 0 is empty and
        // the fallback is returned.
        var best = Array.IndexOf(weights, weights.Max());
        var count = sums[best * 4 + 3];
        // The mean counts each pixel once; the weights only choose the box.
        return count == 0 ? Fallback : Color.FromArgb(255, (byte)(sums[best * 4] / count), (byte)(sums[best * 4 + 1] / count), (byte)(sums[best * 4 + 2] / count));
    }

    private async Task<Color?> FindAsync(string cover)
    {
        try
        {
            var color = DominantColor(await PixelsAsync(await ReadAsync(new Uri(cover))));
            // Raised only when a colour was found; a failed lookup raises nothing.
            ColorsChanged?.Invoke(this, EventArgs.Empty);
            return color;
        }
        // Decoding needs Windows; a cover that can't be read or decoded gets the fallback colour and is tried again next time.
        catch (Exception) { return null; }
    }

    /// <summary>
    /// ms-appx addresses are read from the app's base directory; any scheme other than file or
    /// ms-appx is fetched over HTTP.
    /// </summary>
    private static Task<byte[]> ReadAsync(Uri cover) => cover.Scheme switch
    {
        "file" => File.ReadAllBytesAsync(cover.LocalPath),
        "ms-appx" => File.ReadAllBytesAsync(Path.Combine(AppContext.BaseDirectory, Uri.UnescapeDataString(cover.AbsolutePath.TrimStart('/')))),
        _ => Http.GetByteArrayAsync(cover)
    };

    private static async Task<byte[]> PixelsAsync(byte[] image)
    {
        using var stream = new MemoryStream(image).AsRandomAccessStream();
        var decoder = await BitmapDecoder.CreateAsync(stream);
        // Scaled to 48×48, so at most 2,304 pixels are counted. Straight alpha keeps the colour
        // channels unmultiplied by alpha.
        var pixels = await decoder.GetPixelDataAsync(BitmapPixelFormat.Bgra8, BitmapAlphaMode.Straight,
            new BitmapTransform { ScaledWidth = 48, ScaledHeight = 48, InterpolationMode = BitmapInterpolationMode.Fant },
            ExifOrientationMode.IgnoreExifOrientation, ColorManagementMode.DoNotColorManage);
        return pixels.DetachPixelData();
    }
}
