/*
 * Plain title and value pair for one detail line of a strong-authentication transaction.
 */
using System;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Login.StrongAuthentication.Authentication
{
    public class VMStrongAuthTransaction
    {
        public String DetailTitle { get; set; }
        public String DetailValue { get; set; }
    }
}
