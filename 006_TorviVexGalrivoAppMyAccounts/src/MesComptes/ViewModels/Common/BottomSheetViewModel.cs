/*
 * Base for bottom-sheet view models that keeps the navigation given at construction and offers a
 * helper for sending a page view tag.
 */
using TorviVex.Galrivo.App.MyAccounts;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;

namespace MesComptes.ViewModels.Common;

public class BottomSheetViewModel : BaseViewModel
{
    public BottomSheetViewModel(INavigation navigation)
    {
        Init(navigation);
    }

    private void Init(INavigation navigation)
    {
        Navigation = navigation;
    }
    
    public INavigation Navigation {get; private set;}
    
    protected void SetPageTagging(string tag, params string[] args)
    {
        // The tracker is resolved from the app's MAUI service container on every call, and the tag
        // and arguments are passed on unchanged.
        App.CurrentApp.Handler.MauiContext.Services.GetService<IATInternetTracker>().SendViewTag(tag, args);
    }
    
}
