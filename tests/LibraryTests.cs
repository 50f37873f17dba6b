/*
 * xUnit tests fixing behaviour that the program relies on: the build date, the program name, how
 * Car prints and matches in a list, and a full BinaryFormatter round trip of a Car.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;

namespace iLightMyShift
{
	public class LibraryTests
	{
		[Fact]
		public void BuildInfoGivesBuildTimeAndAssemblyName()
		{
			// Switches to a culture whose default calendar is Thai Buddhist, so the build-date
			// check also runs under a non-Gregorian culture.
			CultureInfo.CurrentCulture = new CultureInfo("th-TH");
			var written = File.GetLastWriteTime(typeof(BuildInfo).Assembly.Location);
			// The build date may be from 5 minutes before to 65 minutes after the assembly's write
			// time. For example, 30 minutes after passes.
			Assert.InRange((BuildInfo.BuildDate() - written).TotalMinutes, -5, 65);
			Assert.Equal("iLightMyShift", BuildInfo.ProgramName());
		}

		[Fact]
		public void CarsInAListShowNameAndMatchByApiName()
		{
			var cars = new List<Car> { new Car(), new Car { Name = "A", ApiName = "a" }, new Car { Name = "B", ApiName = "b_rs" } };
			Assert.Equal("B", cars[2].ToString());
			// Different Name and different case still match index 2, so equality goes by API name
			// and ignores case.
			Assert.Equal(2, cars.IndexOf(new Car { Name = "C", ApiName = "B_RS" }));
			Assert.Equal(-1, cars.IndexOf(new Car { Name = "B", ApiName = "c" }));
			Assert.False(cars[1].Equals(null));
		}

		[Fact]
		public void CarSurvivesBinaryFormatterRoundTrip()
		{
			var formatter = new BinaryFormatter();
			var stream = new MemoryStream();
			formatter.Serialize(stream, new Car { Name = "A", ApiName = "a", ShiftPointGear1 = 1, ShiftPointGear2 = 2, ShiftPointGear3 = 3, ShiftPointGear4 = 4, ShiftPointGear5 = 5, ShiftPointGear6 = 6 });
			// Rewinds the stream so Deserialize reads from the start rather than from the end left
			// by Serialize.
			stream.Position = 0;
			var copy = (Car)formatter.Deserialize(stream);
			Assert.Equal("A a 1 2 3 4 5 6", string.Join(" ", copy.Name, copy.ApiName, copy.ShiftPointGear1, copy.ShiftPointGear2, copy.ShiftPointGear3, copy.ShiftPointGear4, copy.ShiftPointGear5, copy.ShiftPointGear6));
		}
	}
}
