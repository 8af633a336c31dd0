using System;
using System.Globalization;

// Formats a time in milliseconds since 1970 (UTC).
[Serializable]
public class HxDate
{
	public static string time_to_string_format(double time, string format)
	{
		return DateTimeOffset.FromUnixTimeMilliseconds((long)time).UtcDateTime.ToString(format, CultureInfo.InvariantCulture);
	}

	// The same in China time (UTC+8).
	public static string time_to_string_format_e8(double time, string format)
	{
		return time_to_string_format(time + 28800000, format);
	}
}
