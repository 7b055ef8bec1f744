// Stand-in for the FenveRia site's native API (native_api.php, song_lyrics.php and its media), not the real site:
// dotnet run --project stubs/FenveRiaServer -- --urls http://127.0.0.1:5080
await FenveRia.Stub.FenveRiaServer.Build(args).RunAsync();
