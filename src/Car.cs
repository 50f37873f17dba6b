/*
 * Holds a serializable car record: a display name, an API name and a shift point for each of gears
 * one to six. Equatable matching uses the API name alone, so shift points play no part.
 */
using System;

namespace iLightMyShift
{
    [Serializable()]
    public class Car : IEquatable<Car>
    {

        public Car()
        {
        }

		public string Name { get; set; }
        public string ApiName { get; set; }
				
		public int ShiftPointGear1 { get; set; }
        public int ShiftPointGear2 { get; set; }
        public int ShiftPointGear3 { get; set; }
        public int ShiftPointGear4 { get; set; }
        public int ShiftPointGear5 { get; set; }
        public int ShiftPointGear6 { get; set; }


		#region Methods
        /// <summary>
        /// Returns Name, so a car whose Name was never set shows as null.
        /// </summary>
        public override string ToString()
		{
            return Name;
		}

        public bool Equals(Car other)
        {
            // Matching ignores case and the display name; a null other never matches.
            return other != null && string.Equals(this.ApiName, other.ApiName, StringComparison.OrdinalIgnoreCase);
        }

        #endregion
	}
}
