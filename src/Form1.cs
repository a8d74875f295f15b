/*
 * Main window: shows the daily text, the note, the moon phase, sunrise and sunset and the
 * planetary day and hour for CurrentDate. CurrentDate starts at the current time, and the calendar
 * only moves its date, so its time of day stays the moment used for the planetary hour. The note
 * is saved before each date change, on every timer tick and when the form closes.
 */
using System;
using System.Windows.Forms;

using System.IO;

namespace DailyThoughts
{
	public partial class Form1 : Form
	{
		MoonCalculation calc;
		DateTime CurrentDate;
        NotesReaderWriter notebook;

        public Form1()
        {
			InitializeComponent();
		
			calc = new MoonCalculation();
			CurrentDate = DateTime.Now;

			notebook = new NotesReaderWriter();
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			TextReader dailyThoughtReader = new TextReader();
			string thoughtS = dailyThoughtReader.GetDailyThought(DateTime.Today);

			noteTextBox.Text = notebook.GetNote(CurrentDate);
			ThoughtTextBox.Text = thoughtS;

			int moonPhase = calc.MoonPhase29(DateTime.Today);
			MoonPhaseLbl.Text = calc.phaseNameExt(moonPhase);
			MoonPictureBox.Load("img/" + moonPhase.ToString() + ".gif");
			int dc = 0;
			// When this changes the selection it raises SelectedIndexChanged, which stores the
			// index, reads the correction again and fills the sun and hour labels.
			cityCombo.SelectedIndex = SunDataReader.GetCityAndCorrection(ref dc);
		}


		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// Saves into the month notebook still holds.
			notebook.UpdateNote(CurrentDate, noteTextBox.Text);
		}
		private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
		{
			int dc = SunDataReader.WriteCurrentCityIndex(cityCombo.SelectedIndex);
			UpdateSunData(CurrentDate, dc);
		}

		void UpdateSunData(DateTime date, int corrMinCity)
		{
			DateTime[] dayTimes = SunDataReader.GetSunDateTimes(date, corrMinCity);

			DateTime yesterday = date.AddDays(-1);
			DateTime[] yday = SunDataReader.GetSunDateTimes(yesterday, corrMinCity);

			DateTime tomorrow = date.AddDays(1);
			DateTime[] tomrDayTimes = SunDataReader.GetSunDateTimes(tomorrow, corrMinCity);


			// Same layout as SunDataReader.GetTheFiveTimesForPlanetHours; PlanetInf reads the
			// slots by position.
			DateTime[] DayTimes = new DateTime[5];
			DayTimes[0] = yday[1];
			DayTimes[1] = dayTimes[0];
			DayTimes[2] = dayTimes[1];
			DayTimes[3] = tomrDayTimes[0];
			DayTimes[4] = date;

			string[] hourInfo = PlanetInf.GetPlanetAndHourInfo(DayTimes);


			label6.Text = hourInfo[0];
			label7.Text = hourInfo[1];

			string[] sunTimes = SunDataReader.GetSunTimes(dayTimes);
			
			rizingTimeLabel.Text = sunTimes[0];
			sunSetTimeLabel.Text = sunTimes[1];        
        }

		private void monthCalendar1_DateChanged_1(object sender, DateRangeEventArgs e)
		{
			TextReader dailyThoughtReader = new TextReader();
			// Saves under the old CurrentDate first, while notebook still holds that month.
			notebook.UpdateNote(CurrentDate, noteTextBox.Text);
			
			// Years first, so DayOfYear is compared within one year, and the time of day is kept.
			// Example: 2008-03-10 14:00 with 2007-12-25 picked becomes 2007-03-10 14:00, then
			// moves 359 - 69 = 290 days.
			CurrentDate = CurrentDate.AddYears(e.Start.Date.Year - CurrentDate.Year);
			CurrentDate = CurrentDate.AddDays(e.Start.Date.DayOfYear - CurrentDate.DayOfYear);

			int moonPhase = calc.MoonPhase29(CurrentDate);
			MoonPhaseLbl.Text = calc.phaseNameExt(moonPhase);
			MoonPictureBox.Load("img/" + moonPhase.ToString() + ".gif");
			string thoughtS = dailyThoughtReader.GetDailyThought(CurrentDate);
			ThoughtTextBox.Text = thoughtS;

			noteTextBox.Text = notebook.GetNote(CurrentDate);
			// WriteCurrentCityIndex supplies the correction and rewrites the city file with the
			// unchanged index.
			UpdateSunData(CurrentDate, SunDataReader.WriteCurrentCityIndex(cityCombo.SelectedIndex));
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Runs on the designer's 60-second interval.
			notebook.UpdateNote(CurrentDate, noteTextBox.Text);
		}

		private void label3_Click(object sender, EventArgs e)
		{

		}
	}

	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new Form1());
		}
	}
}
