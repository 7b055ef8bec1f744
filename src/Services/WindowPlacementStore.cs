using System.IO;
using System.Text.Json;
using Microsoft.UI;
using Microsoft.UI.Windowing;
using Windows.Graphics;

namespace PelveLix.Services;

/// <summary>Keeps the main window's size, place and maximized state between runs.</summary>
public static class WindowPlacementStore
{
    private const int DefaultWidth = 1280;
    private const int DefaultHeight = 820;
    private static readonly string FilePath = Path.Combine(App.DataFolder, "window.json");

    private sealed record Placement(int X, int Y, int Width, int Height, bool Maximized);

    public static void RestoreOrApplyDefault(IntPtr hwnd)
    {
        var window = AppWindow.GetFromWindowId(Win32Interop.GetWindowIdFromWindow(hwnd));
        var saved = Load();
        var area = DisplayArea.GetFromWindowId(window.Id, DisplayAreaFallback.Nearest).WorkArea;
        // ตรวจกับจอที่เก็บตำแหน่งเดิมไว้ ไม่ใช่จอที่หน้าต่างใหม่เปิด
        var held = saved is null ? area : DisplayArea.GetFromRect(new RectInt32(saved.X, saved.Y, saved.Width, saved.Height), DisplayAreaFallback.Nearest).WorkArea;
        // Saved bounds are used only if they are at least 480 by 360 and still overlap the work
        // area of the display they were saved on. Anything else falls back to the centered
        // default.
        if (saved is not null && saved.Width >= 480 && saved.Height >= 360
            && saved.X < held.X + held.Width && saved.Y < held.Y + held.Height
            && saved.X + saved.Width > held.X && saved.Y + saved.Height > held.Y)
        {
            window.MoveAndResize(new RectInt32(saved.X, saved.Y, saved.Width, saved.Height));
            if (saved.Maximized && window.Presenter is OverlappedPresenter presenter) presenter.Maximize();
            return;
        }
        var width = Math.Min(DefaultWidth, area.Width);
        var height = Math.Min(DefaultHeight, area.Height);
        // The default is clamped to the work area and centered. For example, a 1920x1040 area at
        // 0,0 gives 1280x820 at 320,110.
        window.MoveAndResize(new RectInt32(area.X + (area.Width - width) / 2, area.Y + (area.Height - height) / 2, width, height));
    }

    public static void Save(IntPtr hwnd)
    {
        try
        {
            var window = AppWindow.GetFromWindowId(Win32Interop.GetWindowIdFromWindow(hwnd));
            var state = (window.Presenter as OverlappedPresenter)?.State;
            // A minimized window is not recorded, so the previous file stays as it was.
            if (state == OverlappedPresenterState.Minimized) return;
            // While maximized, the window's own size is the maximized size, so the last saved
            // bounds are kept and only the flag is set. With no earlier file, the maximized bounds
            // themselves are stored.
            var placement = state == OverlappedPresenterState.Maximized && Load() is { } previous
                ? previous with { Maximized = true }
                : new Placement(window.Position.X, window.Position.Y, window.Size.Width, window.Size.Height, state == OverlappedPresenterState.Maximized);
            Directory.CreateDirectory(App.DataFolder);
            File.WriteAllText(FilePath, JsonSerializer.Serialize(placement));
        }
        catch (Exception ex)
        {
            App.LogCrash("WindowPlacementStore.Save", ex);
        }
    }

    private static Placement? Load()
    {
        // A missing, unreadable or malformed file counts as no saved placement.
        try { return File.Exists(FilePath) ? JsonSerializer.Deserialize<Placement>(File.ReadAllText(FilePath)) : null; }
        catch (Exception ex) when (ex is IOException or JsonException or UnauthorizedAccessException) { return null; }
    }
}
