/*
 * Sends a process aborted event for an unfinished process stored by the credentials service. It
 * runs only when that service reports an active process. The stored dropout date is then compared
 * with a limit in days read from the registry. An older record is discarded; a newer one is turned
 * into application forms and posted as an event. The stored process is removed after an expired
 * check or a successful post, and it stays in place when the post fails. The dropout list, user
 * identifiers and date must already be held by the credentials service before this runs.
 */
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Model.Events;
using Microsoft.Extensions.DependencyInjection;
using System;
using TorviVex.Galrivo.App.MyAccounts.Web.Registry;
using System.Globalization;
namespace TorviVex.Galrivo.App.MyAccounts.Helpers;

public static class DropoutHelper
{
    public static async Task CheckAndSendDropout()
    {
        if (App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().HasActiveProcess)
        {
            Model.Web.Registry.GetRegistryValueRequest request;
            request = new Model.Web.Registry.GetRegistryValueRequest { Key = "ProcessAbortedEvent_Mobile_Timeout" };
            Model.Web.Registry.GetRegistryStringValueResponse registryResponse = await App.CurrentApp.Handler.MauiContext.Services.GetService<IRegistryService>().GetString(request);
            // The limit is in days and falls back to 3 when the registry value is missing or not
            // an integer: "5" gives 5, and "abc" gives 3.
            int timeout = 3;
            if (!int.TryParse(registryResponse.Value, out timeout))
            {
                timeout = 3;
            }
            String last = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().DropoutDate;
            if (!String.IsNullOrEmpty(last))
            {
                // The stored date is parsed with the current culture's rules, so it must be
                // written in a format that this culture can read back.
                TimeSpan difference = DateTime.Now.Subtract(Convert.ToDateTime(last));


                // Abs makes a future date count the same as a past one; with a limit of 3, a
                // record 4 days old is dropped and nothing is sent.
                if (Math.Abs(difference.TotalDays) > timeout)
                {
                    App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().RemoveDropOutProcess("");
                }
                else
                {
                    //create dropoutlist
                    string[] dropOutList = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().DropoutList.Split('&');
                    // The list is expected to end with '&', which leaves an empty last part, so
                    // "VPLUS|120.5&GMP|0&" splits into three parts and yields two forms.
                    ApplicationForm[] applicationForms = new ApplicationForm[dropOutList.Length - 1];
                    int j = 0;
                    // j counts the entries processed and indexes the form written for each one.
                    foreach (string item in dropOutList)
                    {
                        // The first blank part ends the loop, so any entries after it are not
                        // sent.
                        if (string.IsNullOrWhiteSpace(item))
                        {
                            break;
                        }
                        // Each entry has the form "document|amount": the part before '|' selects
                        // the form, and the part after supplies the amount.
                        String document = item.Split('|')[0];
                        String Actual_amount = item.Split('|')[1];
                        switch (document)
                        {
                            // VPLUS carries the available amount and the business transaction code
                            // VIR01.
                            case "VPLUS":
                                AdditionalContextInformations[] additionalInfo = new AdditionalContextInformations[1];
                                additionalInfo[0] = new AdditionalContextInformations { Label = "Montant disponible virement plus", Name = "V+", Type = "double", Value = Actual_amount };
                                applicationForms[j] = new ApplicationForm
                                {
                                    Name = document,
                                    State = "NOT_FINALIZED",
                                    TypeCode = "PAYMENT_TRANSACTION",
                                    PaymentTransaction = new PaymentTransaction { BusinessTransactionCode = "VIR01" },
                                    AdditionalContextInformations = additionalInfo
                                };
                                break;
                            // GMP sends the name alone, with no amount and no transaction code.
                            case "GMP":
                                applicationForms[j] = new ApplicationForm
                                {
                                    Name = document,
                                    State = "NOT_FINALIZED",
                                    TypeCode = "PAYMENT_TRANSACTION",
                                };
                                break;
                            // All three TDI variants are sent under the form name "TDI".
                            case "TDIOFFER":
                                AdditionalContextInformations[] tdioffer = new AdditionalContextInformations[1];
                                tdioffer[0] = new AdditionalContextInformations { Label = "Montant disponible après TDI maximum", Name = "MtDispoApresTDIMax", Type = "double", Value = Actual_amount };
                                applicationForms[j] = new ApplicationForm
                                {
                                    Name = "TDI",
                                    State = "NOT_FINALIZED",
                                    TypeCode = "PAYMENT_TRANSACTION",
                                    AdditionalContextInformations = tdioffer
                                };
                                break;
                            case "TDIDecrease":
                                AdditionalContextInformations[] tdioffer1 = new AdditionalContextInformations[2];
                                // For TDIDecrease the amount holds two values separated by ';', so
                                // "250.0;100" gives 250.0 as the available amount and 100 as the
                                // maximum transfer.
                                tdioffer1[0] = new AdditionalContextInformations { Label = "Montant disponible après TDI maximum", Name = "MtDispoApresTDIMax", Type = "double", Value = Actual_amount.Split(';')[0] };
                                tdioffer1[1] = new AdditionalContextInformations { Label = "Montant maximum transférable de V+ vers PCM", Name = "MtMaxVplusVersPcm", Type = "int", Value = Actual_amount.Split(';')[1] };
                                applicationForms[j] = new ApplicationForm
                                {
                                    Name = "TDI",
                                    State = "NOT_FINALIZED",
                                    TypeCode = "PAYMENT_TRANSACTION",
                                    AdditionalContextInformations = tdioffer1
                                };
                                break;
                            case "TDIIncrease":
                                AdditionalContextInformations[] tdioffer2 = new AdditionalContextInformations[2];
                                // TDIIncrease uses the same two-value amount, but its second value
                                // names the transfer in the opposite direction.
                                tdioffer2[0] = new AdditionalContextInformations { Label = "Montant disponible après TDI maximum", Name = "MtDispoApresTDIMax", Type = "double", Value = Actual_amount.Split(';')[0] };
                                tdioffer2[1] = new AdditionalContextInformations { Label = "Montant maximum transférable de PCM vers V+", Name = "MtMaxPcmVersVplus", Type = "int", Value = Actual_amount.Split(';')[1] };
                                applicationForms[j] = new ApplicationForm
                                {
                                    Name = "TDI",
                                    State = "NOT_FINALIZED",
                                    TypeCode = "PAYMENT_TRANSACTION",
                                    AdditionalContextInformations = tdioffer2
                                };
                                break;
                            // AA ignores the amount and sends the transaction code SA010.
                            case "AA":
                                applicationForms[j] = new ApplicationForm
                                {
                                    Name = document,
                                    State = "NOT_FINALIZED",
                                    TypeCode = "PAYMENT_TRANSACTION",
                                    PaymentTransaction = new PaymentTransaction { BusinessTransactionCode = "SA010" }
                                };
                                break;
                            // TCC sends the amount as the purchase total, with the transaction
                            // code SA004.
                            case "TCC":
                                AdditionalContextInformations[] additionalInfo1 = new AdditionalContextInformations[1];
                                additionalInfo1[0] = new AdditionalContextInformations { Label = "Montant des achats", Name = "MtAchats", Type = "double", Value = Actual_amount };
                                applicationForms[j] = new ApplicationForm
                                {
                                    Name = document,
                                    State = "NOT_FINALIZED",
                                    TypeCode = "PAYMENT_TRANSACTION",
                                    PaymentTransaction = new PaymentTransaction { BusinessTransactionCode = "SA004" },
                                    AdditionalContextInformations = additionalInfo1
                                };
                                break;
                            // An unrecognised code leaves its slot null while j still advances, so
                            // each form keeps the position of its entry in the list.
                            default:
                                break;
                        }
                        j++;
                    }
                    //send process aborted event
                    DateTime time = DateTime.UtcNow;
                    // The time is in UTC, so the K specifier writes "Z", and the invariant culture
                    // fixes the separators.
                    string generationTime = time.ToString("yyyy-MM-dd'T'HH:mm:ss.fffK", CultureInfo.InvariantCulture);
                    var process_abort = new TorviVex.Galrivo.App.MyAccounts.Model.Web.Events.PostProcessAbortedEventRequest
                    {
                        GenerationDateTime = generationTime,
                        PersonId = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().DropoutUserId,
                        UserType = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().DropoutUserType,
                        DigitalExternalId = App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().DropoutUserDigitalID,
                        ApplicationForms = applicationForms,
                        DropOutReason = "CLOSE"
                    };
                    Model.Web.Events.PostProcessAbortedEventResponse temp_abort = await App.CurrentApp.Handler.MauiContext.Services.GetService<Web.Events.IEventsService>().PostProcessAbortedEvent(process_abort);
                    // Only a response whose header reports success clears the stored process; a
                    // null response or a null header leaves it for a later call.
                    if (temp_abort != null && temp_abort.Header is not null && temp_abort.Header.IsSuccess is true)
                    {
                        App.CurrentApp.Handler.MauiContext.Services.GetService<Services.Data.ICredentialsService>().RemoveDropOutProcess("");
                    }
                }
            }
        }
    }
}
