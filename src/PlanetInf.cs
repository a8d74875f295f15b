/*
 * Names the planetary day and hour of a moment from the five-time array the form builds. The span
 * holding the moment (yesterday's sunset to sunrise, sunrise to sunset, or sunset to tomorrow's
 * sunrise) is cut into 12 equal hours. The hour count is added to the span's first ruler and
 * wrapped through the seven planets. Before sunrise the moment counts as the night of the previous
 * weekday.
 */
using System;

namespace DailyThoughts
{
	public class PlanetInf
	{
		/// <summary>
		/// Cycle order of the hours: each hour takes the next entry, wrapping after the seventh.
		/// </summary>
		static string[] planets = new string[] { "Луна", "Сатурн", "Юпитер", "Марс", "Слънце", "Венера", "Меркурий" };
		/// <summary>
		/// 1-based positions in planets of the first daytime ruler for Monday through Saturday;
		/// Sunday's 5 is written inline.
		/// </summary>
		static int[] firstDaylyHour = new int[] { 1, 4, 7, 3, 6, 2, 5 };
		/// <summary>
		/// Same for the first night hour; Sunday night's 3 is written inline.
		/// </summary>
		static int[] firstNightHour = new int[] { 6, 2, 5, 1, 4, 7, 3 };

		/// <summary>
		/// Uses DayOfWeek numbering (0 is Sunday) and names the day after its first daytime ruler.
		/// </summary>
		public static String GetDayString(int dayOfWeek)
		{
			if (dayOfWeek == 0)
				return planets[4];
			return planets[firstDaylyHour[dayOfWeek - 1] - 1];
		}

		public static String[] GetPlanetAndHourInfo(DateTime[] DayTimes)
		{
			DateTime yday = DayTimes[0];
			DateTime rizTime = DayTimes[1];
			DateTime setTime = DayTimes[2];
			DateTime tmrDay = DayTimes[3];
			DateTime datetime = DayTimes[4];

			string[] dayInfo = new string[2];

			if (datetime.CompareTo(rizTime) < 0)
			{
				// The night began at yesterday's sunset, so one hour is that night's span divided
				// by 12.
				long hourPeriodMilliseconds = (long)rizTime.Subtract(yday).TotalMilliseconds / 12;

				long dayHourMilliseconds = (long)datetime.Subtract(yday).TotalMilliseconds;
				int hourOfTheDay = (int)(dayHourMilliseconds / hourPeriodMilliseconds);

				// Steps back one weekday, with Sunday wrapping to 6 (Saturday), so Monday before
				// sunrise becomes Sunday, 0.
				int weekDay = (int)datetime.DayOfWeek - 1 < 0 ? 6 : (int)datetime.DayOfWeek - 1;
				int firstHourOfThisDay = weekDay == 0 ? 3 : firstNightHour[weekDay - 1];
				int planetHourIx = (firstHourOfThisDay - 1 + hourOfTheDay) % 7;

				dayInfo[0] = "Ден: " + GetDayString(weekDay);
				dayInfo[1] = "Час: " + planets[planetHourIx];
			}
			else if (datetime.CompareTo(setTime) < 0)
			{
				long hourPeriodMilliseconds = (long)(setTime.Subtract(rizTime).TotalMilliseconds / 12);

				long dayHourMilliseconds = (long)datetime.Subtract(rizTime).TotalMilliseconds;
				// Example: sunrise 06:00 and sunset 18:00 give 60-minute hours, so at 09:30
				// hourOfTheDay is 3, and on a Monday (first 1) the index is (0 + 3) % 7 = 3, Mars.
				int hourOfTheDay = (int)(dayHourMilliseconds / hourPeriodMilliseconds);

				int weekDay = (int)datetime.DayOfWeek;
				int firstHourOfThisDay = weekDay == 0 ? 5 : firstDaylyHour[weekDay - 1];
				int planetHourIx = (firstHourOfThisDay - 1 + hourOfTheDay) % 7;

				dayInfo[0] = "Ден: " + GetDayString(weekDay);
				dayInfo[1] = "Час: " + planets[planetHourIx];
			}
			else
			{
				long hourPeriodMilliseconds = (long)(tmrDay.Subtract(setTime).TotalMilliseconds / 12);

				long dayHourMilliseconds = (long)datetime.Subtract(setTime).TotalMilliseconds;
				// After sunset the hour is counted from today's sunset, and the night keeps
				// today's weekday.
				int hourOfTheDay = (int)(dayHourMilliseconds / hourPeriodMilliseconds);

				int weekDay = (int)datetime.DayOfWeek;
				int firstHourOfThisDay = weekDay == 0 ? 3 : firstNightHour[weekDay - 1];
				int planetHourIx = (firstHourOfThisDay - 1 + hourOfTheDay) % 7;

				dayInfo[0] = "Ден: " + GetDayString(weekDay);
				dayInfo[1] = "Час: " + planets[planetHourIx];
			}

			return dayInfo;
		}

	}
}
