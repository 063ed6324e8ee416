using System;
using TellaLin.Enums.Users;

namespace TellaLin.Dao.Core
{
	/// <summary>
	/// Leave values are stored as plain values. Which stored value gets read depends on the
	/// calculation mode.
	/// </summary>
	public static class LeaveHelper {

		/// <summary>
		/// The value is stored as is. The mode argument is not used here.
		/// </summary>
		public static void SetLeave(LeaveCalculation leaveCalculation, out double? backingField, double? value)
		{
			backingField = value;
		}

		/// <summary>
		/// Days mode always reads as null. Any mode other than Days or Hours throws.
		/// </summary>
		public static double? GetLeave(LeaveCalculation leaveCalculation, double? value)
		{
			switch (leaveCalculation)
			{
				case LeaveCalculation.Days:
					return null;
				case LeaveCalculation.Hours:
					return value;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		/// <summary>
		/// Only the days value is written. The leave field and the per-day rate are left untouched.
		/// </summary>
		public static void SetLeaveAsDays(LeaveCalculation leaveCalculation, out double backingLeaveAsDays, ref double? backingLeave, double leavePerDay, double value)
		{
			backingLeaveAsDays = value;
		}

		/// <summary>
		/// Days mode returns the stored days. Hours mode divides leave by the per-day rate,
		/// so 20 leave at 8 per day gives 2.5. It returns 0 when the rate is 0 or less or when no
		/// leave is set.
		/// </summary>
		public static double GetLeaveAsDays(LeaveCalculation leaveCalculation, double backingLeaveAsDays, double? backingLeave, double leavePerDay)
		{
			switch (leaveCalculation)
			{
				case LeaveCalculation.Days:
					return backingLeaveAsDays;
				case LeaveCalculation.Hours:
					return (leavePerDay > 0 && backingLeave.HasValue) ? backingLeave.Value / leavePerDay : 0;
				default:
					throw new ArgumentOutOfRangeException();
			}
		}
	}
}
