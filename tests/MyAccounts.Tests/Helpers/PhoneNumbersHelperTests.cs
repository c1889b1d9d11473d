/*
 * Checks that MaskPhoneNumber splits a ten-digit number into pairs with the middle two pairs
 * starred, and gives null for a six-digit number.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;

namespace MyAccounts.Tests.Helpers;

public class PhoneNumbersHelperTests
{
    [Fact]
    public void MaskPhoneNumber_HidesTheMiddleDigitsInPairs()
    {
        Assert.Equal("06 12 ** ** 78", PhoneNumbersHelper.MaskPhoneNumber("0612345678"));
    }

    [Fact]
    public void MaskPhoneNumber_GivesNullForShortNumbers()
    {
        Assert.Null(PhoneNumbersHelper.MaskPhoneNumber("123456"));
    }
}
