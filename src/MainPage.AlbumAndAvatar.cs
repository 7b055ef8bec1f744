/*
 * Handles three page actions: adding the current album to a playlist, showing the album's story in
 * a dialog, and picking a new avatar image. Each handler is async void and reads its state from
 * ViewModel, which does the playlist, album and avatar work. The story dialog uses the shared
 * _albumStoryDialog field so only one can be open at a time. It listens to ViewModel changes only
 * while it is shown.
 */
using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;
using PelveLix.Behaviors;
using PelveLix.Models;
using PelveLix.ViewModels;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;
using Microsoft.UI.Xaml.Media;
using Microsoft.UI.Xaml.Media.Animation;
using Windows.Foundation;
using Windows.Media;
using Windows.Storage;
using Windows.Storage.Pickers;
using WinRT.Interop;
using DispatcherQueue = Microsoft.UI.Dispatching.DispatcherQueue;

namespace PelveLix;

public sealed partial class MainPage : Page
{

    /// <summary>
    /// Users who are not signed in get the login prompt instead. An album id below 1 is treated as
    /// no album and ignored.
    /// </summary>
    private async void AddAlbumToPlaylistButton_Click(object sender, RoutedEventArgs e)
    {
        if (!ViewModel.IsAuthenticated)
        {
            ViewModel.ShowLogin();
            return;
        }
        if (ViewModel.CurrentAlbumId < 1)
            return;

        // With no playlists yet, a playlist named after the collection title is created and the
        // album is added to it directly, with no picker. If creation returns null, nothing is
        // added.
        if (ViewModel.Playlists.Count == 0)
        {
            Playlist? created = await ViewModel.CreatePlaylistAsync(ViewModel.CollectionTitle);
            if (created is not null)
                await ViewModel.AddAlbumToPlaylistAsync(created, ViewModel.CurrentAlbumId);
            return;
        }

        // The picker preselects the first playlist and shows each item's Title property.
        var playlistPicker = new ComboBox
        {
            ItemsSource = ViewModel.Playlists,
            DisplayMemberPath = "Title",
            SelectedIndex = 0,
            MinWidth = 360
        };
        var dialog = new ContentDialog
        {
            XamlRoot = XamlRoot,
            Title = "เพิ่มอัลบั้มในเพลย์ลิสต์",
            Content = playlistPicker,
            PrimaryButtonText = "เพิ่ม",
            CloseButtonText = "ยกเลิก",
            DefaultButton = ContentDialogButton.Primary
        };
        // Any result other than the primary button aborts. SelectedItem is type-checked before
        // use, so an empty or non-Playlist selection adds nothing.
        if (await dialog.ShowAsync() != ContentDialogResult.Primary)
            return;
        if (playlistPicker.SelectedItem is Playlist playlist)
            await ViewModel.AddAlbumToPlaylistAsync(playlist, ViewModel.CurrentAlbumId);
    }

    private async void AlbumStoryButton_Click(object sender, RoutedEventArgs e)
    {
        // Returns early if a story dialog is already open, there is no story, or the page has no
        // XamlRoot. The XamlRoot check also protects the size calculations below.
        if (_albumStoryDialog is not null || !ViewModel.HasAlbumStory || XamlRoot is null)
            return;

        // Album id, story text and scroll offset are captured before awaiting. The change handler
        // and finally block compare against the state the dialog was opened for.
        int albumId = ViewModel.CurrentAlbumId;
        string story = ViewModel.CollectionAlbumStory;
        double scrollOffset = CollectionScroll.VerticalOffset;
        ResourceDictionary resources = Application.Current.Resources;

        var header = new Grid { ColumnSpacing = 16 };
        header.ColumnDefinitions.Add(new ColumnDefinition());
        header.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });

        var headerText = new StackPanel { Spacing = 8 };
        headerText.Children.Add(new TextBlock
        {
            Text = "ABOUT THE ALBUM",
            FontSize = 10,
            CharacterSpacing = 140,
            Foreground = (Brush)resources["BgmEqualizerBrush"]
        });
        headerText.Children.Add(new TextBlock
        {
            Text = "เรื่องราวของอัลบั้ม",
            FontSize = 24,
            FontWeight = FontWeights.Bold,
            TextWrapping = TextWrapping.Wrap
        });
        headerText.Children.Add(new TextBlock
        {
            Text = ViewModel.CollectionTitle,
            FontSize = 13,
            Foreground = (Brush)resources["BgmMutedBrush"],
            TextWrapping = TextWrapping.Wrap,
            MaxLines = 2,
            TextTrimming = TextTrimming.CharacterEllipsis
        });
        header.Children.Add(headerText);

        var closeButton = new Button
        {
            Content = new FontIcon { Glyph = "\uE711", FontSize = 16 },
            Width = 36,
            Height = 36,
            Padding = new Thickness(0),
            CornerRadius = new CornerRadius(18),
            VerticalAlignment = VerticalAlignment.Top,
            Background = (Brush)resources["BgmSurfaceSoftBrush"]
        };
        AutomationProperties.SetName(closeButton, "ปิดเรื่องราวของอัลบั้ม");
        HandCursor.SetIsEnabled(closeButton, true);
        Grid.SetColumn(closeButton, 1);
        header.Children.Add(closeButton);

        var storyText = new TextBlock
        {
            Text = story,
            FontSize = 15,
            LineHeight = 28,
            TextWrapping = TextWrapping.Wrap,
            IsTextSelectionEnabled = true,
            Foreground = (Brush)resources["BgmTextBrush"]
        };
        // Height is the root height minus 300, clamped to 120..620. For example, an 800-pixel root
        // gives 500 and a 350-pixel root gives 120.
        var storyScroll = new ScrollViewer
        {
            Content = storyText,
            Padding = new Thickness(0, 12, 12, 8),
            MaxHeight = Math.Clamp(XamlRoot.Size.Height - 300, 120, 620),
            HorizontalScrollBarVisibility = ScrollBarVisibility.Disabled,
            HorizontalScrollMode = ScrollMode.Disabled
        };
        // Width is the root width minus 160, clamped to 260..760. For example, a 1000-pixel root
        // gives 760 (the cap) and a 600-pixel root gives 440.
        var body = new Grid
        {
            Width = Math.Clamp(XamlRoot.Size.Width - 160, 260, 760)
        };
        body.Children.Add(storyScroll);

        var dialog = new ContentDialog
        {
            XamlRoot = XamlRoot,
            RequestedTheme = ElementTheme.Dark,
            Title = header,
            Content = body,
            CloseButtonText = "ปิด",
            Background = (Brush)resources["BgmSurfaceRaisedBrush"]
        };
        // These theme resources are overridden on this dialog only, giving it the custom surface,
        // border, 20-pixel corners and an 860 maximum width.
        dialog.Resources["ContentDialogBackground"] = resources["BgmSurfaceRaisedBrush"];
        dialog.Resources["ContentDialogTopOverlay"] = resources["BgmSurfaceRaisedBrush"];
        dialog.Resources["ContentDialogBorderBrush"] = resources["BgmLineBrush"];
        dialog.Resources["ContentDialogCornerRadius"] = new CornerRadius(20);
        dialog.Resources["ContentDialogMaxWidth"] = 860d;

        void OnCloseClick(object s, RoutedEventArgs args) => dialog.Hide();

        // Runs on every ViewModel property change but compares only two values. The dialog closes
        // if another album is loaded or the story text changes while it is open.
        void OnViewModelPropertyChanged(object? s, PropertyChangedEventArgs args)
        {
            if (ViewModel.CurrentAlbumId != albumId || ViewModel.CollectionAlbumStory != story)
                dialog.Hide();
        }

        closeButton.Click += OnCloseClick;
        // The guard is set before ShowAsync, so a second click while the dialog is showing returns
        // early.
        _albumStoryDialog = dialog;
        ViewModel.PropertyChanged += OnViewModelPropertyChanged;

        // A failure from ShowAsync is logged instead of escaping the async void handler.
        try
        {
            await dialog.ShowAsync();
        }
        catch (Exception ex)
        {
            App.LogCrash("AlbumStory.Show", ex);
        }
        finally
        {
            // Unsubscribing and clearing the guard here runs even on failure. Without it, the
            // handler would keep firing after close and no later story dialog could open.
            ViewModel.PropertyChanged -= OnViewModelPropertyChanged;
            _albumStoryDialog = null;
            // Scroll position is restored without animation, and focus returns to the clicked
            // control, only when the same album collection is still shown.
            if (ViewModel.IsAlbumCollection && ViewModel.CurrentAlbumId == albumId)
            {
                CollectionScroll.ChangeView(null, scrollOffset, null, true);
                (sender as Control)?.Focus(FocusState.Programmatic);
            }
        }
    }

    private async void ChangeAvatarButton_Click(object sender, RoutedEventArgs e)
    {
        // Offers common image extensions, starting in the Pictures library in thumbnail view.
        var picker = new FileOpenPicker
        {
            SuggestedStartLocation = PickerLocationId.PicturesLibrary,
            ViewMode = PickerViewMode.Thumbnail,
            FileTypeFilter = { ".jpg", ".jpeg", ".png", ".webp", ".gif" }
        };
        // A desktop WinUI picker must be tied to the owning window handle before it is shown.
        InitializeWithWindow.Initialize(picker, App.WindowHandle);

        StorageFile? file = await picker.PickSingleFileAsync();
        // Null means the user cancelled the picker.
        if (file is null)
            return;
        // Only the file path is passed on; the ViewModel handles the update.
        await ViewModel.UpdateAvatarAsync(file.Path);
    }
}
