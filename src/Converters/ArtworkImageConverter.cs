/*
 * Turns a bound string into a shared BitmapImage for artwork, keeping one cached image per
 * absolute URI (case-insensitive) so bindings and preloading reuse the same object. Blank or
 * non-absolute values resolve to the packaged fallback image. Images for file URIs are read from
 * disk asynchronously, and any other URI is handed to the image as its UriSource. Each cache entry
 * pairs the image with a Ready task, which PreloadAsync awaits so that local artwork is decoded
 * before it is shown.
 */
using System.Collections.Concurrent;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Media.Imaging;

namespace PelveLix.Converters;

public sealed class ArtworkImageConverter : IValueConverter
{
    /// <summary>
    /// Ready completes once a local file has been loaded or has fallen back. For non-file URIs it
    /// is already complete, because loading is left to the image itself.
    /// </summary>
    private sealed record ArtworkEntry(BitmapImage Image, Task Ready);

    private static readonly Uri Fallback = new("ms-appx:///Assets/BrandIcon.png");
    /// <summary>
    /// Entries are added and never removed, so each distinct AbsoluteUri keeps its image for the
    /// life of the process.
    /// </summary>
    private static readonly ConcurrentDictionary<string, ArtworkEntry> Images = new(StringComparer.OrdinalIgnoreCase);

    public object Convert(object value, Type targetType, object parameter, string language)
    {
        // A relative string such as "covers/a.jpg" fails the absolute TryCreate, so it gets the
        // same cached fallback image as null or whitespace.
        return !string.IsNullOrWhiteSpace(value as string)
            && Uri.TryCreate(value as string, UriKind.Absolute, out var artworkUri)
            ? GetOrCreate(artworkUri).Image
            : GetOrCreate(Fallback).Image;
    }

    public static async Task PreloadAsync(IEnumerable<string> sources)
    {
        // The filter, Uri construction and DistinctBy run lazily, and ToArray forces every
        // GetOrCreate call before any waiting begins. Sources that differ only in letter case
        // collapse to a single entry.
        var entries = sources
            .Where(source => !string.IsNullOrWhiteSpace(source) && Uri.TryCreate(source, UriKind.Absolute, out _))
            .Select(source => new Uri(source))
            .DistinctBy(uri => uri.AbsoluteUri, StringComparer.OrdinalIgnoreCase)
            .Select(GetOrCreate)
            .ToArray();

        // Only file-based entries can still be pending here. LoadLocalAsync catches its own
        // failures, so this await does not throw for a bad file.
        await Task.WhenAll(entries.Select(entry => entry.Ready));
    }

    public object ConvertBack(object value, Type targetType, object parameter, string language) => throw new NotSupportedException();

    private static ArtworkEntry GetOrCreate(Uri uri)
    {
        // ConcurrentDictionary.GetOrAdd may run the factory more than once when callers race, but
        // only one entry is stored and returned to all of them.
        return Images.GetOrAdd(uri.AbsoluteUri, _ => Create(uri));
    }

    private static ArtworkEntry Create(Uri uri)
    {
        // DecodePixelWidth makes the image decode at 640 pixels wide rather than at its full size.
        var image = new BitmapImage
        {
            DecodePixelWidth = 640
        };

        if (uri.IsFile)
        {
            return new ArtworkEntry(image, LoadLocalAsync(image, uri.LocalPath));
        }

        image.UriSource = uri;
        return new ArtworkEntry(image, Task.CompletedTask);
    }

    private static async Task LoadLocalAsync(BitmapImage image, string path)
    {
        try
        {
            // FileShare.Read lets other readers open the same artwork while this read is in
            // progress.
            await using var file = new FileStream(
                path,
                FileMode.Open,
                FileAccess.Read,
                FileShare.Read,
                bufferSize: 81920,
                FileOptions.Asynchronous | FileOptions.SequentialScan);

            using var stream = file.AsRandomAccessStream();
            await image.SetSourceAsync(stream);
        }
        catch
        {
            // A missing, locked or undecodable file switches the image to the fallback asset, and
            // the Ready task still completes successfully.
            image.UriSource = Fallback;
        }
    }
}
