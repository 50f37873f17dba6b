/*
 * Prints the program name and build date and lists two sample cars. It then looks up each
 * command-line argument as an API name and prints that car with its six shift points, or a message
 * when no car matches.
 */
using System;
using System.Collections.Generic;

namespace iLightMyShift
{
	class Program
	{
		static void Main(string[] args)
		{
			Console.WriteLine(BuildInfo.ProgramName() + ", built " + BuildInfo.BuildDate());
			var cars = new List<Car>
			{
				new Car { Name = "Roadster", ApiName = "roadster", ShiftPointGear1 = 6800, ShiftPointGear2 = 7000, ShiftPointGear3 = 7100, ShiftPointGear4 = 7200, ShiftPointGear5 = 7300, ShiftPointGear6 = 7400 },
				new Car { Name = "Hatchback", ApiName = "hatch", ShiftPointGear1 = 5600, ShiftPointGear2 = 5800, ShiftPointGear3 = 5900, ShiftPointGear4 = 6000, ShiftPointGear5 = 6100, ShiftPointGear6 = 6200 }
			};
			cars.ForEach(Console.WriteLine);
			foreach (string apiName in args)
			{
				// IndexOf compares using Car's equality, so a probe that carries only the API name
				// finds the stored car. The tests expect this match to ignore case and Name.
				int index = cars.IndexOf(new Car { ApiName = apiName });
				if (index < 0)
				{
					Console.WriteLine("No car has the API name " + apiName);
					continue;
				}
				Car car = cars[index];
				Console.WriteLine(string.Join(" ", car, car.ShiftPointGear1, car.ShiftPointGear2, car.ShiftPointGear3, car.ShiftPointGear4, car.ShiftPointGear5, car.ShiftPointGear6));
			}
		}
	}
}
