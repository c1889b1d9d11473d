using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Utilities;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    /// <summary>
    /// Représente un contrat (CR, ra, assurance, etc)
    /// </summary>
    public class Contract
    {

        /// <summary>
        /// Contient la référence externe.
        /// </summary>
        public string ExternalReference { get; set; }

        /// <summary>
        /// Type de contrat.
        /// </summary>
        public string TypeCode { get; set; }

        /// <summary>
        /// Libellé court.
        /// </summary>
        public string DisplayableShortLabel { get; set; }

        /// <summary>
        /// Libellé long.
        /// </summary>
        public string DisplayableLongLabel { get; set; }

        /// <summary>
        /// Code de la devise du contrat.
        /// </summary>
        public string CurrencyCode { get; set; }

        /// <summary>
        /// Currency symbol : €.
        /// </summary>
        public string CurrencySymbol { get; set; }

        /// <summary>
        /// Action permises sur le contrat (impayé, cashback, etc)
        /// </summary>
        public List<Link> Links { get; set; }

        /// <summary>
        /// Numéro de produit.
        /// </summary>
        public string ProductNumber { get; set; }

        /// <summary>
        /// Date de fin théorique.
        /// </summary>
        public DateTime? TheoreticalEndDate { get; set; }

        /// <summary>
        /// Date de souscription
        /// </summary>
        public DateTime? SubscriptionDate { get; set; }

        /// <summary>
        /// Virement +
        /// </summary>
        public ContractLimit VirementPlusLimit { get; set; }
        

        /// <summary>
        /// Date de prise en charge.
        /// </summary>
        public DateTime? GuaranteeStartDate { get; set; }

        /// <summary>
        /// Date de transmition du contrat au client.
        /// </summary>
        public DateTime? NoticeDeliveryDate { get; set; }
     
        /// <summary>
        /// Day and month arrive as separate strings, so building a date from them needs parsing.
        /// </summary>
        public string AnnualDeadlineDay { get; set; }  

        public string AnnualDeadlineMonth { get; set; }

        public string FormulaCode { get; set; }
        public string HolderLastname { get; set; }
        public string HolderFirstname { get; set; }
        public string HolderStreet { get; set; }
        public string HolderPostalCode { get; set; }
        public string HolderCity { get; set; }
        public string DebitFrequencyCode { get; set; }
        /// <summary>
        /// These fee amounts are strings here but doubles in SimulationPaymentMeanGuarantee.
        /// </summary>
        public string AnnualFeeAmount { get; set; }
        public string DebitFeeAmount { get; set; }
        public string HolderEmail { get; set; }

        /// <summary>
        /// E-RIB.
        /// </summary>
        public EBankStatementSubscription EBankStatementSubscription { get; set; }

        /// <summary>
        /// CashBack - Données de l'offre de remboursement de 10%.
        /// </summary>
        public Cashback Cashback { get; set; }

        /// <summary>
        /// Contient des informations sur l'impayé en cours sur le contrat.
        /// </summary>
        public UnpaidSituation UnpaidSituation { get; set; }

        /// <summary>
        /// Contient la liste des incidents de paiement (impayés) pour lesquels il n'y a pas d'action dans le but de générer anisi le détail contentieux.
        /// </summary>
        public List<PaymentIncidentFile> PaymentIncidentFiles { get; set; }
        /// <summary>
        /// GetEnseigneTag builds its tag from CorporationLabel when TypeCode is "RCP".
        /// </summary>
        public string CorporationCode { get; set; }
     
        public string CorporationLabel { get; set; }

        /// <summary>
        /// Durée initiale. 
        /// </summary>
        public int InitialDuration { get; set; }

        /// <summary>
        /// Nullable, so null means unknown and is different from false.
        /// </summary>
        public bool? HasCard { get; set; }

        /// <summary>
        /// Numéro du contrat.
        /// </summary>
        public string Number { get; set; }

        /// <summary>
        /// Nullable dates, so null means the value was not provided.
        /// </summary>
        public DateTime? WarrantyStartDate { get; set; }

        public DateTime? ExpectedEndDate { get; set; }

        /// <summary>
        /// Next direct-debit date; null when none is planned.
        /// </summary>
        public DateTime? DateNextPrel { get; set; }

        public int InitialPostponement { get; set; }

        /// <summary>
        /// Plain integer status; what each value means is not defined here.
        /// </summary>
        public int Status { get; set; }

        /// <summary>
        /// Together with RemainingInstallments and AlreadyPaidInstallments, this describes the
        /// repayment schedule. Nothing in this class keeps these fields consistent with each other.
        /// </summary>
        public double InstallmentAmount { get; set; }

        public DateTime? InstallmentDate{ get; set; }

        public int RemainingInstallments { get; set; }

        public int AlreadyPaidInstallments { get; set; }

        public double CreditAmount { get; set; }

        /// <summary>
        /// Property names keep the "Availibility" spelling, since the JSON binding depends on the
        /// exact name.
        /// </summary>
        public DateTime? CashPaymentAvailibilityReinitialisationDate { get; set; }

        public double CashPaymentAvailibilityAmount { get; set; }

        public double CashPaymentOutstandingAmount { get; set; }

        /// <summary>
        /// Current debit mode as a raw string.
        /// </summary>
        public string CurrentDebitMode { get; set; }

        /// <summary>Virement Plus -Montant disponible - Virement +</summary>
        public double VirementPlusAvailability { get; set; }

        /// <summary>Virement Plus - Encours - Virement +</summary>
        public double VirementPlusOutstanding { get; set; }

        /// <summary>True supprimer la notion de prélèvement 45% Control 4006</summary>
        public bool ShowImmediateDebit { get; set; }

        /// <summary>True si le produit a un impayé</summary>
        public bool IsProductUnpaid { get; set; }

        /// <summary>
        /// Builds the analytics tag from TypeCode. For "RCP", CorporationLabel gets its spaces
        /// turned into hyphens, its diacritics removed and is lowercased, so "Mon Magasin" becomes
        /// "mon-magasin"; a null label gives null. For "RCD", DisplayableShortLabel must not be
        /// null. For "GMP", "family" maps to "duo", and a null FormulaCode leaves just
        /// "assurance-securite-". Any other type gives "na". Codes are matched exactly, case
        /// included.
        /// </summary>
        public string GetEnseigneTag()
        {
            // Order does not matter, since every branch tests a different TypeCode.
            if (this.TypeCode == "RCP")
                return CorporationLabel == null ? null : Utilities.StringOperations.RemoveDiacritics(CorporationLabel.Replace(' ', '-')).ToLower();
            else if (this.TypeCode == "RCD")
                return DisplayableShortLabel.ToLower().Contains("accorduo")?"accorduo":"accordlibre";
            else if (this.TypeCode == "PP")
                return "pret-personnel";
            else if (this.TypeCode == "GMP")
                return "assurance-securite-" + (FormulaCode?.ToLower() == "family" ? "duo" : FormulaCode?.ToLower());
            else if (this.TypeCode == "FinMag")
                return "financement-magasin";
            else if (this.TypeCode == "FP")
                return "3x4x";
            else if (this.TypeCode == "FIN")
                return "5x60x";
            else if (this.TypeCode == "PL")
                return "PL";
            else return "na";
        }
        /// <summary>
        /// Empty string when there is no unpaid situation; otherwise delegates to UnpaidSituation.
        /// </summary>
        public string GetEtateCompteTag()
        {
            if (this.UnpaidSituation != null)
                return this.UnpaidSituation.GetEtateCompteTag();
            return "";
        }

        /// <summary>
        /// Any unpaid situation takes priority over the product type, so an unpaid "PP" contract
        /// gives "Impayé", not "Pret". FP, FIN and PL have no tag of their own here and fall back
        /// to "na".
        /// </summary>
        public string GetFADetailTag()
        {
            if (this.UnpaidSituation != null)
                return "Impayé";
            else if (this.TypeCode == "RCP")
                return "CB";
            else if (this.TypeCode == "RCD")
                return "Accord";
            else if (this.TypeCode == "PP")
                return "Pret";
            else if (this.TypeCode == "GMP")
                return "AssuranceSecurite";
            else if (this.TypeCode == "FinMag")
                return "FinancementMagasin";
            else
                return "na";
        }

    }
}
