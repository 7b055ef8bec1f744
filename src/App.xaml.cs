/*
 * Starts the app. The constructor loads the XAML and sends unhandled UI exceptions to a crash log
 * in the data folder. OnLaunched then builds the API client, the player service over it and the
 * main window, and shows the window. The static properties share these objects across the program
 * and stay null until OnLaunched has run.
 */
using System.IO;
using Microsoft.UI.Windowing;
using Microsoft.UI.Xaml;
using PelveLix.Services;
using WinRT.Interop;

namespace PelveLix;

public partial class App : Application
{
    public static NativeApiClient Api { get; private set; } = null!;
    public static PlayerService Player { get; private set; } = null!;
    public static MainWindow Window { get; private set; } = null!;
    public static IntPtr WindowHandle { get; private set; }

    /// <summary>The folder of the app's own data: session token, caches, window placement, crash log.</summary>
    public static string DataFolder { get; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "FenveRia");

    public App()
    {
        InitializeComponent();
        // Setting Handled keeps the process running once the exception is logged.
        UnhandledException += (_, e) => { LogCrash("App.UnhandledException", e.Exception); e.Handled = true; };
    }

    protected override void OnLaunched(LaunchActivatedEventArgs args)
    {
        try
        {
            // The order matters: the player service takes the API client, and the window handle
            // can only be read after the window exists.
            Api = new NativeApiClient(new TokenStore());
            Player = new PlayerService(Api);
            Window = new MainWindow();
            WindowHandle = WindowNative.GetWindowHandle(Window);
            Window.Activate();
        }
        catch (Exception ex)
        {
            // The error is logged and then rethrown, so a failure at startup still ends the
            // launch.
            LogCrash("App.OnLaunched", ex);
            throw;
        }
    }

    public static void BringToForeground()
    {
        // Window is null until OnLaunched sets it, so an early call does nothing.
        if (Window is null) return;
        // A minimized window is restored before it is activated; any other presenter state goes
        // straight to Activate.
        if (Window.AppWindow.Presenter is OverlappedPresenter { State: OverlappedPresenterState.Minimized } presenter)
            presenter.Restore();
        Window.Activate();
    }

    public static void LogCrash(string where, Exception exception)
    {
        // Only I/O and access errors are swallowed, so a failed log write can't throw out of the
        // crash handler; any other exception still propagates.
        try
        {
            Directory.CreateDirectory(DataFolder);
            File.AppendAllText(Path.Combine(DataFolder, "crash.log"),
                $"[{DateTimeOffset.Now:O}] {where}{Environment.NewLine}{exception}{Environment.NewLine}{Environment.NewLine}");
        }
        catch (IOException) { }
        catch (UnauthorizedAccessException) { }
    }
}
