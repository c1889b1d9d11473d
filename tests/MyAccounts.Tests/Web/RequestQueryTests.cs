using TorviVex.Galrivo.App.MyAccounts.Utilities;

namespace MyAccounts.Tests.Web;

/// <summary>
/// GET calls and the token request send their request object as query pairs built by ToKeyValue.
/// </summary>
public class RequestQueryTests
{
    [Fact]
    public void NestedFields_BecomePathKeys_NullsAreLeftOut_DatesAreRoundTrip()
    {
        var pairs = new { Header = new { AppId = "MOBILE", UserId = (string)null, SiteId = 1 }, LocalTime = new DateTime(2024, 5, 1, 8, 30, 0) }.ToKeyValue();

        Assert.Equal(new Dictionary<string, string>
        {
            ["Header.AppId"] = "MOBILE",
            ["Header.SiteId"] = "1",
            ["LocalTime"] = "2024-05-01T08:30:00.0000000",
        }, pairs);
    }
}
