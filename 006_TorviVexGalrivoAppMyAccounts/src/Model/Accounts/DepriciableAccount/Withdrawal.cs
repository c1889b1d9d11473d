using System;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Accounts.DepriciableAccount
{
    /// <summary>
    /// One card withdrawal with its place in an instalment plan.
    /// </summary>
    public class Withdrawal
    {
        public string ContractTypeCode { get; set; }
        public string ProductTypeCode { get; set; }
        public string CurrencyCode { get; set; }
        public string CorporationLabel { get; set; }
        public DateTime InstallmentDate { get; set; }
        public double TotalAmount { get; set; }
        /// <summary>
        /// InstallmentNo is the position of this instalment within TotalInstallments.
        /// </summary>
        public int TotalInstallments { get; set; }
        public int InitialDuration { get; set; }
        public int InstallmentNo { get; set; }
        /// <summary>
        /// Identifies the card the withdrawal is tied to.
        /// </summary>
        public string CardGuid { get; set; }
        //Le lien retourné en base64 (limité à 3 Mo) pour afficher où récupérer l’image du composant CardPackShot – Fallback : Récupérer l’image du composant Logo Enseigne
        public string? CardImageUrl { get; set; }

        /// <summary>
        /// Label ready for display, shown as it is.
        /// </summary>
        public string DisplayableLabel { get ; set ; }
        public DateTime? OpeningDate { get; set; }
        /// <summary>
        /// Symbol shown next to amounts, beside the ISO CurrencyCode.
        /// </summary>
        public string CurrencySymbol { get; set; }
    }
}
