namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    /// <summary>
    /// Factor types of a sign-in flow's steps (Flow.Steps[].Type): the access code of a numeric
    /// identifier.
    /// </summary>
    public enum eIADFactorType
    {
        IAD_ACCESS_CODE
    }
}
