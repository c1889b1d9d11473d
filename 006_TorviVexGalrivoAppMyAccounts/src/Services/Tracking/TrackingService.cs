/*
 * Keeps tracking consent state in a local SQLite table that the code treats as holding one row:
 * each setter updates the first row when one exists and inserts a new row otherwise, and each
 * reader looks only at the first row. Every database call blocks on its async task with Wait or
 * Result, so each method returns only after its query or write has finished. The constructor must
 * run first, since it resolves the connection and creates the table that every method queries.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Model.Tracking;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using Microsoft.AppCenter.Analytics;
using SQLite;

namespace TorviVex.Galrivo.App.MyAccounts.Services.Tracking
{
    public class TrackingService: ITrackingService, IBaseService
	{
		/// <summary>
		/// The connection comes from the IDatabaseConnection service, and every method in the class
		/// uses it.
		/// </summary>
		private SQLiteAsyncConnection _database;
		private readonly string mLangCode;

		public AsyncLock Locker { get; }

        /// <summary>
        /// The connection and the language code are resolved through the running app's MAUI service
        /// provider, so the app handler must already exist when this service is built.
        /// </summary>
        public TrackingService()
        {
			_database = App.CurrentApp.Handler.MauiContext.Services.GetService<IDatabaseConnection>().DBAsyncConnection;
			mLangCode = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.LangCode;
            // Table creation is waited on, so the table exists before any query issued right
            // after construction runs.
            _database.CreateTableAsync<Model.Tracking.Tracking>().Wait();
        }

        /// <summary>
        /// Blocks on the first-row query and returns that row, or null when the table is empty.
        /// </summary>
        public Model.Tracking.Tracking GetConsent()
        {
            var result = _database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync();
            return (result?.Result);
        }

        /// <summary>
        /// Returns the IsiOSUserOptOutOfTracking flag of the first row, and false when the table
        /// has no row; each check runs the first-row query again.
        /// </summary>
        public bool IsiOSConsentGiven()
        {
            if (_database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync() != null)
            {
                if (_database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync().Result != null)
                {
                    return _database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync().Result.IsiOSUserOptOutOfTracking;
                }
            }
            return false;
        }

        /// <summary>
        /// The timestamp is stored as text in the form yyyy/MM/dd HH:mm:ss, and RenewModified
        /// parses that text back into a date.
        /// </summary>
        public void SetConsent(string consent)
        {
            if (_database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync() == null || _database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync().Result == null)
            {
                Model.Tracking.Tracking track = new Model.Tracking.Tracking()
                {
                    ConsentGiven = consent,
                    DateModified = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")
                };
                 // Insert and update are waited on, so a read straight after sees the new
                 // state.
                 _database.InsertAsync(track).Wait();
            }
            else {
                // FirstAsync is used here because the check above has already found a row.
                var result = _database.Table<Model.Tracking.Tracking>().FirstAsync().Result;
                result.ConsentGiven = consent;
                result.DateModified = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss");
                _database.UpdateAsync(result).Wait();
            }
        }

        /// <summary>
        /// Both branches set IsFirstTime to true; SetiOSFirstTimeCheck is the only method here that
        /// sets it to false.
        /// </summary>
        public void SetiOSConsent(bool consent)
        {
            if (_database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync() == null || _database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync().Result == null)
            {
                Model.Tracking.Tracking track = new Model.Tracking.Tracking()
                {
                    IsiOSUserOptOutOfTracking = consent,
                    IsFirstTime = true
                };
                 _database.InsertAsync(track).Wait();
            }
            else {
                var result = _database.Table<Model.Tracking.Tracking>().FirstAsync().Result;
                result.IsiOSUserOptOutOfTracking = consent;
                result.IsFirstTime = true;
                _database.UpdateAsync(result).Wait();
            }
        }

        /// <summary>
        /// On an empty table this inserts a row that carries nothing but IsFirstTime set to false.
        /// </summary>
        public void SetiOSFirstTimeCheck()
        {
            if (_database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync() == null || _database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync().Result == null)
            {
                Model.Tracking.Tracking track = new Model.Tracking.Tracking()
                {
                    IsFirstTime = false,
                };
                _database.InsertAsync(track).Wait();
            }
            else
            {
                var result = _database.Table<Model.Tracking.Tracking>().FirstAsync().Result;
                result.IsFirstTime = false;
                _database.UpdateAsync(result).Wait();
            }
        }

        /// <summary>
        /// Does nothing when the table has no row.
        /// </summary>
        public void RenewModified()
        {
            if ((_database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync() != null) && (_database.Table<Model.Tracking.Tracking>().FirstOrDefaultAsync().Result != null))
            {
				var result = _database.Table<Model.Tracking.Tracking>().FirstAsync().Result;
				// The stored stamp keeps its time of day while Today is midnight. A stamp written
				// at 14:00 exactly six months ago gives today at 14:00, which is not earlier than
				// Today, so nothing changes. One day later it gives yesterday at 14:00, and the
				// row is renewed.
				if (System.Convert.ToDateTime(result.DateModified).AddMonths(6) < System.DateTime.Today)
				{
					// Today has no time part, so a renewed stamp always ends in 00:00:00, unlike
					// the stamp SetConsent writes.
					result.DateModified = System.DateTime.Today.ToString("yyyy/MM/dd HH:mm:ss");
					_database.UpdateAsync(result).Wait();
				}
            }
        }
    }
}
