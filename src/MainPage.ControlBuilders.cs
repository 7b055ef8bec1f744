/*
 * Builds single controls in code and binds each one to a property path on ViewModel, so the
 * controls show view-model state. The text boxes and the volume slider also write changes back.
 * Each builder starts from CreateViewModelBinding, which captures the current ViewModel as the
 * binding source. CreateVisibilityBinding adds a bool-to-Visibility converter on top, for the
 * banners and the badge. The builders return bare controls that carry only that one binding.
 */
using System;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Controls.Primitives;
using Microsoft.UI.Xaml.Data;

namespace PelveLix;

public sealed partial class MainPage : Page
{
    /// <summary>
    /// Used as the title's FallbackValue, so the title block shows this text whenever its binding
    /// can't resolve a value from the path.
    /// </summary>
    private const string NoSongPlayingText = "ยังไม่ได้เล่นเพลง";

    /// <summary>
    /// Source is read once, here, so the binding keeps pointing at this ViewModel object even if
    /// the property is later given another one.
    /// </summary>
    private Binding CreateViewModelBinding(string path, BindingMode mode)
    {
        return new Binding
        {
            Source = ViewModel,
            Path = new PropertyPath(path),
            Mode = mode
        };
    }

    private Binding CreateVisibilityBinding(string path)
    {
        var binding = CreateViewModelBinding(path, BindingMode.OneWay);
        binding.Converter = new BooleanToVisibilityConverter();
        return binding;
    }

    private Slider CreateVolumeSlider()
    {
        var slider = new Slider();
        // TwoWay lets the slider write its value back into Player.Volume, not just read it.
        slider.SetBinding(RangeBase.ValueProperty, CreateViewModelBinding("Player.Volume", BindingMode.TwoWay));
        return slider;
    }

    private TextBlock CreateNowPlayingTitle()
    {
        var binding = CreateViewModelBinding("Player.CurrentSong.Title", BindingMode.OneWay);
        binding.FallbackValue = NoSongPlayingText;

        var title = new TextBlock();
        title.SetBinding(TextBlock.TextProperty, binding);
        return title;
    }

    private TextBox CreatePlaylistAddSearchBox()
    {
        var searchBox = new TextBox();
        searchBox.SetBinding(TextBox.TextProperty, CreateViewModelBinding("PlaylistAddSearchQuery", BindingMode.TwoWay));
        return searchBox;
    }

    private Border CreateErrorBanner()
    {
        var banner = new Border();
        banner.SetBinding(UIElement.VisibilityProperty, CreateVisibilityBinding("HasError"));
        return banner;
    }

    private Border CreateStatusBanner()
    {
        var banner = new Border();
        banner.SetBinding(UIElement.VisibilityProperty, CreateVisibilityBinding("HasStatus"));
        return banner;
    }

    private TextBlock CreateStatusMessageText()
    {
        var text = new TextBlock();
        text.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("StatusMessage", BindingMode.OneWay));
        return text;
    }

    private TextBlock CreateErrorMessageText()
    {
        var text = new TextBlock();
        text.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("ErrorMessage", BindingMode.OneWay));
        return text;
    }

    private TextBlock CreateMemberSubtitleText()
    {
        var text = new TextBlock();
        text.SetBinding(TextBlock.TextProperty, CreateViewModelBinding("MemberSubtitle", BindingMode.OneWay));
        return text;
    }

    private ListView CreatePlaylistList()
    {
        var list = new ListView();
        // OneTime reads Playlists once, so assigning a new collection later won't reach the list.
        // Only changes inside the same collection object can show, and only if it raises change
        // notifications.
        list.SetBinding(ItemsControl.ItemsSourceProperty, CreateViewModelBinding("Playlists", BindingMode.OneTime));
        return list;
    }

    private Border CreateUnreadNotificationsBadge()
    {
        var badge = new Border();
        badge.SetBinding(UIElement.VisibilityProperty, CreateVisibilityBinding("HasUnreadNotifications"));
        return badge;
    }

    private TextBox CreateSearchBox()
    {
        var searchBox = new TextBox();
        searchBox.SetBinding(TextBox.TextProperty, CreateViewModelBinding("SearchQuery", BindingMode.TwoWay));
        return searchBox;
    }

    private sealed class BooleanToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, string language)
        {
            // Anything that isn't a bool set to true collapses the element, including null.
            return value is bool visible && visible ? Visibility.Visible : Visibility.Collapsed;
        }

        public object ConvertBack(object value, Type targetType, object parameter, string language)
        {
            // Visible maps to true and every other value maps to false. The bindings in this class
            // are OneWay, so they never call this.
            return value is Visibility visibility && visibility == Visibility.Visible;
        }
    }
}
