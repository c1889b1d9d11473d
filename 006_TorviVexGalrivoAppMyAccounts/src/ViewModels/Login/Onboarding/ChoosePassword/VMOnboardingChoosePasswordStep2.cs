/*
 * View model for the second password step of onboarding: it holds a password and its confirmation,
 * turns the continue button on once both are non-empty, and on validation sends the email and
 * password to the token service's Merge call. Each time the page appears, it loads the page and
 * global translations and then rebuilds the two entry-field view models. Typing in those fields
 * flows back through their EntryChangedCommand into Password and ConfirmPassword. The setters of
 * those two properties recompute IsContinueEnabled and ContinueButtonColour. A successful merge
 * pushes a success page; a failure goes to the shared response handler.
 */
using System;
using System.Collections.Generic;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Views;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views.Login;
using TorviVex.Galrivo.App.MyAccounts.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Onboarding.ChoosePassword
{
    public class VMOnboardingChoosePasswordStep2 : PageViewModel
    {
        INavigation mNavigation;

        private string mEmail;

        /// <summary>
        /// Both dictionaries stay null until the first Appearing handler has finished, so any
        /// lookup made before then fails.
        /// </summary>
        Dictionary<string, string> mTranslations;
        Dictionary<string, string> mGlobalTranslations;

        string mPassword;
        string mConfirmPassword;
        bool mIsContinueEnabled;
        Color mContinueButtonColour;

        VMCustomEntryFieldV2 mVMPasswordFieldEntry;
        VMCustomEntryFieldV2 mVMPasswordConfirmFieldEntry;

        public VMOnboardingChoosePasswordStep2(INavigation navigation, Page page, string email, string password, TitleBarDTO titleBarInfo) : base(navigation, page, titleBarInfo)
        {
            mNavigation = navigation;
            Password = password;
            mEmail = email;

            ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];

            SetEventHandlers();
            SetCommands();
        }

        private void SetCommands()
        {
            ValidateCommand = new Command(async () =>
            {
                await ExecuteValidateAsync();
            });
        }

        private void SetTags()
        {
            Analytics.TrackEvent(GetType().FullName);
        }

        private void SetEventHandlers()
        {
            // This handler runs on every Appearing, not only the first. Coming back to the page
            // reloads the translations and replaces both entry view models, which are seeded from
            // the current Password and ConfirmPassword so that typed values survive.
            Page.Appearing += async (sender, e) =>
            {
                await OnAppearingAsync();
            };
        }

        private async Task OnAppearingAsync()
        {
            await LoadTranslationsAsync();
        }

        private async Task ExecuteValidateAsync()
        {
            // The command itself is always executable; this flag is the only gate, and it is true
            // only while both fields are non-empty.
            if (IsContinueEnabled)
            {
                // This is an ordinal, case-sensitive string comparison, so "Abc" and "abc" count
                // as a mismatch and open the popup.
                if (Password == ConfirmPassword)
                {
                    await ShowLoaderAsync();

                    var lMergeResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITokenService>().Merge(new MergeRequest()
                    {
                        Email = mEmail, Password = Password
                    });

                    await HideLoaderAsync();

                    // On success the email and the key "OnboardingEmailSent" are handed to the
                    // generic success page.
                    if (lMergeResponse.Header.IsSuccess)
                    {
                        await mNavigation.PushAsync(new GenericSuccess(mEmail, "OnboardingEmailSent"));
                    }
                    else
                    {
                        // The two empty strings are passed through to the shared handler, and the
                        // command it receives pops the navigation stack back to its root.
                        await ResponseHelper.ProcessUnsuccessfulIsaacResponseAsync(lMergeResponse, mNavigation, "", "", new Command(async () =>
                            {
                                await mNavigation.PopToRootAsync();
                            }));
                    }
                }
                else
                {
                    // This needs both translation dictionaries to be loaded and to hold these
                    // three keys; otherwise the indexers throw.
                    await App.CurrentApp.Handler.MauiContext.Services.GetService<INativePages>().ConfirmDialogPopup(Navigation, new VMConfirmDialog(Translations["OnboardingChoosePasswordStep2_PasswordMismatchPopup_Label_PopupTitle"], Translations["OnboardingChoosePasswordStep2_PasswordMismatchPopup_Label_Information"], GlobalTranslations["OKButton"]));
                }
            }
        }

        private async Task LoadTranslationsAsync()
        {
            // The page-specific dictionary is fetched first and the "Global" one after it, each
            // through its own service lookup.
            Translations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("OnboardingChoosePasswordStep2");
            GlobalTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("Global");

            // The Title lookups below read the Translations dictionary just assigned, so it must
            // contain both placeholder keys.
            VMPasswordFieldEntry = new VMCustomEntryFieldV2()
            {
                Text = Password,
                Title = Translations["OnboardingChoosePasswordStep2_Placeholder_Password"],
                LineType = TorviVex.Galrivo.App.MyAccounts.Controls.BorderStyle.Solid,
                ShowButton = false,
                EntryChangedCommand = new Command(() =>
                {
                    UpdatePassword();
                }),
                IsEnabled = true,
                IsPasswordToggle = true,
                IsPassword = true
            };

            VMPasswordConfirmFieldEntry = new VMCustomEntryFieldV2()
            {
                Text = ConfirmPassword,
                Title = Translations["OnboardingChoosePasswordStep2_Placeholder_ConfirmPassword"],
                LineType = TorviVex.Galrivo.App.MyAccounts.Controls.BorderStyle.Solid,
                ShowButton = false,
                EntryChangedCommand = new Command(() =>
                {
                    UpdateConfirmPassword();
                }),
                IsEnabled = true,
                IsPasswordToggle = true,
                IsPassword = true
            };
        }

        public void UpdatePassword()
        {
            // A missing entry or null text becomes "", which the Password setter treats as empty
            // and which keeps continue disabled.
            Password = VMPasswordFieldEntry?.Text ?? "";
        }

        public void UpdateConfirmPassword()
        {
            ConfirmPassword = VMPasswordConfirmFieldEntry?.Text ?? "";
        }

        public Dictionary<string, string> Translations
        {
            get => mTranslations;
            set => SetProperty(ref mTranslations, value);
        }

        public Dictionary<string, string> GlobalTranslations
        {
            get => mGlobalTranslations;
            set => SetProperty(ref mGlobalTranslations, value);
        }

        public string Password
        {
            get => mPassword;
            set
            {
                SetProperty(ref mPassword, value);
                // The ConfirmPassword setter applies the same check, so the order of typing does
                // not matter. For example, Password "abc" with ConfirmPassword "" gives
                // pinkishGrey and disabled; once ConfirmPassword is "x", both are non-empty and
                // the button becomes brightOlive and enabled.
                if (!String.IsNullOrEmpty(value) && !String.IsNullOrEmpty(ConfirmPassword))
                {
                    ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
                    IsContinueEnabled = true;
                }
                else
                {
                    ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                    IsContinueEnabled = false;
                }
            }
        }

        public string ConfirmPassword
        {
            get => mConfirmPassword;
            set
            {
                SetProperty(ref mConfirmPassword, value);
                // This mirrors the Password setter: it checks the new confirmation value together
                // with the stored Password.
                if (!String.IsNullOrEmpty(value) && !String.IsNullOrEmpty(Password))
                {
                    ContinueButtonColour = (Color)Application.Current.Resources["brightOlive"];
                    IsContinueEnabled = true;
                }
                else
                {
                    ContinueButtonColour = (Color)Application.Current.Resources["pinkishGrey"];
                    IsContinueEnabled = false;
                }
            }
        }

        public bool IsContinueEnabled
        {
            get => mIsContinueEnabled;
            set => SetProperty(ref mIsContinueEnabled, value);
        }

        public Color ContinueButtonColour
        {
            get => mContinueButtonColour;
            set => SetProperty(ref mContinueButtonColour, value);
        }

        public VMCustomEntryFieldV2 VMPasswordFieldEntry
        {
            get => mVMPasswordFieldEntry;
            set => SetProperty(ref mVMPasswordFieldEntry, value);
        }

        public VMCustomEntryFieldV2 VMPasswordConfirmFieldEntry
        {
            get => mVMPasswordConfirmFieldEntry;
            set => SetProperty(ref mVMPasswordConfirmFieldEntry, value);
        }

        /// <summary>
        /// This is set once by SetCommands in the constructor; it runs ExecuteValidateAsync, which
        /// does nothing unless IsContinueEnabled is true.
        /// </summary>
        public System.Windows.Input.ICommand ValidateCommand { get; set; }
    }
}
