/*
 * View model for a revolving credit account's detail view, extending VMRevolving. After the base
 * constructor runs, and unless IsUnavailable is set, the constructor fills bindable display
 * values. These are amounts split into whole and decimal parts in French number format, star-sized
 * column widths for a two-part progress bar, a styled status text, dated labels taken from the
 * translations dictionary, and a pie chart built by CreatePieChart. Only four properties go
 * through SetProperty; the rest are plain auto-properties assigned once in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using TorviVex.Galrivo.App.MyAccounts.Model.Accounts.RevolvingAccount;
using TorviVex.Galrivo.App.MyAccounts.Model.Contracts;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using OxyPlot;
using OxyPlot.Series;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountDetail.AccountInfo
{
    public class VMRCDRevolving : VMRevolving
    {

        private Dictionary<string, string> mRCDTranslations;
        private string mCurrentMonthlyPaymentInfo;
        private string mTotalPaymentsInfo;
        private PlotModel mPieChartModel;

        public VMRCDRevolving(INavigation navigation, Dictionary<string, string> translations, string currencySymbol, RevolvingAccount account, Contract contract) :
                              base(navigation, translations, currencySymbol, account, contract)
        {
            RCDTranslations = translations;
            IsProgressBarSeperatorVisible = true;
            // Returning here leaves every value below at its default, including a null
            // PieChartModel, while the separator flag stays true.
            if (IsUnavailable) return;

            var repaidAmount = account?.RevolvingOutstanding?.Amount ?? 0;
            // fr-FR "N2" uses a comma as the decimal mark and a space as the group separator, so
            // splitting on ',' gives the whole and decimal parts. For example, 1234.5 becomes "1
            // 234,50", which gives "1 234" and "50", and the comma is put back on the whole part.
            var formattedRepaidAmount = repaidAmount.ToString("N2", new CultureInfo("fr-FR")).Split(',');
            TotalRepaidAmountWhole = formattedRepaidAmount[0] + ",";
            TotalRepaidAmountDecimal = formattedRepaidAmount[1];
            // This is null when the account or its availability is null, and then the
            // available-amount labels stay unset.
            var formattedAvailableAmount = account?.VirementPlusAvailability?.Amount.ToString("N2", new CultureInfo("fr-FR")).Split(',');
            if (formattedAvailableAmount is not null)
            {
                TotalAvailableAmountWhole = formattedAvailableAmount[0] + ",";
                TotalAvailableAmountDecimal = formattedAvailableAmount[1];
            }
            // Star widths make the two columns proportional: an outstanding amount of 300 and an
            // availability of 700 give a 3:7 split. A zero or negative amount on either side
            // collapses that column and hides the separator.
            if (repaidAmount > 0)
            {
                TotalRepayAmountWidth = new GridLength(account.RevolvingOutstanding.Amount, GridUnitType.Star);
            }
            else
            {
                IsProgressBarSeperatorVisible = false;
                TotalRepayAmountWidth = new GridLength(0, GridUnitType.Absolute);
            }
            if (account?.VirementPlusAvailability?.Amount > 0)
            {
                TotalAvailableWidth = new GridLength(account.VirementPlusAvailability.Amount, GridUnitType.Star);
            }
            else
            {
                IsProgressBarSeperatorVisible = false;
                TotalAvailableWidth = new GridLength(0, GridUnitType.Absolute);
            }
            IsStatusInfoVisible = false;
            var formattedString = new FormattedString();
            // The indexer throws if the key is absent from translations.
            var part1 = translations["AccountDetail_RCD_Label_StatusInfo"];
            // The template's placeholder is filled with today's date. The "/" in "dd/MM/yyyy" is
            // replaced by the current culture's date separator.
            var part2 = string.Format(translations["AccountDetail_RCD_Label_StatusInfo2"], DateTime.Today.ToString("dd/MM/yyyy"));

            // The resource lookups are cast to Color and fail if the keys are not defined in the
            // application resources.
            formattedString.Spans.Add(new Span { Text = part1, TextColor = (Color)Application.Current.Resources["purple100"], FontSize = 13, FontFamily = "Arial", FontAttributes = FontAttributes.Bold });
            formattedString.Spans.Add(new Span { Text = part2, TextColor = (Color)Application.Current.Resources["slateGrey"], FontSize = 13, FontFamily = "Arial" });

            StatusInformationSpan = formattedString;

            var dateAsAt = DateTime.Today;
            dateAsAt = dateAsAt.Date;
            // Today's date is formatted and parsed back in the current culture; on success the "as
            // at" label shows it as dd/MM/yyyy.
            if (DateTime.TryParse(dateAsAt.ToString(), out DateTime parsedDate))
            {
                DateAsAt = string.Format(translations["AccountDetail_RCD_Label_AsAt"], parsedDate.ToString("dd/MM/yyyy"));
            }
            else
            {
                dateAsAt = DateTime.Today;
                dateAsAt = dateAsAt.Date;
                // A formatted date string contains separators, so it does not parse as a long, and
                // DateAsAt is then left unset.
                if (long.TryParse(dateAsAt.ToString(), out long ticks))
                {
                    DateTime parsedDateHuawei = new(ticks);
                    DateAsAt = string.Format(translations["AccountDetail_RCD_Label_AsAt"], parsedDateHuawei.ToString("dd/MM/yyyy"));
                }
            }

            // A missing installment shows "0" plus the symbol; otherwise 45.5 renders as "45,50"
            // followed by a space and the symbol.
            MonthlyInstallement = account?.MonthlyInstallment == null ? $"0 {currencySymbol}" : account.MonthlyInstallment.Amount.ToString("N2", new CultureInfo("fr-FR")) + " " + currencySymbol;
            // When the key is absent, FirstOrDefault on the dictionary yields a pair with a null
            // Value, and Replace then throws. The "|Date|" token becomes today's date.
            TotalPaymentsInfo = translations.Where(t => t.Key == "AccountDetail_RCD_Revolving_Label_TotalPaymentsInfo").FirstOrDefault().Value.Replace("|Date|", DateTime.Now.Date.ToString("dd/MM/yyyy"));
            // If the start date is null, the label ends with only a trailing space.
            CurrentMonthlyPaymentInfo = translations.Where(t => t.Key == "AccountDetail_RCD_Revolving_Label_CurrentMonthlyPaymentInfo").FirstOrDefault().Value + " " + account?.RevolvingOutstanding?.StartDate?.ToString("dd/MM/yyyy");

            PieChartModel = CreatePieChart(account);
        }

        private PlotModel CreatePieChart(RevolvingAccount account)
        {
            var plotModel = new PlotModel();
            // An empty outside label format and zero tick lengths leave the slices without labels
            // or leader lines.
            var series = new PieSeries()
            {
                StrokeThickness = 0,
                AngleSpan = 360,
                StartAngle = 270,
                OutsideLabelFormat = "",
                TickHorizontalLength = 0.0,
                TickRadialLength = 0.0,
                ExplodedDistance = 0.06
            };

            // The available total adds the absolute in-store credit and VirementPlus
            // availabilities; the repaid total is the absolute outstanding amount.
            var totalAvailableAmount = Math.Abs(account?.CreditInStorePaymentAvailability?.Amount ?? 0) + Math.Abs(account?.VirementPlusAvailability?.Amount ?? 0);
            var totalRepaidAmount = Math.Abs(account?.RevolvingOutstanding?.Amount ?? 0);
            // When one side exceeds the other by more than 88 percent of their sum, the slices are
            // replaced by a fixed 88/12 split so the smaller slice stays visible. For example,
            // repaid 950 and available 50 give (900/1000)*100 = 90, which yields 88 repaid and 12
            // available.
            if (totalAvailableAmount != 0 && totalRepaidAmount != 0)
            {
                if (totalRepaidAmount > totalAvailableAmount)
                {
                    if ((int)(((totalRepaidAmount - totalAvailableAmount) / (totalRepaidAmount + totalAvailableAmount)) * 100) > 88)
                    {
                        totalAvailableAmount = 12;
                        totalRepaidAmount = 88;
                    }
                }
                else
                {
                    if ((int)(((totalAvailableAmount - totalRepaidAmount) / (totalRepaidAmount + totalAvailableAmount)) * 100) > 88)
                    {
                        totalAvailableAmount = 88;
                        totalRepaidAmount = 12;
                    }
                }
            }
            else if (totalAvailableAmount == 0 && totalRepaidAmount == 0)
            {
                totalAvailableAmount = 88;
                totalRepaidAmount = 12;
            }
            // The exploded repaid slice is added only when VirementPlusAvailability exists;
            // otherwise the chart holds only the available slice.
            if (account?.VirementPlusAvailability != null)
            {
                series.Slices.Add(new PieSlice("", Math.Abs(totalRepaidAmount)) { IsExploded = true, Fill = OxyColor.Parse("#652777") });
            }
            series.Slices.Add(new PieSlice("", Math.Abs(totalAvailableAmount)) { IsExploded = false, Fill = OxyColor.Parse("#ba9ec2") });

            plotModel.Series.Add(series);

            return plotModel;
        }

        #region Binding Properties
        public Dictionary<string, string> RCDTranslations
        {
            get { return mRCDTranslations; }
            set { SetProperty(ref mRCDTranslations, value); }
        }

        public PlotModel PieChartModel
        {
            get { return mPieChartModel; }
            set { SetProperty(ref mPieChartModel, value); }
        }

        /// <summary>
        /// The properties from here to IsStatusInfoVisible are set only in the constructor and
        /// raise no change notification.
        /// </summary>
        public GridLength TotalRepayAmountWidth { get; set; }

        public GridLength TotalAvailableWidth { get; set; }

        /// <summary>
        /// This is true only when both progress bar columns have positive star widths.
        /// </summary>
        public bool IsProgressBarSeperatorVisible { get; set; }

        public string TotalRepaidAmountWhole { get; set; }

        public string TotalRepaidAmountDecimal { get; set; }

        public string TotalAvailableAmountWhole { get; set; }

        public string TotalAvailableAmountDecimal { get; set; }

        public string MonthlyInstallement { get; set; }

        public string DateAsAt { get; set; }

        public FormattedString StatusInformationSpan { get; set; }

        /// <summary>
        /// This is set to false in the constructor even though StatusInformationSpan is still
        /// built.
        /// </summary>
        public bool IsStatusInfoVisible { get; set; }

        public string CurrentMonthlyPaymentInfo
        {
            get => mCurrentMonthlyPaymentInfo;
            set { SetProperty(ref mCurrentMonthlyPaymentInfo, value); }
        }

        public string TotalPaymentsInfo
        {
            get => mTotalPaymentsInfo;
            set { SetProperty(ref mTotalPaymentsInfo, value); }
        }

        #endregion

    }
}
