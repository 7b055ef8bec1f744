/*
 * Builds the visual tree for search suggestions, playlists and artist cards in code, binding each
 * element directly to the model object passed in rather than through a DataContext. Each builder
 * resolves the artwork converter through FindConverter, creates controls, and wires them with
 * Bind, which sets the model as the binding Source. Static values such as titles and song-action
 * states bind OneTime, while playback state, glyphs, covers and colours bind OneWay so they can
 * follow later changes on the model. Two small converters turn bool into Visibility and string
 * into Brush.
 */
using PelveLix.Controls;
using PelveLix.Models;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Data;
using Microsoft.UI.Xaml.Markup;
using Microsoft.UI.Xaml.Media;
using System;

namespace PelveLix
{
    partial class MainPage
    {
        /// <summary>
        /// Resource key for the artwork converter; it is looked up again on every item build, so
        /// the resource must exist before any item is created.
        /// </summary>
        private const string ArtworkConverterKey = "BgmArtworkConverter";

        /// <summary>
        /// Neither converter holds state, so one shared instance serves every item on every page.
        /// </summary>
        private static readonly IValueConverter VisibilityFromBool = new BoolToVisibilityConverter();
        private static readonly IValueConverter BrushFromString = new StringToBrushConverter();

        private Grid CreateSearchSuggestionItem(SearchSuggestion suggestion)
        {
            // Resolved per item rather than cached, so a converter replaced in the resources is
            // picked up by the next item built.
            IValueConverter artworkConverter = FindConverter(ArtworkConverterKey);

            var equalizer = new EqualizerIndicator();
            Bind(equalizer, UIElement.VisibilityProperty, suggestion, "IsEqualizerVisible", BindingMode.OneWay, VisibilityFromBool);
            Bind(equalizer, EqualizerIndicator.IsActiveProperty, suggestion, "IsPlaybackActive", BindingMode.OneWay);

            var firstSongAction = new Button();
            // OneTime bindings read the value once at creation; a later change to
            // SongActionOpacity or HasSongActions on the model will not reach these buttons.
            Bind(firstSongAction, UIElement.OpacityProperty, suggestion, "SongActionOpacity", BindingMode.OneTime);
            Bind(firstSongAction, UIElement.IsHitTestVisibleProperty, suggestion, "HasSongActions", BindingMode.OneTime);

            var secondSongAction = new Button();
            Bind(secondSongAction, UIElement.OpacityProperty, suggestion, "SongActionOpacity", BindingMode.OneTime);
            Bind(secondSongAction, UIElement.IsHitTestVisibleProperty, suggestion, "HasSongActions", BindingMode.OneTime);

            var title = new TextBlock();
            Bind(title, TextBlock.TextProperty, suggestion, "Text", BindingMode.OneTime);
            Bind(title, TextBlock.ForegroundProperty, suggestion, "TitleForeground", BindingMode.OneWay, BrushFromString);

            var subtitle = new TextBlock();
            Bind(subtitle, TextBlock.TextProperty, suggestion, "Subtitle", BindingMode.OneTime);

            var playGlyph = new FontIcon();
            Bind(playGlyph, FontIcon.GlyphProperty, suggestion, "PlayGlyph", BindingMode.OneWay);

            var playButton = new Button { Content = playGlyph };
            // OneWay bindings update only if the model raises property change notifications for
            // these names.
            Bind(playButton, UIElement.OpacityProperty, suggestion, "PlayActionOpacity", BindingMode.OneWay);
            Bind(playButton, UIElement.IsHitTestVisibleProperty, suggestion, "IsPlayActionAvailable", BindingMode.OneWay);

            var cover = new ImageBrush();
            Bind(cover, ImageBrush.ImageSourceProperty, suggestion, "Cover", BindingMode.OneWay, artworkConverter);

            var root = new Grid();
            // No row or column is assigned, so every child shares the single grid cell and the
            // order of Add sets drawing order, with later children on top.
            root.Children.Add(equalizer);
            root.Children.Add(firstSongAction);
            root.Children.Add(secondSongAction);
            root.Children.Add(title);
            root.Children.Add(subtitle);
            root.Children.Add(playButton);
            // The ImageBrush is not a UIElement, so it is shown by painting it as the Border's
            // background.
            root.Children.Add(new Border { Background = cover });
            return root;
        }

        private Border CreatePlaylistItem(Playlist playlist)
        {
            IValueConverter artworkConverter = FindConverter(ArtworkConverterKey);

            var title = new TextBlock();
            Bind(title, TextBlock.TextProperty, playlist, "Title", BindingMode.OneTime);

            var cover = new ImageBrush();
            Bind(cover, ImageBrush.ImageSourceProperty, playlist, "Cover", BindingMode.OneWay, artworkConverter);

            var content = new Grid();
            content.Children.Add(title);
            content.Children.Add(new Border { Background = cover });

            return new Border { Child = content };
        }

        private Border CreateArtistItem(Artist artist)
        {
            IValueConverter artworkConverter = FindConverter(ArtworkConverterKey);

            var name = new TextBlock();
            Bind(name, TextBlock.TextProperty, artist, "Name", BindingMode.OneTime);

            var playGlyph = new FontIcon();
            Bind(playGlyph, FontIcon.GlyphProperty, artist, "PlayGlyph", BindingMode.OneWay);

            var playButton = new Button { Content = playGlyph };
            Bind(playButton, UIElement.OpacityProperty, artist, "PlayActionOpacity", BindingMode.OneWay);
            Bind(playButton, UIElement.IsHitTestVisibleProperty, artist, "IsPlayActionAvailable", BindingMode.OneWay);

            var equalizer = new EqualizerIndicator();
            Bind(equalizer, UIElement.VisibilityProperty, artist, "IsEqualizerVisible", BindingMode.OneWay, VisibilityFromBool);
            Bind(equalizer, EqualizerIndicator.IsActiveProperty, artist, "IsPlaybackActive", BindingMode.OneWay);

            var cover = new ImageBrush();
            Bind(cover, ImageBrush.ImageSourceProperty, artist, "Cover", BindingMode.OneWay, artworkConverter);

            var content = new Grid();
            content.Children.Add(name);
            content.Children.Add(playButton);
            content.Children.Add(equalizer);
            content.Children.Add(new Border { Background = cover });

            var card = new Border { Child = content };
            // The string from CardBackground goes through the same XAML conversion as title
            // colours, so values like a named colour or a hex colour string work.
            Bind(card, Border.BackgroundProperty, artist, "CardBackground", BindingMode.OneWay, BrushFromString);
            return card;
        }

        /// <summary>
        /// Checks the page's own resources first, then falls back to application resources, so a
        /// page-level entry overrides an app-wide one with the same key.
        /// </summary>
        private IValueConverter FindConverter(string key)
        {
            // The cast throws InvalidCastException if the key maps to an object that is not an
            // IValueConverter.
            return (IValueConverter)(Resources.ContainsKey(key) ? Resources[key] : Application.Current.Resources[key]);
        }

        /// <summary>
        /// Path is a property name looked up by reflection at run time, so a misspelled name gives
        /// no compile error and the target simply keeps its default value.
        /// </summary>
        private static void Bind(DependencyObject target, DependencyProperty property, object source, string path, BindingMode mode, IValueConverter converter = null)
        {
            BindingOperations.SetBinding(target, property, new Binding
            {
                Source = source,
                Path = new PropertyPath(path),
                Mode = mode,
                Converter = converter,
            });
        }

        private sealed class BoolToVisibilityConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, string language)
            {
                // Only a boxed true gives Visible; false, null or any non-bool value collapses the
                // element.
                return value is true ? Visibility.Visible : Visibility.Collapsed;
            }

            public object ConvertBack(object value, Type targetType, object parameter, string language)
            {
                // Maps Visible back to true and Collapsed or any other value to false.
                return value is Visibility visibility && visibility == Visibility.Visible;
            }
        }

        private sealed class StringToBrushConverter : IValueConverter
        {
            public object Convert(object value, Type targetType, object parameter, string language)
            {
                // Uses XAML's own string-to-type conversion, so "Red" or "#FF0000" becomes a brush
                // just as it would in markup.
                return XamlBindingHelper.ConvertValue(typeof(Brush), value);
            }

            public object ConvertBack(object value, Type targetType, object parameter, string language)
            {
                // Returns the object's string form, or null when the value is null.
                return value?.ToString();
            }
        }
    }
}
