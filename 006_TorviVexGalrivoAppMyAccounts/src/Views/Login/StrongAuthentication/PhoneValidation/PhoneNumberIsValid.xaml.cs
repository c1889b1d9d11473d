/*
 * Shows a confirmation page after phone number validation. The constructor builds a title bar with
 * a back button, a translated title and an olive colour, then binds a VMPhoneNumberIsValid view
 * model that gets the navigation, the page itself and that title bar. OnAppearing attaches a
 * status bar behaviour that makes the bar olive with light content. OnDisappearing sets that
 * behaviour's colour to white and detaches it, so it expects OnAppearing to have run first.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Behaviors;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.PhoneValidation;
using Microsoft.Extensions.DependencyInjection;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.PhoneValidation;

public partial class PhoneNumberIsValid : ContentPage
{
	#region | Private fields |

    private StatusBarBehavior? mStatusBarBehavior;

    #endregion | Private fields |

    #region | ctor |

    public PhoneNumberIsValid()
	{
		InitializeComponent();

        var lTitleBarDTO = new PageViewModel.TitleBarDTO()
        {
            HasBackButton = true,
            HasCloseButton = false,
            PageTranslation = App.CurrentApp!.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("PhoneNumberIsValid", "PhoneNumberIsValid_Title"),
            TitleBarColour = (Color)Application.Current.Resources["brightOlive"]
        };

        #region | Bg image |

        // Only tablets get the session's background image; other idioms keep the page's default
        // background.
        if (DeviceInfo.Idiom == DeviceIdiom.Tablet)
        {
            BackgroundImageSource = App.CurrentApp?.Handler.MauiContext.Services.GetService<ISessionService>().Settings.BackgroundImageSource;
        }

        #endregion | Bg image |

        BindingContext = new VMPhoneNumberIsValid(Navigation, this, lTitleBarDTO);
    }

	#endregion | ctor | 

    #region | Events | 

    protected override void OnAppearing()
    {
        // Each appearance creates a new behaviour, and the field keeps only the latest one for
        // OnDisappearing.
        mStatusBarBehavior = new StatusBarBehavior
        {
            StatusBarColor = (Color)Application.Current.Resources["brightOlive"],
            StatusBarStyle = StatusBarStyle.LightContent
        };
        Behaviors.Add(mStatusBarBehavior);
    }

    protected override void OnDisappearing()
    {
        // The colour is switched to white while the behaviour is still attached, before it is
        // removed.
        mStatusBarBehavior.StatusBarColor = (Color)Application.Current.Resources["white"];
        if (Behaviors.Contains(mStatusBarBehavior))
        {
            Behaviors.Remove(mStatusBarBehavior);
        }
        base.OnDisappearing();
    }

    #endregion | Events |
}
