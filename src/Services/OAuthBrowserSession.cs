using System.ComponentModel;
using System.Diagnostics;

namespace PelveLix.Services;

/// <summary>The Google sign-in page opened in the system browser for the program's window; Close brings the window back in front.</summary>
public sealed class OAuthBrowserSession
{
    /// <summary>Opens the sign-in page in the default browser; null when it can't (then the caller may try the Windows launcher).</summary>
    public static Task<OAuthBrowserSession?> TryOpenAsync(Uri loginUri, IntPtr window)
    {
        // Only absolute http or https links are handed to the shell, and only on Windows. Anything
        // else returns null so the caller can fall back.
        if (!OperatingSystem.IsWindows() || !loginUri.IsAbsoluteUri || loginUri.Scheme is not ("https" or "http"))
            return Task.FromResult<OAuthBrowserSession?>(null);
        // With shell execution the started process can be null, and it is never tracked. Any
        // handle is disposed at once.
        try { Process.Start(new ProcessStartInfo(loginUri.AbsoluteUri) { UseShellExecute = true })?.Dispose(); }
        catch (Exception ex) when (ex is Win32Exception or InvalidOperationException) { return Task.FromResult<OAuthBrowserSession?>(null); }
        return Task.FromResult<OAuthBrowserSession?>(new OAuthBrowserSession());
    }

    public void Close() => App.BringToForeground();
}
