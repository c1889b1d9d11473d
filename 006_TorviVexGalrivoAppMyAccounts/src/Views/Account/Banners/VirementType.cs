namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Banners
{
    /// <summary>
    /// The Virement+ offer a banner opens; its name is the offer code TransferPlus.Step1 receives.
    /// </summary>
    public enum VirementType
    {
        StandardRegular
    }
}
