/*
 * Builds the display state of a loan's account information panel from a contract and its
 * depreciable account. It chooses between an unavailable notice, a P.P. layout and a V.N.F. layout
 * by the account's success flag and the isVNF argument, with further variations for the type codes
 * PP, REA, RCP and FinMag. The constructor fills plain auto-properties from translation
 * dictionaries and the account's installments, formats money in fr-FR culture and dates as
 * dd/MM/yyyy, and sizes a two-part progress bar. Order inside the constructor matters, because the
 * REA block reads the credit dates and installment amount computed before it. The two installment
 * plan commands and the info popup later use the navigation and account stored near the end of the
 * constructor to push a PDF page or show a popup.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.ContractInformationFrame;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.Popups;
using TorviVex.Galrivo.App.MyAccounts.Views;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Storage;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Shared.TitleBar;
using TorviVex.Galrivo.App.MyAccounts.Views.Account.InstallmentPlan;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo
{
    /// <summary>
    /// View model whose properties are set once in the constructor; being plain auto-properties
    /// they raise no change notifications of their own, so the view shows the values as built.
    /// </summary>
    public class VMLoan : VMAccountInfoBase
    {
        /// <summary>
        /// Navigation
        /// </summary>
        INavigation mNavigation;

        /// <summary>
        /// DepriciableAccount
        /// </summary>
        DepriciableAccount mAccount;

        /// <summary>
        /// Contract
        /// </summary>
        Contract mContract;

        /// <summary>
        /// Contract type
        /// </summary>
        string mType;

        /// <summary>
        /// Loan VM
        /// </summary>
        /// <param name="navigation"></param>
        /// <param name="translations"></param>
        /// <param name="contract">One-off account object</param>
        /// <param name="account"></param>
        /// <param name="isVNF">V.N.F. or FinMag card</param>
        public VMLoan(INavigation navigation, Dictionary<string, string> translations, Contract contract, DepriciableAccount account, bool isVNF = false) : base(translations, contract.CurrencySymbol)
        {
            // The contract's type code selects translation keys below, for example "PP" gives
            // "AccountDetail_PP_Label_AmountBorrowed", and also picks which installment is shown.
            mType = contract.TypeCode;
            mContract = contract;
            IsVNF = isVNF;

            // A failed account load keeps only the unavailable title and subtitle; the early
            // return skips every later assignment, so the navigation, the account and both plan
            // commands are not set on this path.
            IsUnavailable = !account.IsSuccess;

            #region common

            if (IsUnavailable)
            {
                // These use the dictionary indexer, which throws KeyNotFoundException for a
                // missing key, unlike the FirstOrDefault lookups further down that yield null.
                TitleLabel = translations["AccountDetail_PP_InfoPopup_Title"];
                TitleSubtitle = translations["AccountDetail_Label_Unavailable_Block_Text"];
                return;
            }

            // Today's date is written in the current culture and parsed back; on success Date
            // becomes a space followed by dd/MM/yyyy, the space letting it follow the "as at"
            // label directly. If neither parse succeeds Date stays null.
            if (DateTime.TryParse(DateTime.Today.Date.ToString(), out var currentdate))
                Date = " " + currentdate.ToString("dd/MM/yyyy");
            else if (Int64.TryParse(DateTime.Today.Date.ToString(), out var currentdatelong))
                Date = " " + (new DateTime(currentdatelong)).ToString("dd/MM/yyyy");

            #endregion

            #region P.P.

            // P.P. mode: labels are looked up by type code, and the information frame is built for
            // every type except REA.
            if (!IsVNF)
            {
                // FirstOrDefault over the dictionary returns a default pair when the key is
                // absent, so a missing translation makes the label null instead of throwing.
                TitleLabel = translations.FirstOrDefault(t => t.Key == "AccountDetail_Label_AsAt").Value + Date;
                AmountBorrowedLabel = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Label_AmountBorrowed").Value;
                MonthlyAmountLabel = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Label_MonthlyAmount").Value;
                NextMonthlyLabel = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Label_NextMonthly").Value;
                RefundDetailHeader = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Label_RefundDetailHeader").Value;
                MonthlyPaymentsRefundedLabel = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Label_MonthlyPaymentsRefunded").Value;
                MonthlyPaymentsRemainingLabel = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Label_MonthlyPaymentsRemaining").Value;
                StartCreditDateLabel = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Label_StartCreditDate").Value;
                EndCreditDateLabel = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Label_EndCreditDate").Value;
                TimelinesHeader = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Label_TimelinesHeader").Value;
                // The |TODAY_DATE| token in the translation is replaced with today's date; a
                // missing translation leaves TimelinesInfo null through the null-conditional call.
                TimelinesInfo = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Label_TimelinesInfo").Value?.Replace($"|TODAY_DATE|", DateTime.Today.Date.ToString("dd/MM/yyyy"));
                ConsultScheduleButtonText = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Button_ConsultSchedule").Value;
                FindInitialScheduleText = translations.FirstOrDefault(t => t.Key == $"AccountDetail_{mType}_Button_FindInitialSchedule").Value;
                InstallmentAmountLabel = translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_Label_MonthlyAmount_v2").Value;
                // PP shows the first installment with a non-zero total, every other type the last
                // installment; N2 in fr-FR turns 1234.5 into "1 234,50" with a space-like group
                // separator. A null or empty list, or no non-zero installment for PP, gives null.
                InstallmentAmount = mType == "PP" ? account.Installments?.FirstOrDefault(i => i.TotalAmount != 0)?.TotalAmount.ToString("N2", new CultureInfo("fr-FR")) : account.Installments?.LastOrDefault()?.TotalAmount.ToString("N2", new CultureInfo("fr-FR"));

                // Splitting the fr-FR N2 string at the decimal comma gives two parts: 12500
                // becomes "12 500,00", so the whole part is "12 500," with the comma kept and the
                // decimal part is "00". N2 always writes a decimal part, so index 1 exists.
                var fullAmountBorrowed = account.CreditAmount.ToString("N2", new CultureInfo("fr-FR")).Split(',');
                AmountBorrowedWhole = fullAmountBorrowed[0] + ",";
                AmountBorrowedDecimal = fullAmountBorrowed[1];

                // Same split for the last installment's total; with no installments the result is
                // null and both monthly parts stay null.
                var fullMonthlyAmountBorrowed = account.Installments?.LastOrDefault()?.TotalAmount.ToString("N2", new CultureInfo("fr-FR")).Split(',');

                if (fullMonthlyAmountBorrowed != null)
                {
                    MonthlyAmountBorrowedWhole = fullMonthlyAmountBorrowed[0] + ",";
                    MonthlyAmountBorrowedDecimal = fullMonthlyAmountBorrowed[1];
                }

                // The date follows the same choice as InstallmentAmount, so the amount and the
                // date describe the same installment.
                NextMonthlyPaymentDate = mType == "PP" ? account.Installments?.FirstOrDefault(i => i.TotalAmount != 0)?.InstallmentDate.Date.ToString("dd/MM/yyyy") : account.Installments?.LastOrDefault()?.InstallmentDate.Date.ToString("dd/MM/yyyy");
                // The chosen date is the single format argument of the InstallmentMonth template;
                // when no installment was found it is null and formats as empty.
                NextMonthInstallmentLabel = string.Format(translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_Label_InstallmentMonth").Value, NextMonthlyPaymentDate);

                // Repaid and remaining counts are shown as plain numbers and also drive the
                // progress bar widths further down.
                var installmentRepaid = account.RepaidInstallments;
                MonthlyPaymentsRefunded = installmentRepaid.ToString();

                var installmentRemaining = account.RemainingInstallments;
                MonthlyPaymentsRemaining = installmentRemaining.ToString();

                // Shown by default; the progress bar block hides it whenever either side of the
                // bar is empty.
                IsProgressBarSeperatorVisible = true;

                // REA skips the information frame, so vmContractInformationFrame stays null for
                // it; REA gets its own fields in the REA block once the credit dates are known.
                if (mType != "REA")
                {
                    string creditDuration = translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_Label_CreditDuration").Value;
                    string creditTimeFrame = translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_Label_CreditTimeFrame").Value;
                    // OpeningDate and TheoreticalEndDate must both have values here, since .Value
                    // on an empty nullable throws InvalidOperationException.
                    string creditTimeFrameString = string.Format(creditTimeFrame, account.OpeningDate.Value.ToString("dd/MM/yyyy"), contract.TheoreticalEndDate.Value.ToString("dd/MM/yyyy"));
                    string remainingMonths = translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_Label_RemainingMonths").Value;
                    // The months string is filled from InitialDuration, not from
                    // RemainingInstallments.
                    string remainingMonthString = string.Format(remainingMonths, account.InitialDuration);

                    // Two rows for the frame: the borrowed amount with a space before the currency
                    // symbol, then the duration with the opening-to-end date range as a sub-label.
                    var items = new ObservableRangeCollection<VMContractInformationFrameItem>();
                    // IsNotFirstRow false marks the top row; the top margin of -3 lifts the bill
                    // icon slightly.
                    var item1 = new VMContractInformationFrameItem()
                    {
                        ImageIcon = "picto_bl_billtag",
                        ImageHeight = 27,
                        ImageWidth = 24,
                        IsNotFirstRow = false,
                        LabelTitle = AmountBorrowedLabel,
                        LabelValue = AmountBorrowedWhole + AmountBorrowedDecimal + " " + contract.CurrencySymbol,
                        FontSizeForText = 18,
                        LabelTitleLength = 128,
                        ImageMargin = new Thickness(0, -3, 13, 0)
                    };
                    // Only this row shows a sub-label, carrying the formatted credit time frame.
                    var item2 = new VMContractInformationFrameItem()
                    {
                        ImageIcon = "picto_bl_clock",
                        ImageHeight = 20,
                        ImageWidth = 20,
                        IsNotFirstRow = true,
                        LabelTitle = creditDuration,
                        LabelValue = remainingMonthString,
                        IsSubVisible = true,
                        SubLabel = creditTimeFrameString,
                        FontSizeForText = 18,
                        LabelTitleLength = 128,
                        ImageMargin = new Thickness(0, 0, 13, 0)
                    };
                    items.Add(item1);
                    items.Add(item2);

                    var popuptitle = translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_InfoPopup_Title").Value;
                    var popupmessage = translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_InfoPopup_Text").Value;

                    var ptitle = translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_Label_Title").Value;

                    // The frame takes its own title, the two rows, and the title and text of the
                    // info popup it can open.
                    vmContractInformationFrame = new VMContractInformationFrame(ptitle, items, popuptitle, popupmessage);
                }
            }
            #endregion

            #region V.N.F.

            else
            {
                // FinMag and RCP share the FinMag title template and all other V.N.F. types use
                // the VNF one; a null OpeningDate is passed as null, which string.Format writes as
                // empty. Keys here use the indexer and throw when missing.
                TitleLabel = (!mType.Equals("FinMag") && !mType.Equals("RCP")) ? string.Format(translations["AccountDetail_VNF_Label_Title_v2"], account.OpeningDate?.ToString("dd/MM/yyyy")) : string.Format(translations["AccountDetail_FinMag_Label_Title_v2"], account.OpeningDate?.ToString("dd/MM/yyyy"));
                // Amount and currency symbol are joined with no space, unlike the P.P. frame row,
                // and InitialDuration is the second format argument.
                TitleSubtitle = string.Format(translations["AccountDetail_VNF_Label_Subtitle"], (account.CreditAmount.ToString("N2", new CultureInfo("fr-FR")) + CurrencySymbol), account.InitialDuration);
                // Trim drops the leading space that Date carries for the P.P. title.
                TitleSituation = string.Format(translations["AccountDetail_VNF_Label_Situation"], Date.Trim());
                MonthlyPaymentsRefundedLabel = translations["AccountDetail_VNF_Label_MonthlyPaymentsRefunded"];
                MonthlyPaymentsRemainingLabel = translations["AccountDetail_VNF_Label_MonthlyPaymentsRemaining"];
                InstallmentAmountLabel = translations["AccountDetail_VNF_Label_MonthlyAmount"];

                var installmentRepaid = account.RepaidInstallments;
                MonthlyPaymentsRefunded = installmentRepaid.ToString();

                var installmentRemaining = account.RemainingInstallments;
                MonthlyPaymentsRemaining = installmentRemaining.ToString();

                IsProgressBarSeperatorVisible = true;
                // V.N.F. always shows the timeline unless the REA block below hides it.
                IsTimelineVisible = true;

                // In V.N.F. mode RCP takes the first non-zero installment, as PP does in the other
                // branch; every other type takes the last one.
                InstallmentAmount = mType == "RCP" ? account.Installments?.FirstOrDefault(i => i.TotalAmount != 0)?.TotalAmount.ToString("N2", new CultureInfo("fr-FR")) : account.Installments?.LastOrDefault()?.TotalAmount.ToString("N2", new CultureInfo("fr-FR"));
                NextMonthlyPaymentDate = mType == "RCP" ? account.Installments?.FirstOrDefault(i => i.TotalAmount != 0)?.InstallmentDate.Date.ToString("dd/MM/yyyy") : account.Installments?.LastOrDefault()?.InstallmentDate.Date.ToString("dd/MM/yyyy");
                NextMonthInstallmentLabel = string.Format(translations.FirstOrDefault(t => t.Key == $"AccountDetail_VNF_Label_InstallmentMonth").Value, NextMonthlyPaymentDate);
            }

            #endregion

            #region cancelled

            // ClosingDate is nullable, so a null value compares false and no closed status is
            // shown; a closing date of today or earlier marks the account closed.
            if (account.ClosingDate <= DateTime.Today)
            {
                IsStatusInfoVisible = true;

                var cancelledSpans = new FormattedString();
                string span1 = "";
                string span2 = "";
                // Both modes use the PP key for the first, bold span; only the second span and the
                // status label differ by mode.
                if (!IsVNF)
                {
                    span1 = translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_Label_StatusInfo").Value;
                    span2 = translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_Label_StatusInfo2").Value;
                    StatusLabel = translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_Label_Status_Closed").Value;
                }
                else
                {
                    span1 = translations.FirstOrDefault(t => t.Key == $"AccountDetail_PP_Label_StatusInfo").Value;
                    span2 = translations.FirstOrDefault(t => t.Key == $"AccountDetail_VNF_Label_StatusInfo2").Value;
                    StatusLabel = translations.FirstOrDefault(t => t.Key == $"AccountDetail_VNF_Label_Status_Closed").Value;
                }

                // Colors are read from the application's resource dictionary, so the "azure" and
                // "slateGrey" entries must exist and hold Color values for the casts to succeed.
                cancelledSpans.Spans.Add(new Span
                {
                    Text = span1,
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["azure"],
                    FontSize = 13,
                    FontFamily = "Arial",
                    FontAttributes = FontAttributes.Bold
                });

                cancelledSpans.Spans.Add(new Span
                {
                    Text = span2,
                    TextColor = (Color)Microsoft.Maui.Controls.Application.Current.Resources["slateGrey"],
                    FontSize = 13,
                    FontFamily = "Arial",
                });

                StatusInformationSpan = cancelledSpans;
            }

            #endregion

            #region Progress Bar Logic

            // borrowed amount progress bar 
            var totalInstallments = (decimal)(account.RemainingInstallments + account.RepaidInstallments);


            // Each side of the bar gets a star width out of 7, rounded up, from its share of
            // repaid plus remaining. With 10 repaid and 26 remaining, 10/36*7 = 1.94 gives 2* and
            // 26/36*7 = 5.06 gives 6*, a 2:6 split; star sizes are relative, so the sum need not
            // be 7, and rounding up keeps any non-zero side at least 1*.
            if (account.RepaidInstallments > 0)
            {
                var aMResult = (int)System.Math.Ceiling((decimal)account.RepaidInstallments / totalInstallments * 7);
                MonthlyPaymentsRefundedWidth = new GridLength(aMResult, GridUnitType.Star);
            }
            else
            {
                // An empty side collapses to an absolute width of 0 and hides the separator, since
                // there is nothing to separate.
                IsProgressBarSeperatorVisible = false;
                MonthlyPaymentsRefundedWidth = new GridLength(0, GridUnitType.Absolute);
            }

            if (account.RemainingInstallments > 0)
            {
                // This flag is read again at the end to decide whether the end-of-credit step is
                // shown.
                AnyRemainingInstallments = true;
                var rTMresult = (int)System.Math.Ceiling((decimal)account.RemainingInstallments / totalInstallments * 7);
                MonthlyPaymentsRemainingWidth = new GridLength(rTMresult, GridUnitType.Star);
            }
            else
            {
                AnyRemainingInstallments = false;
                IsProgressBarSeperatorVisible = false;
                MonthlyPaymentsRemainingWidth = new GridLength(0, GridUnitType.Absolute);
            }

            #endregion

            #region Credit timeline

            // Missing dates leave these strings null; the REA block formats them as they are.
            if (account.OpeningDate != null)
            {
                StartOfCreditDate = account.OpeningDate.Value.ToString("dd/MM/yyyy");
            }
            if (account.ClosingDate != null)
            {
                EndOfCreditDate = account.ClosingDate.Value.Date.ToString("dd/MM/yyyy");
            }

            #endregion

            // Stored only on the available path; the commands and the info popup read these later.
            this.mNavigation = navigation;
            mAccount = account;
            // UP_TO_DATE and INITIAL are sent as the plan type of the installment plan request.
            ViewInstallmentPlanCommand = new Command(async () => await ShowInstallmentPlanAsync("UP_TO_DATE"));
            ViewInitialInstallmentPlanCommand = new Command(async () => await ShowInstallmentPlanAsync("INITIAL"));
            // Pill shape with the radius at half the height; REA raises both to 40 and 20.
            StatusHeight = 30;
            StatusCornerRadius = 15;

            #region REA populate

            // Runs after the timeline block because it formats StartOfCreditDate and
            // EndOfCreditDate, and it overrides TitleLabel and the timeline flag set earlier.
            if (mType == "REA")
            {
                IsTimelineVisible = false;

                //Make this visible
                IsREA = true;
                // Both dates go into REA-specific templates; a null date formats as empty.
                REACreditStartDate = string.Format(translations["AccountDetail_REA_Label_StartCreditDate_V2"], StartOfCreditDate);
                REACreditEndDate = string.Format(translations["AccountDetail_REA_Label_EndCreditDate_V2"], EndOfCreditDate);
                TitleLabel = translations["AccountDetail_REA_Label_Title_V2"];
                REABorrowedAmountValue = account.CreditAmount.ToString("N2", new CultureInfo("fr-FR")) + CurrencySymbol;
                REAMonthlyLabel = translations["AccountDetail_REA_Label_Monthly"];
                // InstallmentAmount comes from whichever mode branch ran above; if no installment
                // was found only the symbol remains.
                REAMonthlyAmount = InstallmentAmount + CurrencySymbol;

                REARemainingAmountLabel = translations["AccountDetail_REA_Label_MonthlyPaymentsRemaining_v2"];

                // The remaining amount is the credit amount minus the sum of every listed
                // installment's total, so 5000 borrowed with three installments of 400 shows "3
                // 800,00".
                double RemainingAmount = 0;
                StatusHeight = 40;
                StatusCornerRadius = 20;

                // A null Installments list is treated as empty here, like the earlier
                // null-conditional reads.
                foreach (Installment installment in account.Installments ?? Enumerable.Empty<Installment>())
                {
                    RemainingAmount = RemainingAmount + installment.TotalAmount;
                }

                RemainingAmount = account.CreditAmount - RemainingAmount;
                REARemainingAmountValue = RemainingAmount.ToString("N2", new CultureInfo("fr-FR")) + CurrencySymbol;
            }


            #endregion

            //PAD-41222 : Check if we need to display the timeline
            //for the P.P in the installmentplan feature
            else if (!isVNF)
            {
                // Only non-REA P.P. accounts reach here; the translation service is resolved from
                // the current app's MAUI handler services, and a Global flag decides whether the
                // installment plan timeline is offered.
                var configService = Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<ITranslationService>(((Element)App.CurrentApp).Handler.MauiContext.Services);

                var piflag = configService.GetTranslation("Global", "Installment_Plan_Pdf_Activation_Flag");

                // A flag that parses as a boolean shows the timeline only when it is true and the
                // account has an installment_plan link, the same link ShowInstallmentPlanAsync
                // needs; an empty or unparsable flag leaves the timeline shown.
                if (!string.IsNullOrEmpty(piflag) && bool.TryParse(piflag, out bool isPieEnabled))
                {
                    IsTimelineVisible = isPieEnabled && mAccount.Links?.FirstOrDefault(l => l.Rel == "installment_plan") != null;
                }
                else
                {
                    IsTimelineVisible = true;
                }
            }

            // The last (check EndOfCreditDate) timeline step should not displayed if there are no remaining installments
            IsEndOfCreditDateVisible = AnyRemainingInstallments || !(account.ClosingDate < account.OpeningDate) ? true : false;
        }

        /// <summary>
        /// Execute Show Info Pop Up Command 
        /// </summary>
        /// <returns></returns>
        public override async Task ExecuteShowInfoPopUpAsync()
        {
            // Popup title and text are looked up by type code, for example
            // AccountDetail_REA_InfoPopup_Title; a missing key yields a null value rather than an
            // exception.
            string title = Translations.Where(t => t.Key == $"AccountDetail_{mType}_InfoPopup_Title").FirstOrDefault().Value;
            string message = Translations.Where(t => t.Key == $"AccountDetail_{mType}_InfoPopup_Text").FirstOrDefault().Value;

            // INativePages is resolved from the app's services at call time and shows the popup on
            // the stored navigation.
            await Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<INativePages>(((Element)App.CurrentApp).Handler.MauiContext.Services).ContractInfoPopup(mNavigation, title, message);
        }

        #region Private Functions
        /// <summary>
        /// Opens the loan's current (UP_TO_DATE) or initial (INITIAL) installment plan, the PDF of
        /// its installment_plan link, as the Activities' installment plans page does.
        /// </summary>
        private async Task ShowInstallmentPlanAsync(string installmentType)
        {
            // Without an installment_plan link the command does nothing.
            var link = mAccount.Links?.FirstOrDefault(l => l.Rel == "installment_plan");
            if (link == null)
                return;
            var services = ((Element)App.CurrentApp).Handler.MauiContext.Services;
            // The request carries the link's Guid and Href plus the plan type; ToKeyValue turns it
            // into pairs that FormUrlEncodedContent escapes into a query string.
            var request = new Model.Web.Activities.GetDepriciableAccountInstallmentPlanRequest { Guid = link.Guid, InstallmentPlanType = installmentType, Href = link.Href };
            var query = await new System.Net.Http.FormUrlEncodedContent(request.ToKeyValue()).ReadAsStringAsync();
            // The PDF address is the configured API base path, the installment plan endpoint and
            // that query.
            var uri = services.GetService<IConfigurationService>().Configuration.APIs.BasePath + "/contracts/depriciableaccount/InsatallmentPlan?" + query;
            var translation = await services.GetService<ITranslationService>().GetPageTranslationsDictionaryAsync("InstallmentTimeline");
            // The initial plan gets a title with no subtitle; the current plan's subtitle carries
            // today's date as dd/MM/yyyy.
            var titleBar = installmentType == "INITIAL"
                ? new VMTitleBar(mNavigation, translation["InstallmentTimeline_Title_Initial"], "", true)
                : new VMTitleBar(mNavigation, translation["InstallmentTimeline_Title_Actual"], string.Format(translation["InstallmentTimeline_SubTitle_Actual"], DateTime.Now.ToString("dd/MM/yyyy")), true);
            await mNavigation.PushAsync(new InstallmentPlanPDF(uri, titleBar));
        }

        /// <summary>
        /// Loads the ErrorPopup texts and the Global OK label, upper-cased, and shows them in a
        /// confirm dialog on the stored navigation.
        /// </summary>
        private async Task ShowErrorPopup()
        {
            Dictionary<string, string> Translations = new Dictionary<string, string>();

            Translations = await Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<ITranslationService>(((Element)App.CurrentApp).Handler.MauiContext.Services).GetPageTranslationsDictionaryAsync("ErrorPopup");
            var mContentTranslations = await Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<ITranslationService>(((Element)App.CurrentApp).Handler.MauiContext.Services).GetPageTranslationsDictionaryAsync("Global");
            // Indexer lookups: a missing ErrorPopup_Title, ErrorPopup_MainText or OKButton key
            // throws.
            string varTitle = Translations[$"ErrorPopup_Title"];
            string varParagraph1St = Translations[$"ErrorPopup_MainText"];

            var popup = new VMConfirmDialog(varTitle, varParagraph1St, mContentTranslations["OKButton"].ToUpper());
            await Microsoft.Extensions.DependencyInjection.ServiceProviderServiceExtensions.GetService<INativePages>(((Element)App.CurrentApp).Handler.MauiContext.Services).ConfirmDialogPopup(mNavigation, popup);
        }
        #endregion

        #region Local properties

        /// <summary>
        /// Title Label
        /// </summary>
        public string TitleLabel { get; set; }

        /// <summary>
        /// Amount Borrowed Label
        /// </summary>
        public string AmountBorrowedLabel { get; set; }

        /// <summary>
        /// Monthly Amount Label
        /// </summary>
        public string MonthlyAmountLabel { get; set; }

        /// <summary>
        /// next monthly label
        /// </summary>
        public string NextMonthlyLabel { get; set; }

        /// <summary>
        /// Refund Detail Header
        /// </summary>
        public string RefundDetailHeader { get; set; }

        /// <summary>
        /// last monthly payment refunded
        /// </summary>
        public string MonthlyPaymentsRefundedLabel { get; set; }

        /// <summary>
        /// last monthly payments remaining
        /// </summary>
        public string MonthlyPaymentsRemainingLabel { get; set; }

        /// <summary>
        /// start credit date
        /// </summary>
        public string StartCreditDateLabel { get; set; }

        /// <summary>
        /// end credit date
        /// </summary>
        public string EndCreditDateLabel { get; set; }

        /// <summary>
        /// timeline text header
        /// </summary>
        public string TimelinesHeader { get; set; }

        /// <summary>
        /// timeline infomation
        /// </summary>
        public string TimelinesInfo { get; set; }

        /// <summary>
        /// Navigate to Consult plan schedule on try payment scheduler page
        /// </summary>
        public string ConsultScheduleButtonText { get; set; }

        /// <summary>
        /// Find The Initial  schedule text button text
        /// </summary>
        public string FindInitialScheduleText { get; set; }

        /// <summary>
        /// isunavailable flag
        /// </summary>
        public bool IsUnavailable { get; set; }

        /// <summary>
        /// Amount Borrowed Whole Part
        /// </summary>
        public string AmountBorrowedWhole { get; set; }

        /// <summary>
        /// Amount Borrowed Decimal Part
        /// </summary>
        public string AmountBorrowedDecimal { get; set; }

        /// <summary>
        /// Amount Borrowed Whole Part
        /// </summary>
        public string MonthlyAmountBorrowedWhole { get; set; }

        /// <summary>
        /// Amount Borrowed Decimal Part
        /// </summary>
        public string MonthlyAmountBorrowedDecimal { get; set; }

        /// <summary>
        /// *REA* next payment
        /// </summary>
        public string NextMonthlyPaymentDate { get; set; }

        /// <summary>
        /// *REA* last months refunded
        /// </summary>
        public string MonthlyPaymentsRefunded { get; set; }

        /// <summary>
        /// *REA* last months remaining
        /// </summary>
        public string MonthlyPaymentsRemaining { get; set; }

        /// <summary>
        /// Monthly Payment Refunded Width
        /// </summary>
        public GridLength MonthlyPaymentsRefundedWidth { get; set; }

        /// <summary>
        /// Monthly Payment Remaining Width
        /// </summary>
        public GridLength MonthlyPaymentsRemainingWidth { get; set; }

        /// <summary>
        /// Progress Bar Seperator Visibility
        /// </summary>
        public bool IsProgressBarSeperatorVisible { get; set; }

        /// <summary>
        /// *Start of Credit date* put the period of the loan/freeze credit loan
        /// </summary>
        public string StartOfCreditDate { get; set; }

        /// <summary>
        /// *End of Credit date* put the period of the loan/freeze credit loan
        /// </summary>
        public string EndOfCreditDate { get; set; }

        /// <summary>
        /// The command that navigates to the page with the Installment plan timeline
        /// </summary>
        public ICommand ViewInstallmentPlanCommand { get; set; }

        /// <summary>
        /// Command that opens the initial installment plan, as ViewInstallmentPlanCommand does for
        /// the up-to-date one.
        /// </summary>
        public ICommand ViewInitialInstallmentPlanCommand { get; set; }

        /// <summary>
        /// Visibility of timeline on all pages
        /// </summary>
        public bool IsTimelineVisible { get; set; }

        /// <summary>
        /// Control if the remaining installments are zero
        /// </summary>
        public bool AnyRemainingInstallments { get; set; }

        /// <summary>
        /// Control if the EndOfCreditDate in the timeline should be visible
        /// </summary>
        public bool IsEndOfCreditDateVisible { get; set; }

        /// <summary>
        /// custom date
        /// </summary>
        public string Date { get; set; }

        /// <summary>
        /// Monthly Amount Label V2 PAD-353
        /// </summary>
        public string InstallmentAmountLabel { get; set; }

        /// <summary>
        /// Monthly Amount V2 PAD-353
        /// </summary>
        public string InstallmentAmount { get; set; }

        /// <summary>
        /// Next payments date V2 PAD-353
        /// </summary>
        public string NextMonthInstallmentLabel { get; set; }

        /// <summary>
        /// Show closed status information
        /// </summary>
        public bool IsStatusInfoVisible { get; set; }

        /// <summary>
        /// REA display
        /// </summary>
        public bool IsREA { get; set; }

        /// <summary>
        /// V.N.F. display
        /// </summary>
        public bool IsVNF { get; set; }

        /// <summary>
        /// Subtitle
        /// </summary>
        public string TitleSubtitle { get; set; }

        /// <summary>
        /// Situation
        /// </summary>
        public string TitleSituation { get; set; }

        /// <summary>
        /// REA credit start
        /// </summary>
        public string REACreditStartDate { get; set; }

        /// <summary>
        /// REA credit end date
        /// </summary>
        public string REACreditEndDate { get; set; }

        /// <summary>
        /// REA borrowed amount
        /// </summary>
        public string REABorrowedAmountValue { get; set; }

        /// <summary>
        /// REA monthly
        /// </summary>
        public string REAMonthlyLabel { get; set; }

        /// <summary>
        /// REA monthly
        /// </summary>
        public string REAMonthlyAmount { get; set; }

        /// <summary>
        /// REA remaining amount
        /// </summary>
        public string REARemainingAmountLabel { get; set; }

        /// <summary>
        /// REA remaining amount
        /// </summary>
        public string REARemainingAmountValue { get; set; }

        /// <summary>
        /// Progress bar height
        /// </summary>
        public double StatusHeight { get; set; }

        /// <summary>
        /// Progress bar corner radius
        /// </summary>
        public double StatusCornerRadius { get; set; }

        /// <summary>
        /// Frame Information ViewModel
        /// </summary>
        public VMContractInformationFrame vmContractInformationFrame { get; set; }

        /// <summary>
        /// FormattedString contains hyperlinks
        /// </summary>
        public FormattedString StatusInformationSpan { get; set; }

        /// <summary>
        /// Status label
        /// </summary>
        public string StatusLabel { get; set; }

        #endregion
    }
}
