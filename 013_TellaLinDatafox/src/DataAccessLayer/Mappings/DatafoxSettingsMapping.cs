/*
 * Registers a one-time mapping from IDatafoxSettings onto DatafoxSettings and uses it to merge
 * incoming settings into an existing DatafoxSettings object. Init must run before
 * MergeDatafoxSettings, because the merge relies on the map that Init registers.
 */
namespace TellaLin.Datafox.DataAccessLayer.Mappings
{
    using PrilaVia.Utils.Mapping;

    using TellaLin.Datafox.DataAccessLayer.Database;

    /// <summary>
    /// Contains mapping configuration methods.
    /// </summary>
    public static class DatafoxSettingsMapping
    {
        /// <summary>
        /// Set after the first registration, so later Init calls return at once instead of creating
        /// the map again.
        /// </summary>
        private static bool isInitialized;

        /// <summary>
        /// Init mapping configuration.
        /// </summary>
        public static void Init()
        {
            if (isInitialized)
            {
                return;
            }

            // Id, InternalId and IsNew are ignored, so a merge keeps the destination's own values
            // for them, while the five listed values come from the source. The configuration is
            // checked before the flag is set.
            Mapper.CreateMap<IDatafoxSettings, DatafoxSettings>()
                .ForMember(dto => dto.Id, opt => opt.Ignore())
                .ForMember(dto => dto.InternalId, opt => opt.Ignore())
                .ForMember(dto => dto.IsNew, opt => opt.Ignore())
                .ForMember(dto => dto.DefaultProjectId, opt => opt.MapFrom(src => src.DefaultProjectId))
                .ForMember(dto => dto.DefaultTaskId, opt => opt.MapFrom(src => src.DefaultTaskId))
                .ForMember(dto => dto.ShortBusinessTripProjectId, opt => opt.MapFrom(src => src.ShortBusinessTripProjectId))
                .ForMember(dto => dto.RoundPrecisionInMinutes, opt => opt.MapFrom(src => src.RoundPrecisionInMinutes))
                .ForMember(dto => dto.TransponderLengthOfId, opt => opt.MapFrom(src => src.TransponderLengthOfId))
                .AssertConfigurationIsValid();

            isInitialized = true;
        }

        /// <summary>
        /// Merge <paramref name="settings"/> with <paramref name="mergeWith"/>.
        /// </summary>
        /// <param name="settings">Settings to merge.</param>
        /// <param name="mergeWith">Instance to merge <paramref name="settings"/> with.</param>
        /// <returns>Merge result value.</returns>
        public static DatafoxSettings MergeDatafoxSettings(this DatafoxSettings settings, IDatafoxSettings mergeWith)
        {
            // The existing settings object is passed as the destination, and the call's result is
            // returned.
            return Mapper.Map(mergeWith, settings);
        }
    }
}
