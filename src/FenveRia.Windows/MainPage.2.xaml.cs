using Windows.ApplicationModel.DataTransfer;
using Windows.Storage.Pickers;
using Microsoft.UI.Dispatching;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Imaging;
using Microsoft.UI.Xaml.Navigation;
using PelveLix.Services;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;

namespace PelveLix;

/// <summary>
/// MainPage serves as the main user interface for the music application, providing navigation, playback controls, 
/// search functionality, and access to user library, playlists, settings, and notifications.
/// </summary>
public sealed partial class MainPage : Page
{
}
