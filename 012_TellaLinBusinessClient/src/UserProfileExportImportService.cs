/*
 * Converts user profile data to and from rows of string cells, one cell per UserProfileColumn.
 * InitBinding registers the class once with the IoC kernel as the singleton behind
 * IUserProfileExportImportService. ExportToLine walks the requested columns in order and emits one
 * cell for each, turning enums and yes/no flags into text through Reader.GetRegisteredString.
 * ImportFromLine pairs header columns with value cells by position and starts from a DTO already
 * filled with defaults. Only non-empty cells override those defaults, so a partial row still gives
 * a complete object.
 */
using PrilaVia.Utils.IoC;
using PrilaVia.Utils.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using TellaLin.ClientInterfaces.ExportService;
using TellaLin.Core.Services.AuthenticationService.Dto;
using TellaLin.Core.Services.ProfileService.Dto;
using TellaLin.Enums.Settings;
using TellaLin.Enums.Users;
using TellaLin.Module.Infrastructure.Extensions;
using TellaLin.UIDataModel.Grids;

namespace TellaLin.Business.Client
{
    /// <summary>
    /// The generic arguments tie this service to UserProfileColumn as the column key and
    /// UserProfileDataDto as the row object, as used by both ExportToLine and ImportFromLine.
    /// </summary>
    public class UserProfileExportImportService : BaseExportImportService<UserProfileColumn, UserProfileDataDto>, IUserProfileExportImportService
    {
        /// <summary>
        /// Indicator if type is bound to ninject, is needed, cause type inherits from internal type
        /// </summary>
        private static bool isInitialized = false;

        /// <summary>
        /// Binds the export import service in ninject
        /// </summary>
        public static new void InitBinding()
        {
            // Later calls return here, so the interface is bound at most once per process however
            // often InitBinding runs.
            if (isInitialized)
            {
                return;
            }

            // InSingletonScope makes every resolve of the interface from this kernel return the
            // same instance.
            IoC.Kernel.Bind<IUserProfileExportImportService>().To(typeof(UserProfileExportImportService)).InSingletonScope();

            // The flag is set only after Bind returns, so if binding throws, the flag stays false
            // and a later call tries again.
            isInitialized = true;
        }

        /// <summary>
        /// Exports an users profile to a string line (delimited by a certain deliminator)
        /// </summary>
        /// <param name="userProfileColumns">The users profile columns to be exported, in specific order!</param>
        /// <param name="userProfileData">The users profile which should be exported</param>
        /// <param name="viewingSystem">The viewing system (not used)</param>
        /// <returns>The user profile line delimited as list</returns>
        public override List<string> ExportToLine(IEnumerable<UserProfileColumn> userProfileColumns, UserProfileDataDto userProfileData, ViewingSystem viewingSystem)
        {
            if (userProfileColumns == null)
            {
                throw new ArgumentNullException("userProfileColumns");
            }

            if (userProfileData == null)
            {
                throw new ArgumentNullException("userProfileData");
            }

            // Gets one entry per requested column, in the same order. A column listed twice gives
            // two identical cells.
            List<string> lines = new List<string>();

            foreach (UserProfileColumn column in userProfileColumns)
            {
                switch (column)
                {
                    case UserProfileColumn.LogonName:
                        // Profile, Details, Rights and Defaults are used without null checks, so
                        // each one that a requested column reads must be set, or a
                        // NullReferenceException follows.
                        lines.Add(userProfileData.Profile.LogonName);
                        break;

                    case UserProfileColumn.Password:
                        // The password itself is never written, only a localized Yes or No showing
                        // whether one is set. On import, a cell found in TrueStrings or
                        // FalseStrings is treated as such a marker and leaves the password
                        // untouched.
                        lines.Add(Reader.GetRegisteredString(this, userProfileData.IsPasswordSet ? Resources.Yes : Resources.No));
                        break;

                    case UserProfileColumn.UserName:
                        lines.Add(userProfileData.Profile.UserName);
                        break;

                    case UserProfileColumn.Email:
                        lines.Add(userProfileData.Details.Email);
                        break;

                    case UserProfileColumn.Rights:
                        lines.Add(Reader.GetRegisteredString(this, userProfileData.Rights.UserRights));
                        break;

                    case UserProfileColumn.PersonnelNumber:
                        lines.Add(userProfileData.Details.PersonnelNumber);
                        break;

                    case UserProfileColumn.ChargingJourneyTime:
                        // "N2" uses the current culture, with two decimals and group separators,
                        // e.g. 1234.5 becomes "1,234.50" under en-US. The double.TryParse calls in
                        // ImportFromLine also use the current culture and accept group separators,
                        // so a row read back on the same culture parses.
                        lines.Add(userProfileData.Details.ChargingJourneyTime.ToString("N2"));
                        break;

                    case UserProfileColumn.Country:
                        // A missing country becomes an empty cell. On import, that empty cell is
                        // skipped and the placeholder CountryDto keeps its unset name.
                        lines.Add(userProfileData.Details.Country != null ? userProfileData.Details.Country.Name : string.Empty);
                        break;

                    case UserProfileColumn.Region:
                        lines.Add(userProfileData.Details.Region != null ? userProfileData.Details.Region.Name : string.Empty);
                        break;

                    case UserProfileColumn.WorkContract:
                        lines.Add(Reader.GetRegisteredString(this, userProfileData.Details.WorkContract));
                        break;

                    case UserProfileColumn.OvertimeCutMode:
                        lines.Add(Reader.GetRegisteredString(this, userProfileData.Details.OvertimeCutMode));
                        break;

                    case UserProfileColumn.OvertimeStartsAt:
                        lines.Add(userProfileData.Details.OvertimeStartsAt.ToString("N2"));
                        break;

                    case UserProfileColumn.MaximumOvertime:
                        lines.Add(userProfileData.Details.MaximumOvertime.ToString("N2"));
                        break;

                    case UserProfileColumn.IsOvertimeAboveLimitPaid:
                        lines.Add(Reader.GetRegisteredString(this, userProfileData.Details.IsOvertimeAboveLimitPaid ? Resources.Yes : Resources.No));
                        break;

                    case UserProfileColumn.LeaveCarryForward:
                        lines.Add(Reader.GetRegisteredString(this, userProfileData.Details.LeaveCarryForward));
                        break;

                    case UserProfileColumn.LeaveExpiration:
                        lines.Add(Reader.GetRegisteredString(this, userProfileData.Details.LeaveExpiration));
                        break;

                    case UserProfileColumn.AnnualLeaveAsDays:
                        // "G" writes the shortest general form, e.g. 30 becomes "30" and 27.5
                        // becomes "27.5".
                        lines.Add(userProfileData.Details.AnnualLeaveAsDays.ToString("G"));
                        break;

                    case UserProfileColumn.PreviousOvertime:
                        lines.Add(userProfileData.Defaults.PreviousOvertime.ToString("N2"));
                        break;

                    case UserProfileColumn.PreviousSickdays:
                        lines.Add(userProfileData.Defaults.PreviousSickdays.ToString("N2"));
                        break;

                    case UserProfileColumn.PreviousLeaveAsDays:
                        // Under TakeAsOffset the cell holds annual leave plus additional leave,
                        // e.g. 30 + 5 gives "35". Otherwise it holds RemainingLeaveAsDays
                        // directly. ImportFromLine splits this total back into its parts.
                        lines.Add((userProfileData.Defaults.LeaveSettting == LeaveSettting.TakeAsOffset ? userProfileData.Details.AnnualLeaveAsDays + userProfileData.Defaults.AdditionalLeaveAsDays : userProfileData.Defaults.RemainingLeaveAsDays).ToString("G"));
                        break;

                    default:
                        // An unhandled column throws rather than skipping a cell, which would
                        // shift every later cell against its header.
                        throw new ArgumentOutOfRangeException();
                }
            }

            return lines;
        }

        /// <summary>
        /// Imports an user profile from a string line (delimited by a certain deliminator)
        /// </summary>
        /// <param name="headerColumns">The header columns (the header of the exported string, need to know which column it per define)</param>
        /// <param name="valueColumns">The value columns (the columns to get the value from)</param>
        /// <returns>A new created UserProfileDataDto</returns>
        public override UserProfileDataDto ImportFromLine(IEnumerable<UserProfileColumn> headerColumns, IEnumerable<string> valueColumns)
        {
            if (headerColumns == null)
            {
                throw new ArgumentNullException("headerColumns");
            }

            if (valueColumns == null)
            {
                throw new ArgumentNullException("valueColumns");
            }

            UserProfileColumn[] headerColumnCollection = headerColumns.ToArray();
            string[] valueColumnCollection = valueColumns.ToArray();

            // Surplus headers or values are ignored, e.g. 5 headers with 3 values reads only the
            // first 3 pairs. A header with no matching cell keeps its default.
            int columnLength = Math.Min(headerColumnCollection.Length, valueColumnCollection.Length);

            // Every nested DTO is created here so each case below can set members without null
            // checks. Country and Region are empty placeholders that only receive a Name. Defaults
            // include 30 days of annual leave, View rights, the Employee contract, no overtime
            // cutting and TakeAsOffset leave.
            UserProfileDataDto userProfileData = new UserProfileDataDto
            {
                Profile = new UserProfileDto(),
                Details = new UserProfileDetailsDto { Country = new TellaLin.Core.Services.HolidayService.Dto.CountryDto(), Region = new TellaLin.Core.Services.HolidayService.Dto.RegionDto(), LeaveCarryForward = LeaveCarryForward.BeginOfJanuary, AnnualLeaveAsDays = 30, ChargingJourneyTime = 0, IsOvertimeAboveLimitPaid = false, LeaveExpiration = LeaveExpiration.EndOfDecember, OvertimeCutMode = OvertimeCutMode.None, OvertimeStartsAt = 0, WorkContract = WorkContract.Employee },
                Defaults = new UserProfileDefaultsDto { LeaveSettting = LeaveSettting.TakeAsOffset, AdditionalLeaveAsDays = 0 },
                Rights = new UserProfileRightsDto { UserRights = UserRights.View }
            };

            for (int i = 0; i < columnLength; i++)
            {
                // Empty cells are skipped entirely, so they keep the defaults above and never
                // reach the default branch of the switch.
                if (!string.IsNullOrEmpty(valueColumnCollection[i]))
                {
                    UserProfileColumn column = headerColumnCollection[i];

                    switch (column)
                    {
                        case UserProfileColumn.LogonName:
                            userProfileData.Profile.LogonName = valueColumnCollection[i];
                            break;

                        case UserProfileColumn.Password:
                            // Both lists are checked against the upper-invariant form of the cell.
                            // Any text found in neither list is taken as a new write-only
                            // password, and IsPasswordSet is marked true.
                            if (!TrueStrings.Contains(valueColumnCollection[i].ToUpperInvariant()) && !FalseStrings.Contains(valueColumnCollection[i].ToUpperInvariant()))
                            {
                                // is set !
                                userProfileData.PasswordWriteOnly = valueColumnCollection[i];
                                userProfileData.IsPasswordSet = true;
                            }

                            break;

                        case UserProfileColumn.UserName:
                            userProfileData.Profile.UserName = valueColumnCollection[i];
                            break;

                        case UserProfileColumn.Email:
                            userProfileData.Details.Email = valueColumnCollection[i];
                            break;

                        case UserProfileColumn.Rights:
                            UserRights userRight;
                            // Text that MatchEnum cannot map falls back to View, the same value
                            // the object started with.
                            userProfileData.Rights.UserRights = MatchEnum(valueColumnCollection[i], out userRight) ? userRight : UserRights.View;
                            break;

                        case UserProfileColumn.PersonnelNumber:
                            userProfileData.Details.PersonnelNumber = valueColumnCollection[i];
                            break;

                        case UserProfileColumn.ChargingJourneyTime:
                            double chargingJourneyTime;

                            // Text that cannot be parsed leaves the preset value, here 0, instead
                            // of failing the row. The other numeric columns below follow the same
                            // rule.
                            if (double.TryParse(valueColumnCollection[i], out chargingJourneyTime))
                            {
                                userProfileData.Details.ChargingJourneyTime = chargingJourneyTime;
                            }

                            break;

                        case UserProfileColumn.Country:
                            // Only the name is stored on the placeholder; nothing here resolves it
                            // to a known country.
                            userProfileData.Details.Country.Name = valueColumnCollection[i];
                            break;

                        case UserProfileColumn.Region:
                            userProfileData.Details.Region.Name = valueColumnCollection[i];
                            break;

                        case UserProfileColumn.WorkContract:
                            WorkContract workContract;
                            userProfileData.Details.WorkContract = MatchEnum(valueColumnCollection[i], out workContract) ? workContract : WorkContract.Employee;
                            break;

                        case UserProfileColumn.OvertimeCutMode:
                            OvertimeCutMode overtimeCutMode;
                            userProfileData.Details.OvertimeCutMode = MatchEnum(valueColumnCollection[i], out overtimeCutMode) ? overtimeCutMode : OvertimeCutMode.None;
                            break;

                        case UserProfileColumn.OvertimeStartsAt:
                            double overtimeStartsAt;

                            if (double.TryParse(valueColumnCollection[i], out overtimeStartsAt))
                            {
                                userProfileData.Details.OvertimeStartsAt = overtimeStartsAt;
                            }

                            break;

                        case UserProfileColumn.MaximumOvertime:
                            double maxOvertime;

                            if (double.TryParse(valueColumnCollection[i], out maxOvertime))
                            {
                                // MaximumOvertime has no preset in the initializer, so without
                                // this column it keeps whatever value UserProfileDetailsDto gives
                                // it.
                                userProfileData.Details.MaximumOvertime = maxOvertime;
                            }

                            break;

                        case UserProfileColumn.IsOvertimeAboveLimitPaid:
                            // Any text not found in TrueStrings, after upper-casing, gives false.
                            userProfileData.Details.IsOvertimeAboveLimitPaid = TrueStrings.Contains(valueColumnCollection[i].ToUpperInvariant());
                            break;

                        case UserProfileColumn.LeaveCarryForward:
                            LeaveCarryForward leaveCarryForward;
                            userProfileData.Details.LeaveCarryForward = MatchEnum(valueColumnCollection[i], out leaveCarryForward) ? leaveCarryForward : LeaveCarryForward.BeginOfJanuary;
                            break;

                        case UserProfileColumn.LeaveExpiration:
                            LeaveExpiration leaveExpiration;
                            userProfileData.Details.LeaveExpiration = MatchEnum(valueColumnCollection[i], out leaveExpiration) ? leaveExpiration : LeaveExpiration.EndOfDecember;
                            break;

                        case UserProfileColumn.AnnualLeaveAsDays:
                            double annualLeaveAsDays;

                            if (double.TryParse(valueColumnCollection[i], out annualLeaveAsDays))
                            {
                                // PreviousLeaveAsDays compares against this value as it stands
                                // when that column is reached. If the PreviousLeaveAsDays column
                                // comes before this one in the header, the comparison uses the
                                // default of 30.
                                userProfileData.Details.AnnualLeaveAsDays = annualLeaveAsDays;
                            }

                            break;

                        case UserProfileColumn.PreviousOvertime:
                            double previousOvertime;

                            if (double.TryParse(valueColumnCollection[i], out previousOvertime))
                            {
                                userProfileData.Defaults.PreviousOvertime = previousOvertime;
                            }

                            break;

                        case UserProfileColumn.PreviousSickdays:
                            double previousSickdays;

                            if (double.TryParse(valueColumnCollection[i], out previousSickdays))
                            {
                                userProfileData.Defaults.PreviousSickdays = previousSickdays;
                            }

                            break;

                        case UserProfileColumn.PreviousLeaveAsDays:
                            double additionalLeaveAsDays;

                            if (double.TryParse(valueColumnCollection[i], out additionalLeaveAsDays))
                            {
                                // This reverses the export formula. With 30 days of annual leave,
                                // a cell of 35 gives TakeAsOffset with 5 additional days, and a
                                // cell of 30 gives TakeAsOffset with 0. A cell of 20 gives
                                // TakeAsStatic with 20 remaining days. When annual leave is 0 or
                                // less, the result is always TakeAsStatic.
                                if (userProfileData.Details.AnnualLeaveAsDays > 0 && additionalLeaveAsDays >= userProfileData.Details.AnnualLeaveAsDays)
                                {
                                    userProfileData.Defaults.LeaveSettting = LeaveSettting.TakeAsOffset;
                                    userProfileData.Defaults.AdditionalLeaveAsDays = additionalLeaveAsDays - userProfileData.Details.AnnualLeaveAsDays;
                                    // Remaining leave is cleared so the offset mode carries no
                                    // static value left over from earlier processing.
                                    userProfileData.Defaults.RemainingLeaveAsDays = 0;
                                }
                                else
                                {
                                    userProfileData.Defaults.LeaveSettting = LeaveSettting.TakeAsStatic;
                                    userProfileData.Defaults.AdditionalLeaveAsDays = 0;
                                    userProfileData.Defaults.RemainingLeaveAsDays = additionalLeaveAsDays;
                                }
                            }

                            break;

                        default:
                            // An unknown header throws only when its cell is non-empty, because
                            // empty cells are skipped before the switch.
                            throw new ArgumentOutOfRangeException();
                    }
                }
            }

            return userProfileData;
        }

        /// <summary>
        /// Defines the available resources
        /// </summary>
        internal enum Resources
        {
            /// <summary>
            /// These values are the keys passed to Reader.GetRegisteredString for the localized
            /// yes/no cells written by ExportToLine.
            /// </summary>
            No,

            Yes
        }
    }
}
