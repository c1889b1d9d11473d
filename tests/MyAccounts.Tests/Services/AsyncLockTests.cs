using TorviVex.Galrivo.App.MyAccounts.Helpers;

namespace MyAccounts.Tests.Services;

/// <summary>
/// The Locker the data services share lets one holder in at a time.
/// </summary>
public class AsyncLockTests
{
    [Fact]
    public async Task SecondHolder_WaitsUntilTheFirstReleases()
    {
        var locker = new AsyncLock();
        var first = await locker.LockAsync();

        var second = locker.LockAsync();
        Assert.False(second.IsCompleted);

        first.Dispose();
        (await second.WaitAsync(TimeSpan.FromSeconds(5))).Dispose();
        Assert.True(locker.LockAsync().IsCompleted);
    }
}
