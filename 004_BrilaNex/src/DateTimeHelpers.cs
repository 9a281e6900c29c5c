/*
 * Counts tenths of a second, rounded down, from a fixed UTC origin to the given time.
 */
using System;

public class DateTimeHelpers
{
    public static double ConvertToUnixTimestamp(DateTime date)
    {
        DateTime origin = new DateTime(2020, 10, 17, 0, 0, 0, 0, DateTimeKind.Utc);
        TimeSpan diff = date.ToUniversalTime() - origin;
        // Dividing milliseconds by 100 gives tenths: 1.5 s after the origin gives 15. Floor makes
        // times before the origin round toward more negative values.
        double Stamp= Math.Floor(diff.TotalMilliseconds / 100);
        return Stamp;
    }
}
