using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.Accordlibre.ForgotAccessCode
{
    /// <summary>
    /// VMModel for the AccessCodeReeditionMedia class
    /// </summary>
    public class VMAccessCodeReeditionMedia : BaseViewModel
    {
        /// <summary>
        /// Backing field for IsModeSelected property
        /// </summary>
        private bool mIsModeSelected;

        /// <summary>
        /// Backing field for Image property
        /// </summary>
        private string mImage;

        /// <summary>
        /// Backing field for IsLastItem property
        /// </summary>
        private bool mIsLastItem;

        /// <summary>
        /// Backing field for MediaCaptionFont property
        /// </summary>
        private FontAttributes mMediaCaptionFont;

        /// <summary>
        /// VMAccessCodeReeditionMedia constructor
        /// </summary>
        /// <param name="accessCodeReeditionMedia"></param>
        public VMAccessCodeReeditionMedia(AccessCodeReeditionMedia accessCodeReeditionMedia)
        {
            // Only the type code and masked value are copied. Image and MediaCaptionFont stay
            // unset until IsModeSelected is first assigned, and MediaCaption is left for the
            // caller.
            MediaTypeCode = accessCodeReeditionMedia.MediaTypeCode;
            MaskedValue = accessCodeReeditionMedia.MaskedValue;
        }

        /// <summary>
        /// Gets or sets MediaTypeCode
        /// </summary>
        public string MediaTypeCode { get; set; }

        /// <summary>
        /// Gets or sets MediaCaption
        /// </summary>
        public string MediaCaption { get; set; }

        /// <summary>
        /// Gets or sets MaskedValue
        /// </summary>
        public string MaskedValue { get; set; }

        /// <summary>
        /// Gets the image of the access code reedition media type (mail, password, sms, voice)
        /// </summary>
        public string Image
        {
            get => mImage;
            set => SetProperty(ref mImage, value);
        }

        /// <summary>
        /// Gets the font of the access code reedition media type (mail, password, sms, voice)
        /// </summary>
        public FontAttributes MediaCaptionFont
        {
            get => mMediaCaptionFont;
            set => SetProperty(ref mMediaCaptionFont, value);
        }

        /// <summary>
        /// Gets or sets IsModeSelected
        /// </summary>
        public bool IsModeSelected
        {
            get => mIsModeSelected;
            set
            {
                // The image name comes from MediaTypeCode with underscores removed and lowercased.
                // For example, "AB_C" gives "picto_grn_abc" when selected and "picto_gry_abc"
                // otherwise. A null MediaTypeCode would throw here.
                if (value)
                {
                    Image = "picto_grn_" + MediaTypeCode.Replace("_", "").ToLower();
                    MediaCaptionFont = FontAttributes.Bold;
                }
                else
                {
                    Image = "picto_gry_" + MediaTypeCode.Replace("_", "").ToLower();
                    MediaCaptionFont = FontAttributes.None;
                }

                // Image and font are updated before the flag, so bindings see them already changed
                // when IsModeSelected is raised. They are reassigned even when the value has not
                // changed.
                SetProperty(ref mIsModeSelected, value);
            }
        }

        /// <summary>
        /// Gets or sets IsLastItem
        /// </summary>
        public bool IsLastItem
        {
            get => mIsLastItem;
            set => SetProperty(ref mIsLastItem, value);
        }
    }
}
