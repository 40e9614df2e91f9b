/*
 * Declares the plain value types and enums passed across the IMelbeVan contract: units,
 * mission-log states, location points, profile values and step-tracker records. Each is a struct
 * or enum, so it is copied by value and defaults to zeroed fields rather than null.
 */
using System;

namespace PT_EXTRA_Lib.MelbeVan.Native
{
	public enum WeightUnit
	{
		/// <summary>
		/// Kg is the only member, so a default WeightUnit is Kg.
		/// </summary>
		Kg
	}

	public enum TemperatureUnit
	{
		DegreeCelsius,
		Fahrenheit
	}

	public enum MissionLogState
	{
		/// <summary>
		/// NoFunction is value 0, so a default MissionLogData has this status.
		/// </summary>
		NoFunction,
		Start,
		Continue,
		Stop
	}

	public struct LocationPointData
	{
		public DateTime Date;
		public double Latitude;
		public double Longitude;
	}

	public struct PointMemoryData
	{
		public DateTime MemoDate;
		public long MemoAlt;
		public bool Dst;
		public Int32 DstDiff;
		public Int32 Tzone;
	}

	public struct ProfileSetting
	{
		public Int64 Height;
		public Int64 Weight;
		public Int64 GoalStep;
	}

	public struct MissionLogData
	{
		public MissionLogState Status;
		public DateTime Date;
	}

	public struct StepTrackerWeekData
	{
		public DateTime Day;
		public Int32 StepCount;
		public float Calorie;
		public bool Enable;
	}

	public struct StepTrackerDailyData
	{
		public DateTime Day;
		public Int32 StepCount;
		public float Calorie;
	}

	public struct UnitSetting
	{
		public DistanceUnit Distance;
		public BarometerUnit Barometer;
		public TemperatureUnit Temperature;
		public HeightUnit HeightUnit;
		public WeightUnit WeightUnit;
	}
}
