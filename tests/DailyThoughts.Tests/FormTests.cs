/*
 * Drives the main form through its named controls and checks what it shows against the data files,
 * the sun table and the moon calculation. The constructor gives each test its own temporary copy
 * of the data folder, since xUnit builds a new instance per test, so notes and city choices saved
 * by one test never reach another. Closing a form and showing a new one checks what was written on
 * close.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DailyThoughts.Tests
{
	public class FormTests
	{
		public FormTests()
		{
			// The working directory is process-wide; the assembly attribute in Data.cs runs tests
			// one at a time, so no two tests switch it at once.
			Data.Folder();
		}

		[Fact]
		public void StartFillsTodayAndKeepsTheNoteOnClosing()
		{
			DateTime today = DateTime.Today;
			Form1 form = Data.Show();
			MoonCalculation calc = new MoonCalculation();

			Assert.Equal("Мисъл за " + today.Day + "." + today.Month + ".", Data.Find<RichTextBox>(form, "ThoughtTextBox").Text);
			Assert.Equal(calc.phaseNameExt(calc.MoonPhase29(today)), Data.Find<Label>(form, "MoonPhaseLbl").Text);
			Assert.Equal("София", Data.Find<ComboBox>(form, "cityCombo").Text);
			Assert.Equal(Data.SunTime(today, 0, 0), Data.Find<Label>(form, "rizingTimeLabel").Text);
			Assert.Equal(Data.SunTime(today, 1, 0), Data.Find<Label>(form, "sunSetTimeLabel").Text);
			// Only the prefix is checked, because the planetary day and hour depend on the current
			// time.
			Assert.StartsWith("Ден: ", Data.Find<Label>(form, "label6").Text);
			Assert.StartsWith("Час: ", Data.Find<Label>(form, "label7").Text);

			Data.Find<RichTextBox>(form, "noteTextBox").Text = "бележка";
			form.Close();
			// A second form reads the note back, so it must have been written to disk on close.
			Assert.Equal("бележка", Data.Find<RichTextBox>(Data.Show(), "noteTextBox").Text);
		}

		[Fact]
		public void PickingDatesMovesThoughtSunAndNotes()
		{
			DateTime later = DateTime.Today.AddDays(-40);
			DateTime early = later.AddYears(2005 - later.Year);
			// The date moved to 2005 is expected to read its thought from tht/2006, so marking
			// that file with "2006" shows which file was used.
			string tht2006 = "tht/2006/tht" + early.Month + ".xml";
			File.WriteAllText(tht2006, File.ReadAllText(tht2006).Replace("Мисъл", "2006"));
			Form1 form = Data.Show();
			MonthCalendar calendar = Data.Find<MonthCalendar>(form, "monthCalendar1");
			RichTextBox note = Data.Find<RichTextBox>(form, "noteTextBox");
			RichTextBox thought = Data.Find<RichTextBox>(form, "ThoughtTextBox");

			// Each date keeps its own note: leaving a date saves the box, the new date shows its
			// own note or empty, and coming back restores "днес" for today and "по-рано" for the
			// later date.
			note.Text = "днес";
			calendar.SetDate(later);
			Assert.Equal("Мисъл за " + later.Day + "." + later.Month + ".", thought.Text);
			Assert.Equal(Data.SunTime(later, 0, 0), Data.Find<Label>(form, "rizingTimeLabel").Text);
			Assert.Equal("", note.Text);
			note.Text = "по-рано";
			calendar.SetDate(early);
			Assert.Equal("2006 за " + early.Day + "." + early.Month + ".", thought.Text);
			Assert.Equal("", note.Text);
			calendar.SetDate(DateTime.Today);
			Assert.Equal("днес", note.Text);
			calendar.SetDate(later);
			Assert.Equal("по-рано", note.Text);
			form.Close();
		}

		[Fact]
		public void ChosenCityMovesTheSunAndIsKeptForTheNextStart()
		{
			DateTime today = DateTime.Today;
			Form1 form = Data.Show();

			// Index 2 is Варна, whose sun times are 18 minutes earlier than the table.
			Data.Find<ComboBox>(form, "cityCombo").SelectedIndex = 2;
			Assert.Equal(Data.SunTime(today, 0, -18), Data.Find<Label>(form, "rizingTimeLabel").Text);
			Assert.Equal(Data.SunTime(today, 1, -18), Data.Find<Label>(form, "sunSetTimeLabel").Text);
			form.Close();
			Assert.Equal("Варна", Data.Find<ComboBox>(Data.Show(), "cityCombo").Text);
		}
	}
}
