namespace TorviVex.Galrivo.App.MyAccounts.Utilities
{
    public static class NumericOperations
    {
        /// <summary>
        /// The value brought within [min, max]: min below it, max above it.
        /// </summary>
        public static double Clamp(double value, double min, double max)
        {
            return value < min ? min : value > max ? max : value;
        }
    }
}
