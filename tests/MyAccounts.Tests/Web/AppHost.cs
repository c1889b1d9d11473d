/*
 * Builds a minimal dependency-injection container with the session, configuration, REST, token and
 * database services. The configuration reads an in-memory JSON document whose BasePath is the
 * caller's URL. A new App gets a stub handler whose MauiContext wraps that container, so code that
 * resolves services through the handler finds them. Each call creates new singletons, so a test
 * gets its own session and token state.
 */
using System.Text;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using TorviVex.Galrivo.App.MyAccounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Web.Core;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;

namespace MyAccounts.Tests.Web;

/// <summary>
/// Starts the App with a handler whose MauiContext holds the web layer's services as
/// MauiProgram registers them, with the configuration's base path pointed at the given server.
/// </summary>
public static class AppHost
{
    public static IServiceProvider Start(string basePath, IDatabaseConnection database = null)
    {
        // In this raw string with two dollar signs, single braces are literal JSON and only double
        // braces interpolate, so basePath is inserted as is.
        var settings = $$"""
            { "Version": 3, "Configurations": [ { "Environment": "DEV", "LangCode": "fr",
              "APIs": { "BasePath": "{{basePath}}", "AppId": "MOBILE", "AuthSchema": "Bearer", "SiteId": 1 },
              "DB": { "Name": "test" }, "Platform": { "Origin": "ANDROID" } } ] }
            """;
        var services = new ServiceCollection()
            .AddSingleton<ISessionService, SessionService>()
            .AddSingleton<IConfigurationService>(new ConfigurationService(new MemoryStream(Encoding.UTF8.GetBytes(settings))))
            .AddSingleton<IRestService, RestService>()
            .AddSingleton<ITokenService, TokenService>()
            .AddSingleton(database ?? new Services.TempDatabase())
            .BuildServiceProvider();
        new App().Handler = new ServicesHandler(services);
        return services;
    }

    /// <summary>
    /// Only MauiContext matters here. The other members are inert, with no platform view and no-op
    /// updates and commands.
    /// </summary>
    private sealed class ServicesHandler(IServiceProvider services) : IElementHandler
    {
        /// <summary>
        /// Starts with a context over the test container, and SetMauiContext may replace it later.
        /// </summary>
        public IMauiContext MauiContext { get; private set; } = new MauiContext(services);
        public object PlatformView => null;
        public IElement VirtualView { get; private set; }
        public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;
        public void SetVirtualView(IElement view) => VirtualView = view;
        public void UpdateValue(string property) { }
        public void Invoke(string command, object args = null) { }
        public void DisconnectHandler() { }
    }
}

