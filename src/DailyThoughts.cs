/*
 * Supplies the per-date data the form shows: a moon-cycle day and phase name computed
 * arithmetically, a daily text and a per-day note read from month XML files, and sunrise and
 * sunset times read from a table and shifted by a per-city minute correction. All file access goes
 * through DataSet.ReadXml on paths relative to the working directory. Each lookup uses the first
 * table, and each per-day lookup picks its row or column with the day of month minus one.
 * NotesReaderWriter is the only class with state: it caches one month of notes and reloads when
 * asked about another month, so UpdateNote relies on an earlier GetNote for the same month.
 */
using System;
using System.IO;


using System.Windows.Forms;

using System.Data;
using System.Xml.Serialization;

namespace DailyThoughts
{
	class DailyThought
	{
		public DailyThought()
		{
			
		}
	}

	class MoonCalculation
	{
		/// <summary>
		/// Days before each month (non-leap) minus one, indexed by month number, so day plus entry
		/// is the zero-based day of year: March 1 gives 1 + 58 = 59. Index 0 serves months that
		/// fall out of range.
		/// </summary>
		private static int[] day_year = new int[] { -1, -1, 30, 58, 89, 119, 150, 180, 211, 242, 272, 303, 333 };
		/// <summary>
		/// Indexed by moonPhase's 0..7 result; slots 3 and 5 are empty strings.
		/// </summary>
		private static string[] moon_phase_name = new string[] { "Новолуние", "Пълнеща се луна", "Първа четвърт", "", "Пълнолуние", "", "Последна четвърт", "Изтъняващ сърп"};

		/// <summary>
		/// Maps a cycle day from MoonPhase29 to a name: 1, 2 and 29 get slot 0, 3 to 7 slot 1, 8
		/// slot 2, 15 to 17 slot 4, 22 and 23 slot 6, and 24 to 28 slot 7, while 9 to 14 and 18 to
		/// 21 fall through to an empty string.
		/// </summary>
		public string phaseNameExt(int phase)
		{
			if (phase == 1 || phase == 2 || phase == 29) return MoonCalculation.moon_phase_name[0];
			else if (phase > 2 && phase < 8) return MoonCalculation.moon_phase_name[1];
			else if (phase == 8) return MoonCalculation.moon_phase_name[2];
			else if (phase == 15 || phase == 16 || phase == 17) return MoonCalculation.moon_phase_name[4];
			else if (phase == 22 || phase == 23) return MoonCalculation.moon_phase_name[6];
			else if (phase > 23 && phase < 29) return MoonCalculation.moon_phase_name[7];
			else return "";
		}

		public int MoonPhase(DateTime date)
		{
			return this.moonPhase(date.Year, date.Month, date.Day);
		}


		public int moonPhase(int year, int month, int day)
		{
			if (month < 0 || month > 12)
				month = 0;

			int moonphase;

			int yday;
			int g, c, dom;
			yday = day + MoonCalculation.day_year[month];
			// The leap day only shifts dates after February.
			if (month > 2 && isLeapYearP(year))
			{
				yday++;
			}
			g = year / 100 + 1;
			// c is the year's position in a 19-year cycle (1..19); dom combines it with the
			// century term g, is brought into 1..30, and is bumped past 24, or past 25 when c >
			// 11.
			c = year % 19 + 1;
			dom = ((11 * c + 20 + (((8 * g) + 5) / 25) - 5) - (((3 * g / 4) - 12))) % 30;
			if (dom <= 0) dom += 30;
			if ((dom == 25 && c > 11) || dom == 24) dom++;


			// Scales day of year plus dom into eight buckets, and & 7 keeps the result in 0..7.
			// Example: 6 Jan 2000 gives g = 21, c = 6, dom = 84 % 30 = 24, bumped to 25, and yday
			// = 5, so ((5 + 25) * 6 + 11) % 177 / 22 = 14 / 22 = 0.
			moonphase = (((yday + dom) * 6 + 11) % 177) / 22 & 7;

			return moonphase;
		}
		/// <summary>
		/// Looks ahead up to 28 days for the first day where moonPhase steps from 3 to 4, then
		/// turns the distance i into a cycle day. An i from 0 to 15 gives 15 down to 0 (0 is raised
		/// to 1), and an i from 16 to 28 gives 29 down to 17, so a step found 5 days ahead yields
		/// 10. Because prev starts at 0, a step on day 0 itself is not seen, and with no step in
		/// the window the result is 16.
		/// </summary>
		public int MoonPhase29(DateTime day)
		{
			int prev = 0;
			int curr = 0;

			for (int i = 0; i < 29; i++)
			{
				curr = MoonPhase(day.AddDays(i));
				if (curr == 4 && prev == 3)
				{
					int n = 16 - i > 0 ? 15 - i : 45 - i;
					if (n == 0) n = 1;
					return n;
				}
				prev = curr;
			}
			return 16;
		}


		private int daysInMonth(int month, int year)
		{
			int days = 31;
			// Months not listed, including out-of-range values, keep 31.
			switch (month)
			{
				case 2:
					days = (isLeapYearP(year) ? 29 : 28);
					break;
				case 1:
				case 3:
				case 5:
				case 7:
				case 8:
				case 10:
				case 12:
					break;
				case 4:
				case 6:
				case 9:
				case 11:
					days = 30;
					break;
			}


			return days;
		}

		public bool isLeapYearP(int year)
		{
			// Gregorian rule: 1900 is not a leap year, 2000 is.
			return (0 == year % 4) && ((0 != year % 100) || (0 == year % 400));
		}

		/// <summary>
		/// Expects moonPhase's 0..7 value; any other value throws IndexOutOfRangeException.
		/// </summary>
		public string phaseName(int phase)
		{
			return MoonCalculation.moon_phase_name[phase];
		}
	}


	class TextReader
	{
		public bool filesOk;

		/// <summary>
		/// Builds the same path as GetDailyThought, with the month unpadded (tht/2007/tht3.xml),
		/// and returns "OK" or a message naming the missing file.
		/// </summary>
		public string CheckFiles(DateTime date)
		{
			string retS = "OK";
			
			int year = date.Year;
			string month = date.Month.ToString();
			
			string fileName = "tht/" + year + "/tht" + month + ".xml"; 
			
			if (File.Exists(fileName) == false)
			{
				retS = "The file " + fileName + " is missing!";
				filesOk = false;
			}

			return retS;
		}
		public string GetDailyThought(DateTime date)
		{
			DataSet ds = new DataSet();
			
			string month = date.Month.ToString();
			int year = date.Year;

			// Walks the year toward 2006 or 2007 until a tht/{year} folder exists, so 2010 tries
			// 2009, 2008 and then 2007. If the 2006 or 2007 folder is missing too, the
			// missing-file message for that year becomes the returned text.
			while (Directory.Exists("tht/" + year.ToString()) == false)
			{
				if (year > 2007)
					year--;
				else if (year < 2006)
					year++;
				else
					return CheckFiles(date.AddYears(year - date.Year));
			}

			string fileName = "tht/" + year + "/tht" + month + ".xml";
			
			ds.ReadXml(fileName);
			// The first column of row day - 1 holds the day's text, so a month file needs one row
			// per day.
			string thoughtS = ds.Tables[0].Rows[date.Day - 1][0].ToString();

			
			return thoughtS;
		}
	}
	
	class SunDataReader
	{
		/// <summary>
		/// Reads the first row of BulCities.xml: CurrentIndex holds the stored city index, and the
		/// column at that same ordinal holds the city's minute correction, returned through corr.
		/// Column positions must therefore line up with the combo's item order.
		/// </summary>
		public static int GetCityAndCorrection(ref int corr)
		{
			DataSet ds = new DataSet();
			
			string fileName = "BulCities.xml";
			ds.ReadXml(fileName);

			int index = int.Parse(ds.Tables[0].Rows[0]["CurrentIndex"].ToString());

			string lonIndex = ds.Tables[0].Rows[0][index].ToString();

			corr = int.Parse(lonIndex);

			return index;
		}

		/// <summary>
		/// Reads the correction at the column ordinal index, stores index as CurrentIndex, rewrites
		/// the whole file and returns that correction.
		/// </summary>
		public static int WriteCurrentCityIndex(int index)
		{
			DataSet ds = new DataSet();

			string fileName = "BulCities.xml";
			ds.ReadXml(fileName);

			string lonIndex = ds.Tables[0].Rows[0][index].ToString();

			ds.Tables[0].Rows[0]["CurrentIndex"] = index;
			ds.WriteXml(fileName);

			return int.Parse(lonIndex);
		}
		/// <summary>
		/// Each column of sun.xml's first row is one day of month. Its string holds
		/// separator-delimited fields, two per month in month order (sunrise, then sunset), each
		/// starting with four digits HHMM. Position 0 is skipped, so each string is expected to
		/// begin with a separator.
		/// </summary>
		public static DateTime[] GetSunDateTimes(DateTime date, int corrMinute)
		{
			DataSet ds = new DataSet();
			
			int month = date.Month;
			int day = date.Day;

			string fileName = "sun.xml";

			ds.ReadXml(fileName);

			string rowStr = ds.Tables[0].Rows[0][day - 1].ToString();

			int startIx = 0;
			
			// Stops on the 2*(month-1)-th separator after position 0, the one before this month's
			// sunrise field; for January the loop does not run and position 0 is used.
			for (int i = 0; i < 2 * (month - 1); ++i)
			{
				startIx = rowStr.IndexOf(';', startIx + 1);
			}
			
			int startSunriseIx = startIx + 1;
			
			int endSunRiseIx = rowStr.IndexOf(';', startIx + 1) + 1;

			string sunRiseTimeH = rowStr.Substring(startSunriseIx, 2);
			string sunRiseTimeM = rowStr.Substring(startSunriseIx + 2, 2);
			
			string sunSetTimeH = rowStr.Substring(endSunRiseIx, 2);
			string sunSetTimeM = rowStr.Substring(endSunRiseIx + 2, 2);
			
			DateTime[] DayTimes = new DateTime[2];
			DayTimes[0] = DayTimes[1] = date;

			int hour = int.Parse(sunRiseTimeH);
			int min = int.Parse(sunRiseTimeM);
			// The span moves date to its midnight plus the table time, two extra hours and
			// corrMinute, keeping date's seconds. Example: date at 14:30, table 0612 and corr 3
			// give (6 - 14 + 2) h and (12 - 30 + 3) min, minus 6:15 in total, landing on 8:15.
			TimeSpan sp = new TimeSpan(hour - DayTimes[0].Hour + 2, min - DayTimes[0].Minute + corrMinute, 0);
			DayTimes[0] = DayTimes[0].Add(sp);

			hour = int.Parse(sunSetTimeH);
			min = int.Parse(sunSetTimeM);
			sp = new TimeSpan(hour - DayTimes[1].Hour + 2, min - DayTimes[1].Minute + corrMinute, 0);
			DayTimes[1] = DayTimes[1].Add(sp);
			return DayTimes;
		}


		/// <summary>
		/// Builds the layout PlanetInf.GetPlanetAndHourInfo reads by position: yesterday's sunset,
		/// today's sunrise, today's sunset, tomorrow's sunrise, then the moment itself.
		/// </summary>
		public static DateTime[] GetTheFiveTimesForPlanetHours(DateTime currentDateTime, int corrMinute)
		{
			DateTime[] DayTimes = new DateTime[5];

			DayTimes[4] = currentDateTime;
		
			DateTime[] yesterday = GetSunDateTimes(currentDateTime.AddDays(-1), corrMinute);
			DateTime[] today = SunDataReader.GetSunDateTimes(currentDateTime, corrMinute);
			DateTime[] tomorrow = SunDataReader.GetSunDateTimes(currentDateTime.AddDays(1), corrMinute);

			DayTimes[0] = yesterday[1];
			DayTimes[1] = today[0];
			DayTimes[2] = today[1];
			DayTimes[3] = tomorrow[0];
		
			return DayTimes;
		}

		public static string[] GetSunTimes(DateTime[] times)
		{
			string[] sunTimes = new string[2];

			// Hours are unpadded and minutes padded, as in 8:05.
			sunTimes[0] = times[0].Hour.ToString() + ":" + (times[0].Minute <= 9 ? "0" : "") + times[0].Minute.ToString();
			sunTimes[1] = times[1].Hour.ToString() + ":" + (times[1].Minute <= 9 ? "0" : "") + times[1].Minute.ToString();
			
			return sunTimes;
		}
	}


	class NotesReaderWriter
	{
		DataSet noteDs;
		/// <summary>
		/// Starts as default(DateTime), year 1, so the first GetNote for a current date loads a
		/// file.
		/// </summary>
		DateTime currentDate;

		/// <summary>
		/// Copies the template notes.xml to the month's file; any read or write failure returns
		/// false.
		/// </summary>
		public bool MakeNotesFile(DateTime date)
		{
			noteDs = new DataSet();
			try
			{
				noteDs.ReadXml("notes.xml");
				noteDs.WriteXml(NotesFile(ref date));
			}
			catch(Exception)
			{
				return false;
			}
			return true;
		}
		
		public string GetNote(DateTime date)
		{
			if (IsMounthChanged(date))
				ReloadFromFile(date);
			// A load whose read failed leaves a DataSet with no tables, which yields an empty note
			// here.
			if (noteDs.Tables.Count == 0)
				return "";
			
			string noteS = noteDs.Tables[0].Rows[date.Day - 1][0].ToString();

			return noteS;
		}
		
		/// <summary>
		/// Writes into the cached month and saves it under date's month file, so date must be in
		/// the month GetNote last loaded. Any failure, including no earlier load, returns false.
		/// </summary>
		public bool UpdateNote(DateTime date, string noteText)
		{
			try
			{
				noteDs.Tables[0].Rows[date.Day - 1][0] = noteText;
				noteDs.WriteXml(NotesFile(ref date));
			}
			catch(Exception)
			{
				return false;
			}

			return true;
		}
		bool IsMounthChanged(DateTime date)
		{
			if (date.Month == currentDate.Month && date.Year == currentDate.Year)
				return false;
			return true;
		}
		bool ReloadFromFile(DateTime date)
		{
			string notesFile = NotesFile(ref date);
			// Set before loading, so a failed load is not retried until another month is viewed.
			currentDate = date;
			
			if (!File.Exists(notesFile))
			{
				if (!MakeNotesFile(date))
					return false;
			}

			noteDs = new DataSet();
			try
			{
				noteDs.ReadXml(notesFile);
			}
			catch(Exception)
			{
				return false;
			}

			return true;
		}
		static string NotesFile(ref DateTime date)
		{
			// The month is unpadded: March 2008 maps to notes/notes2008-3.xml.
			string notesFile = "notes/notes" + date.Year.ToString() + "-" + date.Month.ToString() + ".xml";
			return notesFile;
		}
	}
}
