using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DailyThoughts.Tests
{
	static class Data
	{
		// Makes a temporary copy of the program's data and starts there, as the program starts in its folder.
		public static void Folder()
		{
			string from = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\');
			string to = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			foreach (string file in Directory.GetFiles(from, "*.xml", SearchOption.AllDirectories).Concat(Directory.GetFiles(from, "*.gif", SearchOption.AllDirectories)))
			{
				string copy = to + file.Substring(from.Length);
				Directory.CreateDirectory(Path.GetDirectoryName(copy));
				File.Copy(file, copy);
			}
			Directory.CreateDirectory(Path.Combine(to, "notes"));
			Environment.CurrentDirectory = to;
		}

		public static Form1 Show()
		{
			Form1 form = new Form1();
			form.Show();
			return form;
		}

		public static T Find<T>(Form form, string name) where T : Control
		{
			return (T)form.Controls.Find(name, true)[0];
		}

		// sun.xml's time for the date (0 sunrise, 1 sunset) as the program shows it: plus 2 hours and corr minutes.
		public static string SunTime(DateTime date, int which, int corr)
		{
			string hhmm = XDocument.Load("sun.xml").Descendants("d" + date.Day).Single().Value.Split(';')[2 * date.Month - 1 + which];
			TimeSpan time = TimeSpan.FromMinutes(int.Parse(hhmm.Substring(0, 2)) * 60 + int.Parse(hhmm.Substring(2)) + 120 + corr);
			return time.Hours + ":" + time.Minutes.ToString("00");
		}
	}
}
