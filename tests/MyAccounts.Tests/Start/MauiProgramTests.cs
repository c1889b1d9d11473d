using Android.OS;
using Android.Runtime;
using MesComptes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Hosting;
using TorviVex.Galrivo.App.MyAccounts;

namespace MyAccounts.Tests.Start;

public class MauiProgramTests
{
    /// <summary>Android's part of the start: the activity MAUI creates the App and its window in.</summary>
    sealed class StartActivity : MauiAppCompatActivity
    {
        public void Create() => OnCreate(null);
    }

    [Fact]
    public void MainApplication_builds_the_app_and_every_registered_service_resolves()
    {
        var builder = MauiApp.CreateBuilder();
        var before = builder.Services.Count;
        builder.RegisterAppServices();
        var registered = builder.Services.Skip(before).Select(d => d.ServiceType).Distinct().ToList();

        var application = new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer);
        application.OnCreate();
        new StartActivity().Create();

        Assert.All(registered, type => Assert.NotNull(application.Services.GetService(type)));
    }
}
