/*
 * A Grid that scrolls one line of text sideways when the text is wider than the control. Two
 * identical TextBlocks sit in a horizontal StackPanel separated by MarqueeGap and moved by a
 * TranslateTransform. A 28 ms DispatcherTimer, running only while loaded, advances the offset
 * until the copy lands where the original began, then wraps. Property callbacks copy text, brush
 * and size into both blocks. Text changes, resizes and turning motion off reset the track to its
 * start, and a clip hides the overflow.
 */
using System;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Text;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Automation;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Media;
using Windows.Foundation;

namespace PelveLix.Controls;

public sealed class MarqueeText : Grid
{
    /// <summary>
    /// Pixel gap between the two copies; it is also added to the text width to get the loop length.
    /// </summary>
    private const double MarqueeGap = 48;

    private readonly TextBlock _primaryText;
    private readonly TextBlock _repeatedText;
    private readonly StackPanel _track;
    private readonly TranslateTransform _translate;
    private readonly DispatcherTimer _timer;
    /// <summary>
    /// Current scroll distance in pixels, kept below one cycle by Tick.
    /// </summary>
    private double _offset;

    public static readonly DependencyProperty TextProperty =
        DependencyProperty.Register(
            nameof(Text),
            typeof(string),
            typeof(MarqueeText),
            new PropertyMetadata("", OnTextChanged));

    public static readonly DependencyProperty TextForegroundProperty =
        DependencyProperty.Register(
            nameof(TextForeground),
            typeof(Brush),
            typeof(MarqueeText),
            new PropertyMetadata(null, OnForegroundChanged));

    public static readonly DependencyProperty IsMotionEnabledProperty =
        DependencyProperty.Register(
            nameof(IsMotionEnabled),
            typeof(bool),
            typeof(MarqueeText),
            new PropertyMetadata(true, OnMotionChanged));

    public static readonly DependencyProperty TextSizeProperty =
        DependencyProperty.Register(
            nameof(TextSize),
            typeof(double),
            typeof(MarqueeText),
            new PropertyMetadata(14d, OnTextSizeChanged));

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public Brush TextForeground
    {
        get => (Brush)GetValue(TextForegroundProperty);
        set => SetValue(TextForegroundProperty, value);
    }

    public bool IsMotionEnabled
    {
        get => (bool)GetValue(IsMotionEnabledProperty);
        set => SetValue(IsMotionEnabledProperty, value);
    }

    public double TextSize
    {
        get => (double)GetValue(TextSizeProperty);
        set => SetValue(TextSizeProperty, value);
    }

    public MarqueeText()
    {
        _primaryText = CreateTextBlock();
        _repeatedText = CreateTextBlock();
        _track = new StackPanel
        {
            Orientation = Orientation.Horizontal,
            Spacing = MarqueeGap,
            VerticalAlignment = VerticalAlignment.Center
        };
        _translate = new TranslateTransform();
        _timer = new DispatcherTimer
        {
            Interval = TimeSpan.FromMilliseconds(28)
        };

        // The second copy stays hidden until the text overflows.
        _repeatedText.Visibility = Visibility.Collapsed;
        _track.Children.Add(_primaryText);
        _track.Children.Add(_repeatedText);
        _track.RenderTransform = _translate;
        Children.Add(_track);

        _timer.Tick += (_, _) => Tick();
        // The timer keeps ticking even when nothing needs to scroll; Tick then just resets.
        Loaded += (_, _) =>
        {
            UpdateClip();
            _timer.Start();
        };
        Unloaded += (_, _) => _timer.Stop();
        // A new size needs a matching clip, and the scroll restarts from zero.
        SizeChanged += (_, _) =>
        {
            UpdateClip();
            Reset();
        };
    }

    private void Tick()
    {
        if (!IsMotionEnabled || string.IsNullOrWhiteSpace(Text) || ActualWidth <= 0)
        {
            Reset();
            return;
        }

        // Infinite width gives the text's full single-line width; the height floor of 1 avoids a
        // zero-height measure before layout.
        _primaryText.Measure(new Size(double.PositiveInfinity, Math.Max(ActualHeight, 1)));
        var textWidth = _primaryText.DesiredSize.Width;
        // A 2 px tolerance keeps nearly fitting text still: 201 px of text in a 200 px control
        // does not scroll.
        if (textWidth - ActualWidth <= 2)
        {
            _repeatedText.Visibility = Visibility.Collapsed;
            Reset();
            return;
        }

        _repeatedText.Visibility = Visibility.Visible;
        // 1.15 px per 28 ms tick is about 41 px per second.
        _offset += 1.15;

        // For 300 px of text the cycle is 348; at offset 348 the copy sits exactly where the
        // original started, so wrapping by the cycle length is seamless.
        var cycle = textWidth + MarqueeGap;
        if (_offset >= cycle)
        {
            _offset -= cycle;
        }

        _translate.X = -_offset;
    }

    private void Reset()
    {
        _offset = 0;
        _translate.X = 0;
    }

    /// <summary>
    /// Clip matches the current size, with negative sizes clamped to zero.
    /// </summary>
    private void UpdateClip()
    {
        Clip = new RectangleGeometry
        {
            Rect = new Windows.Foundation.Rect(0, 0, Math.Max(ActualWidth, 0), Math.Max(ActualHeight, 0))
        };
    }

    private static void OnTextChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is not MarqueeText marquee)
        {
            return;
        }

        // A null Text becomes an empty string in both blocks.
        var value = args.NewValue?.ToString() ?? "";
        marquee._primaryText.Text = value;
        marquee._repeatedText.Text = value;
        marquee.Reset();
    }

    private static void OnForegroundChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is not MarqueeText marquee)
        {
            return;
        }

        marquee._primaryText.Foreground = args.NewValue as Brush;
        marquee._repeatedText.Foreground = args.NewValue as Brush;
    }

    /// <summary>
    /// Only turning motion off resets; turning it on resumes on the next tick.
    /// </summary>
    private static void OnMotionChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is MarqueeText marquee && args.NewValue is false)
        {
            marquee.Reset();
        }
    }

    private static void OnTextSizeChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        // Values that are not doubles are ignored.
        if (sender is not MarqueeText marquee || args.NewValue is not double size)
        {
            return;
        }

        marquee._primaryText.FontSize = size;
        marquee._repeatedText.FontSize = size;
    }

    /// <summary>
    /// NoWrap keeps the text on one line, so the measure in Tick returns its full width.
    /// </summary>
    private static TextBlock CreateTextBlock()
    {
        return new TextBlock
        {
            TextWrapping = TextWrapping.NoWrap,
            VerticalAlignment = VerticalAlignment.Center,
            FontWeight = FontWeights.SemiBold
        };
    }
}
