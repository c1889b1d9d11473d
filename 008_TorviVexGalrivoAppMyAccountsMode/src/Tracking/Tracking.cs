/*
 * Defines a SQLite row with Id as primary key; ConsentGiven and DateModified are strings, so they
 * are stored as text rather than as a bool or a date.
 */
using SQLite;

namespace TorviVex.Galrivo.App.MyAccounts.Model.Tracking
{
    public class Tracking
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string ConsentGiven { get; set; }
        public string DateModified { get; set; }
        public bool IsiOSUserOptOutOfTracking { get; set; }
        public bool IsFirstTime { get; set; }
    }
}
