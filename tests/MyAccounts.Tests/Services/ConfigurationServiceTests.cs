/*
 * Checks ConfigurationService with the settings it ships and with settings read from a stream.
 * From the stream, the first configuration becomes active and feeds the RequestHeader. Switch then
 * makes the second configuration active for both Configuration and RequestHeader.
 */
using System.Text;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using Environment = TorviVex.Galrivo.App.MyAccounts.Model.Common.Environment;

namespace MyAccounts.Tests.Services;

public class ConfigurationServiceTests
{
    [Fact]
    public void ShippedSettings_PointTheApiAtThisMachine()
    {
        var configuration = new ConfigurationService().Configuration;

        // The shipped base path must point at the local machine.
        Assert.Equal("127.0.0.1", new Uri(configuration.APIs.BasePath).Host);
        Assert.NotNull(configuration.DB.Name);
    }

    [Fact]
    public void RequestHeader_IsBuiltFromTheActiveConfiguration_AndSwitchMovesToTheNext()
    {
        // "uat" is read as Environment.UAT, so matching ignores case. The top-level Version 7 ends
        // up in the request header. The PRD entry leaves out SiteId and Platform.
        var settings = """
            { "Version": 7, "Configurations": [
              { "Environment": "uat", "LangCode": "fr", "APIs": { "BasePath": "http://a/", "AppId": "A", "Environment": "UAT", "SiteId": 2 }, "DB": { "Name": "a" }, "Platform": { "Origin": "ANDROID" } },
              { "Environment": "PRD", "LangCode": "en", "APIs": { "BasePath": "http://b/", "AppId": "B", "Environment": "PRD" }, "DB": { "Name": "b" } } ] }
            """;
        var service = new ConfigurationService(new MemoryStream(Encoding.UTF8.GetBytes(settings)));

        Assert.Equal((Environment.UAT, "A", 7, "ANDROID", 2, "fr"),
            (service.Configuration.Environment, service.RequestHeader.AppId, service.RequestHeader.Version, service.RequestHeader.Origin, service.RequestHeader.SiteId, service.RequestHeader.LangCode));
        // Moves from the first configuration to the second.
        service.Switch();
        Assert.Equal((Environment.PRD, "http://b/", "B", "en"), (service.Configuration.Environment, service.Configuration.APIs.BasePath, service.RequestHeader.AppId, service.RequestHeader.LangCode));
    }
}
