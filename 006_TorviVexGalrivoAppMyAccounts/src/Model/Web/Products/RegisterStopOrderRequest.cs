/*
 * Stop order request with a Guid, a birthdate and a loss or theft flag as strings, and a code
 * presence flag.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Web.Products;

public class RegisterStopOrderRequest : RequestBase
{
    public string Guid { get; set; }

    public string Birthdate { get; set; }
    public string LossTheftFlag { get; set; }
    public bool IsCodePresent { get; set; }
}
