using System;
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
			DateTime date = new DateTime(2026, 7, 4, 14, 35, 20);
			DateTime[] times = SunDataReader.GetSunDateTimes(date, -13);

			Assert.Equal(Data.SunTime(date, 0, -13), times[0].ToString("H:mm"));
			Assert.Equal(Data.SunTime(date, 1, -13), times[1].ToString("H:mm"));
			Assert.Equal(date.Date, times[0].Date);
			Assert.Equal(20, times[0].Second);
		}
	}
}
