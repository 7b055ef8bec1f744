/*
 * Starts and stops the EqualizerPulse animation to match IsActive, but only while the control is
 * loaded. Property changes and load events both go through ApplyPlaybackState, so an IsActive
 * value set before loading takes effect on Loaded.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;

namespace PelveLix.Controls;

public sealed partial class EqualizerIndicator : UserControl
{
    /// <summary>
    /// Gates ApplyPlaybackState so the animation is never started on an unloaded control.
    /// </summary>
    private bool _isLoaded;

    public static readonly DependencyProperty IsActiveProperty =
        DependencyProperty.Register(
            nameof(IsActive),
            typeof(bool),
            typeof(EqualizerIndicator),
            new PropertyMetadata(true, OnIsActiveChanged));

    public bool IsActive
    {
        get => (bool)GetValue(IsActiveProperty);
        set => SetValue(IsActiveProperty, value);
    }

    public EqualizerIndicator()
    {
        InitializeComponent();
        Loaded += OnLoaded;
        Unloaded += OnUnloaded;
    }

    private static void OnIsActiveChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        ((EqualizerIndicator)sender).ApplyPlaybackState();
    }

    private void OnLoaded(object sender, RoutedEventArgs e)
    {
        _isLoaded = true;
        ApplyPlaybackState();
    }

    private void OnUnloaded(object sender, RoutedEventArgs e)
    {
        _isLoaded = false;
        // Stopping on unload keeps the animation from running while the control is off screen.
        EqualizerPulse.Stop();
    }

    private void ApplyPlaybackState()
    {
        if (!_isLoaded)
        {
            return;
        }

        if (IsActive)
        {
            EqualizerPulse.Begin();
            return;
        }

        EqualizerPulse.Stop();
    }
}
