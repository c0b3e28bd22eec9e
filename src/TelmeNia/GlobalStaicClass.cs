/*
 * Counts the working days in a date range under a chosen Saturday rule, and holds settings that
 * the whole program shares as static fields. BusinessDaysUntil starts from the inclusive day
 * count. It subtracts the Saturdays that getCountSatu picks for the rule, then every Sunday, then
 * each listed holiday that falls on a weekday. createInst hands the same frmMdiForm to every
 * caller that asks through it.
 */
using System;
using System.Windows.Forms;

namespace TelmeNia
{
    static class GlobalStaicClass
    {
        /// <summary>
        /// Process-wide mutable state: any form can read or overwrite these, so a change made in
        /// one place is seen everywhere at once.
        /// </summary>
        public static String userName = "";
        public static String userId = "";
        public static String sqlString = "";
        public static String fyear = "";
        public static String fcode = "";
        public static int A4Width = 827;
        public static int A4Height = 1169;
        public static Boolean alterFlg = false;

        private static frmMdiForm frmMM = null;
        /// <summary>
        /// Creates the form on the first call and returns that same instance on every later call,
        /// because the field is assigned only here.
        /// </summary>
        public static frmMdiForm createInst()
        {
            if (frmMM == null) { frmMM = new frmMdiForm(); }

            return frmMM;
        }

       
        /// <summary>
        /// Extension on DateTime. Both ends are cut to midnight and counted inclusively, so the
        /// same day passed twice gives 1 before any deduction. Example: a 14-day span starting on a
        /// Monday holds two Saturdays and two Sundays. That gives 14-2-2=10 under "ALLTYPE" and
        /// 14-1-2=11 under "ALTER".
        /// </summary>
        public static int BusinessDaysUntil(this DateTime firstDay, DateTime lastDay, string satuType, params DateTime[] bankHolidays)
        {
            firstDay = firstDay.Date;
            lastDay = lastDay.Date;
            int satudayCount = 0;
            // A reversed range throws; equal dates are allowed.
            if (firstDay > lastDay)
                throw new ArgumentException("Incorrect last day " + lastDay);

            TimeSpan span = lastDay - firstDay;
            int businessDays = span.Days + 1;

            // Saturdays are left entirely to the rule in getCountSatu, so the Saturday case in the
            // loop below adds nothing and only Sundays are counted here.
            satudayCount = getCountSatu(firstDay, lastDay, satuType);
                  
                    int s = 0;
                    while (span.Days >= s)
                    {
                        DateTime day = firstDay.AddDays(s);
                        // The "dddd" format gives the full day name in the current culture, and
                        // every match in this class compares against English names.
                        string dayName = String.Format("{0:dddd}", day);


                        switch (dayName)
                        {
                            case "Saturday":
                                break;
                            case "Sunday":
                                satudayCount++;
                                break;
                        }
                        s++;
                    }

            businessDays -= satudayCount;

            // Each holiday on a weekday removes one day, whether or not it lies inside the range,
            // and a date listed twice is removed twice. Holidays on a Saturday or Sunday are
            // ignored.
            foreach (DateTime bankHoliday in bankHolidays)
            {
                DateTime bh = bankHoliday.Date;
                string dayName = String.Format("{0:dddd}", bh);
                switch (dayName)
                {
                    case "Saturday":
                        break;
                    case "Sunday":
                        break;
                    default:
                        businessDays--;
                        break;
                }
            }

            return businessDays;
        }

        /// <summary>
        /// Counts the Saturdays in the inclusive range that the rule treats as off, numbering them
        /// from firstDay rather than from the start of a month. Any other rule value, including
        /// null, returns 0, the same as "FULL".
        /// </summary>
        private static int getCountSatu(DateTime firstDay, DateTime lastDay, string satuType)
        {
            int satudayCount = 0;
            bool flag = false;
            switch (satuType)
            {
                case "FULL":
                    satudayCount = 0;
                    break;
                // Counts the 1st, 3rd and 5th Saturdays of the range: i rises at each Saturday,
                // and the count is taken only on that Saturday itself. Example: a range with five
                // Saturdays gives 3.
                case "ALTER":
                    int i = 0;
                    int s = 0;
                    while ((lastDay - firstDay).Days >= s)
                    {
                        DateTime day = firstDay.AddDays(s);
                        string dayName = String.Format("{0:dddd}", day);
                        if ("Saturday" == dayName) { i = i + 1; }
                        switch (i)
                        {
                            case 1:
                            case 3:
                            case 5:
                                if ("Saturday" == dayName) { satudayCount++; }
                                break;
                            default:
                                break;
                        }
                        s++;
                    }
                    break;
                case "ALLTYPE":
                    s = 0;
                    while ((lastDay - firstDay).Days >= s)
                    {
                        DateTime day = firstDay.AddDays(s);
                        string dayName = String.Format("{0:dddd}", day);
                        if ("Saturday" == dayName) { satudayCount++; }
                        s++;
                    }
                    break;
                // Counts the 1st and 3rd Saturdays. flag makes each match fire once, and j stays
                // the same on other days, so nothing is counted between Saturdays; the result is
                // at most 2.
                case "TYPE13":
                    int j = 0;
                    s = 0;
                    while ((lastDay - firstDay).Days >= s)
                    {
                        DateTime day = firstDay.AddDays(s);
                        string dayName = String.Format("{0:dddd}", day);
                        if ("Saturday" == dayName)
                        { j = j + 1; flag = true; }
                        if (flag)
                        {
                            if (j == 1 || j == 3)
                            { satudayCount++; flag = false; }
                        }
                        s++;
                    }
                    break;
                // Same scheme for the 2nd and 4th Saturdays, at most 2, so a range with only one
                // Saturday gives 0.
                case "TYPE24":
                    int k = 0;
                    s = 0;
                    while ((lastDay - firstDay).Days >= s)
                    {
                        DateTime day = firstDay.AddDays(s);
                        string dayName = String.Format("{0:dddd}", day);
                        if ("Saturday" == dayName)
                        { k = k + 1; flag = true; }
                        if (flag)
                        {
                            if (k == 2 || k == 4)
                            { satudayCount++; flag = false; }
                        }
                        s++;
                    }
                    break;
              }
            return satudayCount;
        }

    }
}
