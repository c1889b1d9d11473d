/*
 * Represents a customer contract with holder, dates, fees, cashback and unpaid state, and derives
 * short tags from it. GetEnseigneTag maps TypeCode to a slug. GetFADetailTag maps it to a label,
 * with any unpaid situation taking precedence. GetEtateCompteTag defers to UnpaidSituation. All
 * three compare codes exactly and case-sensitively. AnnualFeeAmount and DebitFeeAmount are strings
 * here.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Contracts
{
    public class Contract
    {
        public string ExternalReference { get; set; }
        public string TypeCode { get; set; }
        public string DisplayableShortLabel { get; set; }
        public string DisplayableLongLabel { get; set; }
        public string CurrencyCode { get; set; }
        public string CurrencySymbol { get; set; }
        public List<Link> Links { get; set; }
        public DateTime? TheoreticalEndDate { get; set; }
        public DateTime? SubscriptionDate { get; set; }
        public ContractLimit VirementPlusLimit { get; set; }
        public DateTime? GuaranteeStartDate { get; set; }
        public DateTime? NoticeDeliveryDate { get; set; }
        public string AnnualDeadlineDay { get; set; }
        public string AnnualDeadlineMonth { get; set; }
        public string FormulaCode { get; set; }
        public string HolderLastname { get; set; }
        public string HolderFirstname { get; set; }
        public string HolderStreet { get; set; }
        public string HolderPostalCode { get; set; }
        public string HolderCity { get; set; }
        public string DebitFrequencyCode { get; set; }
        public string AnnualFeeAmount { get; set; }
        public string DebitFeeAmount { get; set; }
        public string HolderEmail { get; set; }
        public EBankStatementSubscription EBankStatementSubscription { get; set; }
        public Cashback Cashback { get; set; }
        public UnpaidSituation UnpaidSituation { get; set; }
        public List<PaymentIncidentFile> PaymentIncidentFiles { get; set; }
        public string CorporationLabel { get; set; }
        public int InitialDuration { get; set; }
        public bool? HasCard { get; set; }
        public string Number { get; set; }
        public DateTime? WarrantyStartDate { get; set; }
        public DateTime? ExpectedEndDate { get; set; }
        public DateTime? DateNextPrel { get; set; }

        /// <summary>
        /// Get the contract selected type tag
        /// </summary>
        /// <returns>Tag for the contract type</returns>
        public string GetEnseigneTag()
        {
            // For RCP, spaces in CorporationLabel become hyphens before
            // StringOperations.RemoveDiacritics and lowercasing; a null label returns null rather
            // than "na".
            if (TypeCode == "RCP")
                return CorporationLabel == null ? null : StringOperations.RemoveDiacritics(CorporationLabel.Replace(' ', '-')).ToLower();
            // The lowercased short label is searched for "accorduo", so "Mon AccorDuo" gives
            // "accorduo" and any other label gives "accordlibre"; DisplayableShortLabel must be
            // non-null here.
            if (TypeCode == "RCD")
                return DisplayableShortLabel.ToLower().Contains("accorduo") ? "accorduo" : "accordlibre";
            if (TypeCode == "PP")
                return "pret-personnel";
            // "Family" in any letter case maps to "duo", "SOLO" gives "assurance-securite-solo",
            // and a null FormulaCode leaves the suffix empty, giving "assurance-securite-".
            if (TypeCode == "GMP")
                return $"assurance-securite-{(FormulaCode?.ToLower() == "family" ? "duo" : FormulaCode?.ToLower())}";
            if (TypeCode == "FinMag")
                return "financement-magasin";
            if (TypeCode == "FP")
                return "3x4x";
            if (TypeCode == "FIN")
                return "5x60x";
            // A null TypeCode, or a known code in another letter case such as "rcp", falls through
            // to "na".
            return "na";
        }

        /// <summary>
        /// Yields an empty string both when no unpaid situation exists and when its status is
        /// unrecognised.
        /// </summary>
        public string GetEtateCompteTag()
        {
            if (UnpaidSituation != null)
            {
                return UnpaidSituation.GetEtateCompteTag();
            }
            else
                return "";
        }

        /// <summary>
        /// Get the detail tag of the contract by its situation and type code
        /// </summary>
        /// <returns>Corresponding detail tag</returns>
        public string GetFADetailTag()
        {
            // An RCP contract with UnpaidSituation set yields "Impayé", not "CB".
            if (UnpaidSituation != null) return $"Impayé";

            if (TypeCode == "RCP") return $"CB";
            if (TypeCode == "RCD") return $"Accord";
            if (TypeCode == "PP") return $"Pret";
            if (TypeCode == "GMP") return $"AssuranceSecurite";
            if (TypeCode == "FinMag") return $"FinancementMagasin";
            // FP and FIN, which GetEnseigneTag does map, end here as "na".
            return "na";
        }
    }
}
