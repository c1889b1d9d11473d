/*
 * Supplies the SQLite connection on Android. The constructor resolves file storage and
 * configuration from the running MAUI app's services, so the app handler must already exist. The
 * connection itself is held in a static field: the first DBAsyncConnection read opens it, and
 * every instance afterwards returns that same object.
 */
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Data;
using Microsoft.Extensions.DependencyInjection;
using SQLite;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Services.Data
{
    public class DatabaseConnection_Android : IDatabaseConnection
    {
        private IFileStorage mFileStorage;
        private IConfigurationService mConfigurationStorage;
        private static SQLiteAsyncConnection mDatabase;

        public DatabaseConnection_Android()
        {
            mFileStorage = App.CurrentApp.Handler.MauiContext.Services.GetService<IFileStorage>();
            mConfigurationStorage = App.CurrentApp.Handler.MauiContext.Services.GetService<IConfigurationService>();
        }

        public SQLiteAsyncConnection DBAsyncConnection
        {
            get
            {
                if (mDatabase != null)
                    return mDatabase;
                // A configured database name of "main" gives the file name "main.db3".
                var fileName = mConfigurationStorage.Configuration.DB.Name + ".db3";
                // The file is created if it is missing and opened read-write in serialized
                // (FullMutex) mode. DateTime values are stored as ticks.
                mDatabase = new SQLiteAsyncConnection(mFileStorage.GetLocalFilePath(fileName), SQLiteOpenFlags.Create | SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.FullMutex, storeDateTimeAsTicks: true);
                return mDatabase;
            }
        }
    }
}
