/*
 * Holds one step of a Flow as type, status and action strings.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Model.Security
{
    public class Step
    {
        public string Type { get; set; }
        public string Status { get; set; }
        public string Action { get; set; }
    }
}
