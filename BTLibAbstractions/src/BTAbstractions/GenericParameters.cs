/*
 * Carries one snapshot of a node's generic parameters as long properties. From2DArray fills them
 * by asking Utils.GetLongForKey for each property, using a fixed numeric key and a third argument
 * chosen per property.
 */
using BTLibAbstractions;

namespace BTAbstractions
{
	public class GenericParameters
	{
		/// <summary>
		/// Value -1, which From2DArray hands to GetLongForKey as the third argument for the
		/// counter, day-count and timestamp keys.
		/// </summary>
		public const long INVALID_VALUE = -1;
		public long UnpostedShowerCycles { get; set; }
		public long DaysUntilNextDescale { get; set; }
		public long DaysUntilShowerDerestricted { get; set; }
		public long ShowerCyclesUntilConfirmation { get; set; }
		public long TimeStampAtLastDescale { get; set; }
		public long TimeStampAtLastDescalePrompt { get; set; }
		public long NumberOfDescaleCycles { get; set; }
		public long DaysUntilNextFilterChange { get; set; }
		public long TimestampAtLastFilterChange { get; set; }
		public long TimeStampAtLastFilterChangePrompt { get; set; }
		public long NumberOfFilterChanges { get; set; }
		/// <summary>
		/// LocalAppTime and the four daily light block times, keys 11 to 15, are the only
		/// properties whose lookup is given 0 instead of INVALID_VALUE.
		/// </summary>
		public long LocalAppTime { get; set; }
		public long DailyLightBlock1StartTime { get; set; }
		public long DailyLightBlock1StopTime { get; set; }
		public long DailyLightBlock2StartTime { get; set; }
		public long DailyLightBlock2StopTime { get; set; }
		public long TimestampAtLastPowerdown { get; set; }
		public long RemainingTrialPeriodRegular { get; set; }

		/// <summary>
		/// Builds a fresh instance in a single object initializer, making eighteen GetLongForKey
		/// calls against the same array with no state kept between calls.
		/// </summary>
		public static GenericParameters From2DArray(long[,] array)
		{
			// Keys 0 to 16 follow the property declaration order one to one. The last property
			// jumps to key 22, so keys 17 to 21 are never requested here.
			return new GenericParameters
			{
				UnpostedShowerCycles = Utils.GetLongForKey(array, 0, INVALID_VALUE),
				DaysUntilNextDescale = Utils.GetLongForKey(array, 1, INVALID_VALUE),
				DaysUntilShowerDerestricted = Utils.GetLongForKey(array, 2, INVALID_VALUE),
				ShowerCyclesUntilConfirmation = Utils.GetLongForKey(array, 3, INVALID_VALUE),
				TimeStampAtLastDescale = Utils.GetLongForKey(array, 4, INVALID_VALUE),
				TimeStampAtLastDescalePrompt = Utils.GetLongForKey(array, 5, INVALID_VALUE),
				NumberOfDescaleCycles = Utils.GetLongForKey(array, 6, INVALID_VALUE),
				DaysUntilNextFilterChange = Utils.GetLongForKey(array, 7, INVALID_VALUE),
				TimestampAtLastFilterChange = Utils.GetLongForKey(array, 8, INVALID_VALUE),
				TimeStampAtLastFilterChangePrompt = Utils.GetLongForKey(array, 9, INVALID_VALUE),
				NumberOfFilterChanges = Utils.GetLongForKey(array, 10, INVALID_VALUE),
				LocalAppTime = Utils.GetLongForKey(array, 11, 0),
				DailyLightBlock1StartTime = Utils.GetLongForKey(array, 12, 0),
				DailyLightBlock1StopTime = Utils.GetLongForKey(array, 13, 0),
				DailyLightBlock2StartTime = Utils.GetLongForKey(array, 14, 0),
				DailyLightBlock2StopTime = Utils.GetLongForKey(array, 15, 0),
				TimestampAtLastPowerdown = Utils.GetLongForKey(array, 16, INVALID_VALUE),
				RemainingTrialPeriodRegular = Utils.GetLongForKey(array, 22, INVALID_VALUE)
			};
		}
	}
}
