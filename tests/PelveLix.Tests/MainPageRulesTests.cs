/*
 * Pins down three MainPage rules without a running window: how ParseQuery turns a link's query
 * string into values, how the non-public JamQueueEditor keeps Index on the playing song while the
 * queue is reordered, and that the MainPage.xaml copied beside the tests has no event attributes
 * but keeps each x:ConnectionId of the source file in the same order. The editor is built and
 * called by reflection, and the XAML element types are looked up by reflection too.
 */
using System.Xml.Linq;
using Xunit;

namespace PelveLix.Tests;

public sealed class MainPageRulesTests
{
    [Fact]
    public void ParseQueryReadsTheLinkValuesANotificationRoutesBy()
    {
        // The relative link is resolved against a base so that Uri.Query gives the raw query:
        // %20%26 must decode to " &", and id=7 with ID=8 tests which of two keys differing only in
        // case wins.
        var target = new Uri(new Uri("https://www.fenveria.example/"), "artist.php?name=Vellemex%20%26%20Friends&id=7&ID=8&empty");
        var query = MainPage.ParseQuery(target.Query);

        Assert.Equal("Vellemex & Friends", query["name"]);
        // Looking up "Id" finds the id=7 entry, so keys match without regard to case, and ID=8
        // does not replace it.
        Assert.Equal("7", query["Id"]);
        // A key with no "=" is still listed, with an empty value.
        Assert.Equal("", query["empty"]);
        Assert.Empty(MainPage.ParseQuery(""));
        // A leading "?" is skipped and "+" decodes to a space.
        Assert.Equal("a b", MainPage.ParseQuery("?q=a+b")["q"]);
    }

    [Fact]
    public void AGuestsJamQueueMoveKeepsTheIndexOnThePlayingSong()
    {
        var songs = Enumerable.Range(1, 4).Select(id => new PelveLix.Models.Song { Id = id }).ToList();
        // Songs 1 to 4 with Index 1, so song 2 is the one playing.
        var state = new PelveLix.Models.PlaybackSnapshot { Queue = [.. songs], Index = 1 };
        var editor = typeof(MainPage).GetNestedType("JamQueueEditor", System.Reflection.BindingFlags.NonPublic)!;
        // The constructor gets null, a fresh JamStatus, the snapshot, a completed async callback
        // and an empty action.
        var jamEditor = Activator.CreateInstance(editor, [null, new PelveLix.Models.JamStatus(), state, () => Task.CompletedTask, () => { }])!;
        // Moving song 2 itself leaves it at position 2, and Index has followed it there.
        editor.GetMethod("Move")!.Invoke(jamEditor, [songs[1], 1, 1]);
        Assert.Equal((2, 2), (state.Index, state.Queue[2].Id));
        // Moving song 3 puts song 2 back at position 1 and Index follows again, so the playing
        // song never changes under a move.
        editor.GetMethod("Move")!.Invoke(jamEditor, [songs[2], 1, 1]);
        Assert.Equal((1, 2), (state.Index, state.Queue[1].Id));
    }

    [Fact]
    public void TheMainPageXamlTheProgramLoadsHasNoEventAttributeButEveryConnection()
    {
        // Walks up from the output folder until one holds src/MainPage.xaml, which is taken as the
        // source tree; if no ancestor has it, Parent ends as null and the walk throws.
        var folder = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(folder.FullName, "src", "MainPage.xaml"))) folder = folder.Parent!;
        var source = XDocument.Load(Path.Combine(folder.FullName, "src", "MainPage.xaml"));
        // The copy next to the test assembly is the one the program loads.
        var loaded = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "MainPage.xaml"));

        // The floor of more than 200 shows that the source still wires events, so an empty result
        // below cannot come from a type lookup that never finds anything.
        Assert.True(EventAttributes(source).Count() > 200);
        Assert.Empty(EventAttributes(loaded));
        // Sequences are compared in document order, so every element must keep its ConnectionId in
        // place once the event attributes are gone.
        Assert.Equal(ConnectionIds(source), ConnectionIds(loaded));
    }

    /// <summary>
    /// Property elements such as Grid.RowDefinitions have a dot in their name and are skipped. For
    /// each other element, each listed namespace is tried in turn, in the WinUI assembly and then
    /// the app's, and the first type found is used; an element found in none makes First throw, so
    /// the list must cover every type the page uses. Only an attribute's local name is matched
    /// against the type's events, so prefixes are ignored.
    /// </summary>
    private static IEnumerable<string> EventAttributes(XDocument xaml) =>
        from element in xaml.Descendants()
        where !element.Name.LocalName.Contains('.')
        let type = new[] { "Microsoft.UI.Xaml.Controls", "Microsoft.UI.Xaml.Controls.Primitives", "Microsoft.UI.Xaml.Media", "Microsoft.UI.Xaml", "PelveLix.Controls", "PelveLix.Converters" }
            .SelectMany(space => new[] { typeof(Microsoft.UI.Xaml.UIElement).Assembly, typeof(MainPage).Assembly }.Select(assembly => assembly.GetType($"{space}.{element.Name.LocalName}")))
            .First(type => type is not null)!
        from attribute in element.Attributes()
        where type.GetEvent(attribute.Name.LocalName) is not null
        select $"{element.Name.LocalName}.{attribute.Name.LocalName}";

    /// <summary>
    /// Collects the ConnectionId attributes of the XAML 2006 namespace in document order; elements
    /// without one are dropped.
    /// </summary>
    private static IEnumerable<string?> ConnectionIds(XDocument xaml) =>
        xaml.Descendants().Select(element => (string?)element.Attribute(XName.Get("ConnectionId", "http://schemas.microsoft.com/winfx/2006/xaml"))).Where(id => id is not null);
}
