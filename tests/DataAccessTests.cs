/*
 * Calls mdiConnection's helpers directly. A failed query is reported in a message that names the
 * table, and a lookup of a missing code returns an empty string. The date checks must also work
 * under a day-first culture.
 */
using System;
using System.Globalization;
using System.Threading;
using TelmeNia;
using Xunit;

public class DataAccessTests
{
    [Fact]
    public void AFailedQueryIsShownAMissingCodeGivesEmptyDatesReadInADayFirstCultureAndBusinessDaysCrossAMonth()
    {
        Lab.FreshDb();
        mdiConnection u = new mdiConnection();
        Assert.Contains(Lab.Run(() => Lab.Query("select * from no_such_table")), m => m.Contains("no_such_table"));
        Assert.Contains(Lab.Run(() => u.getReturnValue("no_such_table", "x", "y", "1")), m => m.Contains("no_such_table"));
        Lab.Run(() => Assert.Equal("", u.getRetrPaidVou("O", "X")));

        // The culture is switched to en-GB and restored in finally, so a failure cannot leave
        // later tests running under it.
        CultureInfo before = Thread.CurrentThread.CurrentCulture;
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
        try
        {
            Assert.Empty(Lab.Run(() => Assert.True(u.checkFinancialDate(new DateTime(DateTime.Today.Year, 12, 31)))));
            Assert.Empty(Lab.Run(() => Assert.False(u.checkFinancialDate(new DateTime(DateTime.Today.Year + 1, 1, 5)))));
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = before;
        }

        // The range, Friday 30 January to Tuesday 3 February 2026, crosses both a weekend and a
        // month end, and no holidays are passed.
        object days = typeof(mdiConnection).Assembly.GetType("TelmeNia.GlobalStaicClass").GetMethod("BusinessDaysUntil")
            .Invoke(null, new object[] { new DateTime(2026, 1, 30), new DateTime(2026, 2, 3), "ALLTYPE", new DateTime[0] });
        Assert.Equal(3, days);
    }
}
