using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace PelveLix.Services;

/// <summary>Where pages saved on disk go: a folder per member (or one for guests), so one member's pages never show to another.</summary>
public static class FilePageCache
{
    public static string Folder { get; private set; } = Path.Combine(App.DataFolder, "Pages", "guest");

    /// <summary>
    /// The folder name is the first 16 hex characters (64 bits) of the SHA-256 of the user name, so
    /// the name itself isn't written into the path. A blank user means guest.
    /// </summary>
    public static void SetUser(string? user) => Folder = Path.Combine(App.DataFolder, "Pages", string.IsNullOrWhiteSpace(user)
        ? "guest" : Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(user)))[..16].ToLowerInvariant());
}
