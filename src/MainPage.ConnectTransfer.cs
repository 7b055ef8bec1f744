/*
 * Builds and shows a flyout, anchored to the clicked control, for renaming the current device,
 * logging out, and transferring to another listed device. Each button handler awaits a call on
 * _realtime and reports any exception through ShowMessageAsync. Device rows come from
 * _realtime.Connect.Devices as enumerated when the flyout opens.
 */
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Controls;
using System;

namespace PelveLix;

public sealed partial class MainPage : Page
{
    private void Transfer_Click(object sender, RoutedEventArgs e)
    {
        // Declared before the handlers so their lambdas capture the variable, which is assigned
        // once the panel is complete.
        Flyout? flyout = null;
        var panel = new StackPanel { Width = 280, Spacing = 8 };
        var renameBox = new TextBox();
        var renameButton = new Button { Content = "เปลี่ยนชื่อ" };
        renameButton.Click += async (_, _) =>
        {
            try { await _realtime.RenameDeviceAsync(renameBox.Text); } catch (Exception ex) { await ShowMessageAsync("เปลี่ยนชื่อไม่สำเร็จ", ex.Message); }
        };
        var logoutButton = new Button { Content = "ออกจากระบบ" };
        logoutButton.Click += async (_, _) =>
        {
            // If the device logout throws, the view-model logout is skipped and the flyout stays
            // open.
            try { await _realtime.LogoutDeviceAsync(); await ViewModel.LogoutAsync(); flyout?.Hide(); } catch (Exception ex) { await ShowMessageAsync("ออกจาก Vellemex Connect ไม่สำเร็จ", ex.Message); }
        };
        panel.Children.Add(renameBox);
        panel.Children.Add(renameButton);
        panel.Children.Add(logoutButton);
        foreach (var device in _realtime.Connect.Devices)
        {
            // The star column gives the name the remaining width, and the auto column sizes to the
            // button.
            var row = new Grid { ColumnDefinitions = { new ColumnDefinition { Width = new Microsoft.UI.Xaml.GridLength(1, Microsoft.UI.Xaml.GridUnitType.Star) }, new ColumnDefinition { Width = Microsoft.UI.Xaml.GridLength.Auto } } };
            row.Children.Add(new TextBlock { Text = $"{device.Name} ({device.Type})", VerticalAlignment = VerticalAlignment.Center, TextTrimming = TextTrimming.CharacterEllipsis });
            var btn = new Button { Content = "ย้าย", Style = new Style(typeof(Button)) { Setters = { new Setter(Button.PaddingProperty, new Thickness(8, 4, 8, 4)), new Setter(Button.FontSizeProperty, 14) } } };
            Grid.SetColumn(btn, 1);
            // Each handler captures its own iteration's device, because C# scopes the foreach
            // variable per iteration.
            btn.Click += async (_, _) =>
            {
                try { await _realtime.TransferAsync(device.Token); flyout?.Hide(); } catch (Exception ex) { await ShowMessageAsync("ย้ายเพลงไม่สำเร็จ", ex.Message); }
            };
            row.Children.Add(btn);
            panel.Children.Add(row);
        }
        flyout = new Flyout { Content = panel };
        // Throws InvalidCastException if sender is not a FrameworkElement.
        flyout.ShowAt((FrameworkElement)sender);
    }
}
