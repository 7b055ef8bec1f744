using Xunit;

namespace PelveLix.Tests;

public sealed class MainPageRulesTests
{
    [Fact]
    public void ParseQueryReadsTheLinkValuesANotificationRoutesBy()
    {
        var target = new Uri(new Uri("https://www.fenveria.example/"), "artist.php?name=Vellemex%20%26%20Friends&id=7&ID=8&empty");
        var query = MainPage.ParseQuery(target.Query);

        Assert.Equal("Vellemex & Friends", query["name"]);
        Assert.Equal("7", query["Id"]);
        Assert.Equal("", query["empty"]);
        Assert.Empty(MainPage.ParseQuery(""));
        Assert.Equal("a b", MainPage.ParseQuery("?q=a+b")["q"]);
    }
}
