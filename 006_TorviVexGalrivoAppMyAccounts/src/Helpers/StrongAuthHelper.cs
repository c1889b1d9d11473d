using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Security;
using TorviVex.Galrivo.App.MyAccounts.Model.Security.StrongAuthentication;
using TorviVex.Galrivo.App.MyAccounts.Model.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using TorviVex.Galrivo.App.MyAccounts.Services.Security;
using TorviVex.Galrivo.App.MyAccounts.Services.Security.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.Web.Security;
using TorviVex.Galrivo.App.MyAccounts.Views.Common;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Accordlibre;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.Email;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Authentication;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Enrollment;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.OTP;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Pedagogic;
using TorviVex.Galrivo.App.MyAccounts.Views.Login.StrongAuthentication.Unenrollment;
using TorviVex.Galrivo.App.MyAccounts.Views.Shared.Spinners;
using Android.Gms.Extensions;
using Firebase.Messaging;
using Mopups.Pages;
using Mopups.Services;
using Newtonsoft.Json;

using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.DependencyInjection;
using Exception = System.Exception;

namespace TorviVex.Galrivo.App.MyAccounts.Helpers
{
    public static class StrongAuthHelper
    {
        public static bool IsStrongAuthBackClicked { get; set; }
        public static async Task<RiskEvaluationResponse> RiskEvalAsync()
        {
            IStrongAuthenticatonService mSAService = App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>();
            ICredentialsService mCredService = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>();
            string devicedna = GetDeviceDNA();
            object? deviceProxyId = JsonConvert.DeserializeObject<object>(devicedna);
            string fcmToken = "";
#if ANDROID

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                fcmToken = (await FirebaseMessaging.Instance.GetToken().AsAsync<Java.Lang.String>()).ToString();
            }
#endif
            string? username = mCredService.UserName != null ? mCredService.UserName : "";
            string? placesEnrolled = mCredService.Ino != null ? mCredService.Ino : "";
            string? deviceEnrolled = mCredService.DeviceIdGalrivo != null ? mCredService.DeviceIdGalrivo : "";
            RiskEvaluationResponse riskResponse = await mSAService.RiskEvaluationAsync(new RiskEvaluationRequest
            { Username = username, DeviceProxyId = deviceProxyId, IsAppEnrolled = IsAppEnrolled(), IsEnrolling = false, EnrolledWebAccount = placesEnrolled, DeviceIdGalrivo = deviceEnrolled, FCMToken = fcmToken });
            return riskResponse;
        }

        public static async Task<InitiateAuthenticationResponse?> InitStrongAuthAsync(string mUsername, bool IsEnrolling = false)
        {
            string devicedna = GetDeviceDNA();
            IStrongAuthenticatonService mSAService = App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>();
            object? deviceProxyId = JsonConvert.DeserializeObject<object>(devicedna);

            string fcmToken = "";

            if (DeviceInfo.Platform == DevicePlatform.Android)
            {
                fcmToken = (await FirebaseMessaging.Instance.GetToken().AsAsync<Java.Lang.String>()).ToString();
            }


            InitiateAuthenticationResponse? response = await mSAService
                                                            .InitiateAuthenticationAsync(
                                                                new InitiateAuthenticationRequest()
                                                                {
                                                                    Username = mUsername,
                                                                    DeviceProxyId = deviceProxyId,
                                                                    IsAppEnrolled = IsAppEnrolled(),
                                                                    IsEnrolling =  IsEnrolling ,
                                                                    EnrolledWebAccount =  App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().Ino ?? "" ,
                                                                    DeviceIdGalrivo = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().DeviceIdGalrivo ?? "",
                                                                    FCMToken = fcmToken
                                                                });

            if (response?.Header != null && response.Header.IsSuccess)
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = response.Flow;
            }

            return response;
        }

        public static async Task<GetTokenResponse?> StrongAuthLoginAsync(INavigation navigation, Flow flow, string password,string identifier)
        {
            IStrongAuthenticatonService mSAService = App.CurrentApp.Handler.MauiContext.Services.GetService<IStrongAuthenticatonService>();
            CompleteAuthenticationResponse? response = await mSAService.CompleteAutheneticationAsync(new CompleteAuthenticationRequest()
            {
                Value = password,
                Flow = flow,
                StepType = flow?.Steps?.FirstOrDefault(s => s?.Status == "TODO" && s?.Action == "complete")?.Type,
                Username = identifier

            });
            if (response != null)
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().IdentifierUsedForLogin = identifier;

                if (response.TokenResponse != null)
                {
                    return response.TokenResponse;
                }
                else if (response.Header.IsSuccess)
                {
                    App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow = response.Flow;
                    await GoToNextStep(navigation);
                }
            }

            return null;
        }

        public static async Task GoToNextStep(INavigation navigation, bool isComingFromLogin = false, string comingFromNumScreen = "")
        {
            Step? stepTodo = GetNextStep();

            dynamic extraData = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow.ExtraData;

            if (stepTodo?.Type == "SCA_UNENROLL")
            {
                await navigation.PushAsync(new DeviceUnenrollmentAreYouSure());
            }
            else if (stepTodo?.Type == "PHONE_VALIDATION")
            {
                await navigation.PushAsync(new SecureOperationsProposal());
            }
            else if (stepTodo?.Type == "PHONE_OTP")
            {
                var maskedPhone = "";
                if (extraData != null && extraData.Length != 0)
                {
                    maskedPhone = extraData[0].masked_phone;
                }
                await navigation.PushAsync(new Spinner("SpinnerCodeSMS", 3, new EnterOTPCode(), maskedPhone));
            }
            else if (stepTodo?.Type == "SCA_ENROLL")
            {
                await navigation.PushAsync(new ChoosePIN());
            }
            else if (stepTodo?.Type == "SCA_INAPP")
            {
                string GalrivoTransactionId = "";
                string caTransactionId = "";
                if (extraData != null && extraData.Length != 0)
                {
                    GalrivoTransactionId = extraData[0].x_ca_tnxid;
                }

                PendingOperationDetails? pendingOperation;
                int attempts = 0;
                do
                {
                    if (attempts++ > 0)
                    {
                        await Task.Delay(250);
                    }
                    pendingOperation = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().GetTransaction();
                    if (pendingOperation is { IsSuccess: true })
                    {
                        Analytics.TrackEvent("StrongAuthHelper", new Dictionary<string, string> { {"GalrivoTransactionId", GalrivoTransactionId },{ "transaction", pendingOperation.ToString()}, { "TransactionMessage", !String.IsNullOrWhiteSpace(pendingOperation?.TransactionMessage) ? pendingOperation?.TransactionMessage: "Transaction Message is null" } });
                        caTransactionId = StringOperations.ParseTransactionId(pendingOperation.TransactionMessage);
                    }
                    else
                    {
                        pendingOperation = await App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().GetTransaction();
                    }
                } while (caTransactionId != GalrivoTransactionId && pendingOperation.IsSuccess && attempts < 10);


                if (caTransactionId == GalrivoTransactionId)
                {
                    await navigation.PushAsync(new AuthenticateWithPIN(GalrivoTransactionId, pendingOperation.TransactionMessage, false, comingFromNumScreen, isComingFromLogin));
                }
                else
                {
                    string errorMsg = App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetTranslation("GenericError", "GenericError_Label_NotCompletedForSafety");
                    await navigation.PushAsync(new GenericError(new Command(async () => { await navigation.PopToRootAsync(); }), errorMsg, ""));
                }
            }
            else if ((stepTodo?.Type == "EMAIL_PASSWORD" || stepTodo?.Type == "IAD_ACCESS_CODE") && isComingFromLogin)
            {
                App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().CurrentUser = null;
                var username = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().UserName;
                if (username != null && username.Contains("@"))
                {
                    await navigation.PushAsync(new Views.Login.Email.Email(username, false));
                }
                else
                {
                    await navigation.PushAsync(new Accordlibre(username, false));
                }
            }
            else
            {
                var genericErrorTranslations = await App.CurrentApp.Handler.MauiContext.Services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("GenericError");
                await navigation.PushAsync(new GenericError(new Command(async () => { await navigation.PopToRootAsync(); }), "", genericErrorTranslations["GenericError_Title"]));
            }
        }

        private static bool IsAppEnrolled()
        {
            var unEnrollmentRequested = App.CurrentApp.Handler.MauiContext.Services.GetService<ICredentialsService>().IsUnenrollmentRequested;
            var hasDefinedPin = App.CurrentApp.Handler.MauiContext.Services.GetService<ICAAuthentication>().IsPinSetUp();
            if (!unEnrollmentRequested && hasDefinedPin)
            {
                return true;
            }

            return false;
        }

        private static Step? GetNextStep()
        {
            Flow? flow = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().Flow;
            Step? stepTodo = flow.Steps.FirstOrDefault(s => s.Status != "DONE");
            int index = flow.Steps.IndexOf(stepTodo);

            if (index + 1 < flow.Steps.Count)
            {
                if (stepTodo?.Status == "OPTIONAL" && stepTodo?.Type == "PHONE_VALIDATION" && flow.Steps.ElementAt(index + 1)?.Action == "COMPLETE" || flow.Steps.ElementAt(index + 1)?.Status == "DONE")
                {
                    return flow.Steps.FirstOrDefault(s => s.Status != "DONE" && s.Type != "PHONE_VALIDATION");
                }
            }

            return stepTodo;
        }
        private static string GetDeviceDNA()
        {
            var deviceDna = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().DeviceDNA;

            if (App.CurrentApp.Handler.MauiContext.Services.GetService<ICollectDeviceDNA>().IsDeviceDNALibrarySupported())
            {
                for (int i = 0; string.IsNullOrEmpty(deviceDna) && i < 3; i++)
                {
                    System.Threading.Thread.Sleep(250);
                    deviceDna = App.CurrentApp.Handler.MauiContext.Services.GetService<ISessionService>().DeviceDNA ?? "";
                }

            }

            return deviceDna;
        }
    }
}
