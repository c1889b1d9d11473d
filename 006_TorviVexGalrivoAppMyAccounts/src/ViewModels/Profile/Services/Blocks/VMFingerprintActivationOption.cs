/*
 * Backs the biometric activation switch on the security preferences screen. The constructor first
 * assigns Translations, then picks the heading and info texts and a page-tagging label from the
 * platform and the authenticationType argument, and finally reads the current activation state
 * from two services. The switch shows as on when either the stored credentials flag or the
 * biometric authentication service reports activation, and it starts enabled.
 */
using CommunityToolkit.Maui.Core.Extensions;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Views.Profile.Security;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Devices;
using Plugin.Fingerprint.Abstractions;
using System.Collections.Generic;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services.Blocks
{
    /// <summary>
    /// VMFingerprintActivationOption View Model
    /// </summary>
    public class VMFingerprintActivationOption : VMServiceOptionBase
    {
        #region Attribs

        private string mFingerprintActivationHeading;
        private string mFingerprintActivationInfo;
        private bool mFingerprintActivated;
        private bool mIsSwitchEnabled;

        #endregion

        #region Constructors

        public VMFingerprintActivationOption(INavigation navigation, Page page, Dictionary<string, string> translations, int authenticationType)
            : base(navigation, page, translations)
        {
            Translations = translations;
            // Runs after Translations is assigned because it reads from it.
            ChooseTranslationsAndSetTags(authenticationType);

            // Activation status
            FingerprintActivated = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().IsFingerprintActivated || App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().IsBiometricAuthenticationEnabled();
            IsSwitchEnabled = true;
        }
        #endregion


        #region Aux

        /// <summary>
        /// Android always uses the fingerprint texts and the Touch ID tag, whatever
        /// authenticationType is. On iOS the value is compared with the plugin's
        /// AuthenticationType: Fingerprint selects the Touch ID texts and Face selects the Face ID
        /// texts. On any other platform or iOS type, the heading and info stay unset and an empty
        /// tag is passed on.
        /// </summary>
        private void ChooseTranslationsAndSetTags(int authenticationType)
        {
            var passageTag = "";

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                FingerprintActivationHeading = Translations["SecurityPreferences_Label_FingerprintActivationHeading"];
                FingerprintActivationInfo = Translations["SecurityPreferences_Label_FingerprintIDActivationInfo"];
                passageTag = ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_TOUCH_ID;
            }

            else if (DeviceInfo.Platform == DevicePlatform.iOS)
            {
                // authenticationType arrives as an int, so the enum is cast for the comparison;
                // for example, a caller passing (int)AuthenticationType.Face lands in the next
                // branch.
                if (authenticationType == (int)AuthenticationType.Fingerprint)
                {
                    FingerprintActivationHeading = Translations["SecurityPreferences_Label_TouchIDActivationHeading"];
                    FingerprintActivationInfo = Translations["SecurityPreferences_Label_TouchIDActivationInfo"];
                    passageTag = ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_TOUCH_ID;
                }
                else if (authenticationType == (int)AuthenticationType.Face)
                {
                    FingerprintActivationHeading = Translations["SecurityPreferences_Label_FaceIDActivationHeading"];
                    FingerprintActivationInfo = Translations["SecurityPreferences_Label_FaceIDActivationInfo"];
                    passageTag = ATInternetTags.MON_PROFIL_CONNEXION_SECURITE_FACE_ID;
                }
            }

            // Called on every path, with an empty passageTag when no branch matched.
            SetPageTagging(passageTag, "1");
        }

        #endregion

        #region Properties

        public string FingerprintActivationHeading
        {
            get => mFingerprintActivationHeading;
            set => SetProperty(ref mFingerprintActivationHeading, value);
        }

        public string FingerprintActivationInfo
        {
            get => mFingerprintActivationInfo;
            set => SetProperty(ref mFingerprintActivationInfo, value);
        }

        public bool FingerprintActivated
        {
            get => mFingerprintActivated;
            set => SetProperty(ref mFingerprintActivated, value);
        }

        /// <summary>
        /// Bound to whether the switch accepts input; set to true in the constructor and not
        /// changed here.
        /// </summary>
        public bool IsSwitchEnabled
        {
            get => mIsSwitchEnabled;
            set => SetProperty(ref mIsSwitchEnabled, value);
        }

        #endregion
    }
}
