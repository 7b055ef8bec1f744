using System.IO;

namespace PelveLix.Services;

/// <summary>Keeps the member's session token between runs, in a file of the app's local data.</summary>
public sealed class TokenStore
{
    private readonly string _path;
    private string? _token;
    private bool _loaded;

    public TokenStore(string? path = null)
    {
        _path = path ?? Path.Combine(App.DataFolder, "session.token");
    }

    public string? Read()
    {
        // The file is read only once. Save and Clear also set _loaded, so later reads return what
        // they left.
        if (_loaded) return _token;
        try { _token = File.Exists(_path) ? File.ReadAllText(_path).Trim() : null; }
        catch (IOException) { _token = null; }
        catch (UnauthorizedAccessException) { _token = null; }
        // A blank file counts as no token.
        if (string.IsNullOrEmpty(_token)) _token = null;
        _loaded = true;
        return _token;
    }

    public void Save(string token)
    {
        _token = token;
        _loaded = true;
        Directory.CreateDirectory(Path.GetDirectoryName(_path)!);
        // Unlike Read and Clear, errors writing the file reach the caller.
        File.WriteAllText(_path, token);
    }

    public void Clear()
    {
        _token = null;
        _loaded = true;
        try { File.Delete(_path); }
        catch (IOException) { }
        catch (UnauthorizedAccessException) { }
    }
}
