/*
 * Derives the executing assembly's build timestamp from its version numbers and reports the
 * assembly's name.
 */
using System;
using System.Reflection;

namespace iLightMyShift
{
    public static class BuildInfo
    {
        public static DateTime BuildDate()
        {
            DateTime buildDate = new DateTime(2000, 1, 1);
            Version buildVersion = Assembly.GetExecutingAssembly().GetName().Version;
            // Build counts days from 1 Jan 2000 and Revision counts two-second steps past
            // midnight; e.g. Build 100 with Revision 21600 gives 10 Apr 2000 12:00:00.
            buildDate = buildDate.AddDays(buildVersion.Build);
            buildDate = buildDate.AddSeconds(buildVersion.Revision * 2);
            if (TimeZone.IsDaylightSavingTime(DateTime.Now, TimeZone.CurrentTimeZone.GetDaylightChanges(DateTime.Now.Year)))
            {
                buildDate = buildDate.AddHours(1);
            }
            return buildDate;
        }

        public static string ProgramName()
        {
            return Assembly.GetExecutingAssembly().GetName().Name;
        }
    }
}
