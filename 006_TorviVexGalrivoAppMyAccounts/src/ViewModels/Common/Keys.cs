namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Common
{
    /// <summary>
    /// Translation keys the view models read from their page's translations; each key is its own name.
    /// </summary>
    public static class Keys
    {
        public const string AccountDetail_Label_Unavailable_Block_Text = nameof(AccountDetail_Label_Unavailable_Block_Text);
        public const string AccountDetail_TCC_InfoPopup_Text = nameof(AccountDetail_TCC_InfoPopup_Text);
        public const string AccountDetail_TCC_InfoPopup_Title = nameof(AccountDetail_TCC_InfoPopup_Title);
        public const string AccountDetail_TCC_Label_AmountTransferred = nameof(AccountDetail_TCC_Label_AmountTransferred);
        public const string AccountDetail_TCC_Label_InstallmentMonth = nameof(AccountDetail_TCC_Label_InstallmentMonth);
        public const string AccountDetail_TCC_Label_MonthlyAmount = nameof(AccountDetail_TCC_Label_MonthlyAmount);
        public const string AccountDetail_TCC_Label_MonthlyAmount_v2 = nameof(AccountDetail_TCC_Label_MonthlyAmount_v2);
        public const string AccountDetail_TCC_Label_MonthlyPaymentsRefunded = nameof(AccountDetail_TCC_Label_MonthlyPaymentsRefunded);
        public const string AccountDetail_TCC_Label_MonthlyPaymentsRemaining = nameof(AccountDetail_TCC_Label_MonthlyPaymentsRemaining);
        public const string AccountDetail_TCC_Label_NextMonthly = nameof(AccountDetail_TCC_Label_NextMonthly);
        public const string AccountDetail_TCC_Label_RefundDetailHeader = nameof(AccountDetail_TCC_Label_RefundDetailHeader);
        public const string AccountDetail_TCC_Label_ServiceUnavailable = nameof(AccountDetail_TCC_Label_ServiceUnavailable);
        public const string AccountDetail_TCC_Label_Situation = nameof(AccountDetail_TCC_Label_Situation);
        public const string AccountDetail_TCC_Label_Subtitle = nameof(AccountDetail_TCC_Label_Subtitle);
        public const string AccountDetail_TCC_Label_Title_v2 = nameof(AccountDetail_TCC_Label_Title_v2);
        public const string AccountDetail_UnpaidSituation_Label_RegularizeSituation = nameof(AccountDetail_UnpaidSituation_Label_RegularizeSituation);
        public const string AccountDetail_UnpaidSituation_Link_RegularizeSituation = nameof(AccountDetail_UnpaidSituation_Link_RegularizeSituation);
    }
}
