/*
 * Tests the readers and calculators directly, without the form: sun table lookup, thought files,
 * notes, moon phase names and the planetary day and hour. Each test works in a fresh copy of the
 * data, so deleting folders or corrupting a notes file stays within that test.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace DailyThoughts.Tests
{
	public class RuleTests
	{
		public RuleTests()
		{
			Data.Folder();
		}

		[Fact]
		public void SunTimesAreTheTableTimePlusTwoHoursAndTheCorrection()
		{
			// The time of day, with 20 seconds, is given to check that the result keeps the
			// input's date and seconds.
			DateTime date = new DateTime(2026, 7, 4, 14, 35, 20);
			DateTime[] times = SunDataReader.GetSunDateTimes(date, -13);

			Assert.Equal(Data.SunTime(date, 0, -13), times[0].ToString("H:mm"));
			Assert.Equal(Data.SunTime(date, 1, -13), times[1].ToString("H:mm"));
			Assert.Equal(date.Date, times[0].Date);
			Assert.Equal(20, times[0].Second);
		}

		[Fact]
		public void ThoughtOfAMissingYearFolderIsReportedAsMissing()
		{
			Directory.Delete("tht/2007", true);
			// A 2026 date is expected to look in tht/2007; running it on a task with a 5-second
			// wait makes a hang fail the test instead of blocking it.
			Task<string> thought = Task.Run(() => new TextReader().GetDailyThought(new DateTime(2026, 12, 14)));

			Assert.True(thought.Wait(5000));
			Assert.Equal("The file tht/2007/tht12.xml is missing!", thought.Result);
		}

		[Fact]
		public void NotesThatCannotBeReadOrWrittenGiveNoNoteAndNoSave()
		{
			DateTime date = new DateTime(2026, 12, 14);
			// Truncated XML, so the notes file cannot be parsed.
			File.WriteAllText("notes/notes2026-12.xml", "<NewDataSet><Table><n>");
			NotesReaderWriter notes = new NotesReaderWriter();
			Assert.Equal("", notes.GetNote(date));
			Assert.False(notes.UpdateNote(date, "бележка"));

			// Without the folder both reading and writing fail, and still give an empty note and
			// false instead of throwing.
			Directory.Delete("notes", true);
			notes = new NotesReaderWriter();
			Assert.Equal("", notes.GetNote(date));
			Assert.False(notes.UpdateNote(date, "бележка"));
		}

		[Theory]
		[InlineData(2025, 9, 7, "Пълнолуние")]
		[InlineData(2026, 9, 26, "Пълнолуние")]
		[InlineData(2026, 12, 24, "Пълнолуние")]
		[InlineData(2026, 12, 9, "Новолуние")]
		[InlineData(2024, 11, 15, "Пълнолуние")]
		public void MoonPhaseNames(int year, int month, int day, string name)
		{
			MoonCalculation calc = new MoonCalculation();
			Assert.Equal(name, calc.phaseNameExt(calc.MoonPhase29(new DateTime(year, month, day))));
		}

		// Sunset 17:00, sunrise 7:00 each day, so a day hour is 50 minutes and a night hour 70.
		[Theory]
		[InlineData(2026, 12, 15, 10, "Ден: Марс", "Час: Меркурий")]
		[InlineData(2026, 12, 14, 3, "Ден: Слънце", "Час: Марс")]
		[InlineData(2026, 12, 13, 17.2, "Ден: Слънце", "Час: Юпитер")]
		public void PlanetaryDayAndHour(int year, int month, int day, double hour, string dayInfo, string hourInfo)
		{
			DateTime date = new DateTime(year, month, day);
			// Previous sunset, sunrise, sunset, next sunrise, then the moment; 17.2 on the 13th is
			// 17:12, inside the first night hour.
			string[] info = PlanetInf.GetPlanetAndHourInfo(new DateTime[] { date.AddHours(-7), date.AddHours(7), date.AddHours(17), date.AddHours(31), date.AddHours(hour) });

			Assert.Equal(new string[] { dayInfo, hourInfo }, info);
		}
	}
}
