/*
 * Builds the main window by loading its XAML, drawing content under a dark custom title bar,
 * setting the icon, restoring saved placement and saving it on close, then showing MainPage.
 * Failures while loading or navigating are logged through App.LogCrash and rethrown.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.UI;
using Microsoft.UI.Xaml;
using WinRT.Interop;
using PelveLix.Services;

namespace PelveLix;

public sealed partial class MainWindow : Window
{
    public MainWindow()
    {
        try
        {
            this.InitializeComponent();
        }
        catch (Exception ex)
        {
            App.LogCrash("MainWindow.InitializeComponent", ex);
            // Rethrowing keeps the failure fatal after it has been logged.
            throw;
        }

        // ให้เนื้อหาแอปทะลุบาร์หัวเรื่อง
        ExtendsContentIntoTitleBar = true;
        SetTitleBar(AppTitleBar);
        // TitleBar may be null, and the caption button colors are set only when it exists.
        if (AppWindow.TitleBar is { } tb)
        {
            tb.ButtonBackgroundColor = Windows.UI.Color.FromArgb(0xFF, 0, 0, 0);
            tb.ButtonInactiveBackgroundColor = Windows.UI.Color.FromArgb(0xFF, 0, 0, 0);
            tb.ButtonForegroundColor = Windows.UI.Color.FromArgb(0xFF, 255, 255, 255);
            tb.ButtonInactiveForegroundColor = Windows.UI.Color.FromArgb(0xFF, 0x96, 0x8c, 0x97);
            tb.ButtonHoverBackgroundColor = Windows.UI.Color.FromArgb(0xFF, 0x24, 0x24, 0x24);
            tb.ButtonPressedBackgroundColor = Windows.UI.Color.FromArgb(0xFF, 0x2f, 0x2f, 0x2f);
        }

        AppWindow.SetIcon("Assets/AppIcon.ico");

        // The handle is captured by the Closing handler, so placement is saved for the same window
        // it was restored to.
        var hwnd = WindowNative.GetWindowHandle(this);
        WindowPlacementStore.RestoreOrApplyDefault(hwnd);
        AppWindow.Closing += (_, _) => WindowPlacementStore.Save(hwnd);

        try
        {
            // Navigation happens last, after the title bar and placement are set up.
            RootFrame.Navigate(typeof(MainPage));
        }
        catch (Exception ex)
        {
            App.LogCrash("MainWindow.RootFrame.Navigate", ex);
            throw;
        }
    }
}
