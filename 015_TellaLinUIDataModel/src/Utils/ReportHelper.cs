using System;
using TellaLin.Enums.Core;

namespace TellaLin.Utils
{
    /// <summary>
    /// Helpers for the values shown in reports.
    /// </summary>
    public static class ReportHelper
    {
        /// <summary>
        /// Rounds decimal hours to steps of the given minutes in the given direction; NotRounded
        /// or a step of zero minutes or less returns the hours unchanged.
        /// </summary>
        public static double RoundTime(double hours, int roundPrecisionInMinutes, Rounding rounding)
        {
            if (rounding == Rounding.NotRounded || roundPrecisionInMinutes <= 0)
            {
                return hours;
            }

            // Six decimals cut off the binary noise of hours * 60, so 1.75 h is 105 minutes exactly.
            double steps = Math.Round(hours * 60, 6) / roundPrecisionInMinutes;

            switch (rounding)
            {
                case Rounding.RoundUp:
                    steps = Math.Ceiling(steps);
                    break;
                case Rounding.RoundDown:
                    steps = Math.Floor(steps);
                    break;
                default:
                    steps = Math.Round(steps, MidpointRounding.AwayFromZero);
                    break;
            }

            return steps * roundPrecisionInMinutes / 60;
        }
    }
}
