using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;

namespace Talranor.Extension
{
	public static class DateTimeExtensions
	{
		/// <summary>
		/// Gets first day of week.
		/// </summary>
		/// <param name="dt">The dt.</param>
		/// <returns>First day of week.</returns>
		public static DateTime FirstDayOfWeek(this DateTime dt)
		{
			// Depends on the current thread culture. Example: a Wednesday gives diff 2 when Monday
			// starts the week, and 3 when Sunday does.
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			int diff = dt.DayOfWeek - culture.DateTimeFormat.FirstDayOfWeek;
			// Wraps negatives. A Sunday with Monday first gives 0-1=-1, plus 7 = 6 days back.
			if (diff < 0)
			{
				diff += 7;
			}

			// The time of day is dropped, and Kind is kept.
			return dt.AddDays(-diff).Date;
		}

		/// <summary>
		/// Gets last day of week.
		/// </summary>
		/// <param name="dt">The dt.</param>
		/// <returns>Last day of week.</returns>
		public static DateTime LastDayOfWeek(this DateTime dt)
		{
			DateTime firstDay = dt.FirstDayOfWeek();
			return firstDay.AddDays(6);
		}

		/// <summary>
		/// Gets first day of month.
		/// </summary>
		/// <param name="dt">The dt.</param>
		/// <returns>First day of month.</returns>
		public static DateTime FirstDayOfMonth(this DateTime dt)
		{
			// The time of day is dropped, and Kind becomes Unspecified.
			return new DateTime(dt.Year, dt.Month, 1);
		}

		/// <summary>
		/// Gets last day of month.
		/// </summary>
		/// <param name="dt">The dt.</param>
		/// <returns>Last day of month.</returns>
		public static DateTime LastDayOfMonth(this DateTime dt)
		{
			DateTime firstDay = dt.FirstDayOfMonth();
			// First of the next month minus one day. Example: any day of February in a leap year
			// gives the 29th.
			return firstDay.AddMonths(1).AddDays(-1);
		}

		/// <summary>
		/// Gets first day of next month.
		/// </summary>
		/// <param name="dt">The dt.</param>
		/// <returns>First day of next month.</returns>
		public static DateTime FirstDayOfNextMonth(this DateTime dt)
		{
			return dt.FirstDayOfMonth().AddMonths(1);
		}

		/// <summary>
		/// Gets first day of next months.
		/// </summary>
		/// <param name="dt">The dt.</param>
		/// <returns>First Day Of Next Months</returns>
		public static List<DateTime> FirstDayOfNextMonths(this DateTime dt)
		{
			// Always a single-element list holding the first day of the next month.
			List<DateTime> result = new List<DateTime>();

			result.Add(dt.FirstDayOfMonth().AddMonths(1));

			return result;
		}
	}
}
