/*
 * Holds the page's album download manager, which is created along with the page.
 */
using Microsoft.UI.Xaml.Controls;
using PelveLix.Services;

namespace PelveLix;

public sealed partial class MainPage : Page
{
    private readonly AlbumDownloadManager AlbumDownloads = new();
}
