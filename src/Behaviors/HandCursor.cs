/*
 * Attached bool property that gives an element a hand pointer cursor, or an arrow when it is a
 * disabled Control, by writing UIElement's non-public ProtectedCursor through reflection. Setting
 * the property hooks Loaded and, when true on a Control, IsEnabledChanged. Each event re-runs
 * Apply, which picks the cursor from a per-element CursorState cached in a weak table. Once Apply
 * runs with the property false, it clears the cursor and unhooks Loaded.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.UI;
using Microsoft.UI.Input;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using Microsoft.UI.Xaml.Input;

namespace PelveLix.Behaviors;

public sealed class HandCursor : DependencyObject
{
    /// <summary>
    /// Resolved once during static initialization; if the member is absent, the throw here makes
    /// every use of the class fail.
    /// </summary>
    private static readonly System.Reflection.PropertyInfo CursorProperty =
        typeof(UIElement).GetProperty("ProtectedCursor", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
        ?? throw new MissingMemberException(typeof(UIElement).FullName, "ProtectedCursor");

    /// <summary>
    /// Weak keys let the cached cursors be collected along with their element.
    /// </summary>
    private static readonly ConditionalWeakTable<FrameworkElement, CursorState> States = new();

    public static readonly DependencyProperty IsEnabledProperty =
        DependencyProperty.RegisterAttached(
            "IsEnabled",
            typeof(bool),
            typeof(HandCursor),
            new PropertyMetadata(false, OnIsEnabledChanged));

    public static bool GetIsEnabled(DependencyObject element)
    {
        return (bool)element.GetValue(IsEnabledProperty);
    }

    public static void SetIsEnabled(DependencyObject element, bool value)
    {
        element.SetValue(IsEnabledProperty, value);
    }

    private static void OnIsEnabledChanged(DependencyObject sender, DependencyPropertyChangedEventArgs args)
    {
        if (sender is not FrameworkElement element)
        {
            return;
        }

        var state = States.GetValue(element, _ => new CursorState());
        // Detaching before attaching keeps repeated property changes from stacking duplicate
        // handlers; removing a handler that was never added does nothing.
        element.Loaded -= Element_Loaded;
        if (element is Control removedControl)
        {
            removedControl.IsEnabledChanged -= Control_IsEnabledChanged;
        }

        element.Loaded += Element_Loaded;
        // IsEnabledChanged is re-attached only for true, so turning the property off leaves it
        // detached.
        if (args.NewValue is true && element is Control control)
        {
            control.IsEnabledChanged += Control_IsEnabledChanged;
        }

        // Elements not yet loaded get their cursor from Element_Loaded instead.
        if (element.IsLoaded)
        {
            Apply(element, state);
        }
    }

    private static void Element_Loaded(object sender, RoutedEventArgs e)
    {
        if (sender is FrameworkElement element)
        {
            Apply(element, States.GetOrCreateValue(element));
        }
    }

    private static void Control_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
    {
        if (sender is FrameworkElement { IsLoaded: true } element)
        {
            Apply(element, States.GetOrCreateValue(element));
        }
    }

    private static void Apply(FrameworkElement element, CursorState state)
    {
        InputCursor? cursor = null;
        if (GetIsEnabled(element))
        {
            // Null stays the cursor when the property is false, which clears any custom cursor.
            cursor = element is Control { IsEnabled: false } ? state.Arrow : state.Hand;
        }

        try
        {
            CursorProperty.SetValue(element, cursor);
            if (!GetIsEnabled(element))
            {
                element.Loaded -= Element_Loaded;
            }
        }
        catch (Exception exception)
        {
            // Failures from the reflected setter are logged instead of propagating out of the
            // event handler.
            App.LogCrash("HandCursor.Loaded", exception);
        }
    }

    /// <summary>
    /// Both cursors are created once per element and reused on every Apply.
    /// </summary>
    private sealed class CursorState
    {
        public InputCursor Hand { get; } = InputSystemCursor.Create(InputSystemCursorShape.Hand);

        public InputCursor Arrow { get; } = InputSystemCursor.Create(InputSystemCursorShape.Arrow);
    }
}
