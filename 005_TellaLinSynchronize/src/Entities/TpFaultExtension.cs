/*
 * Maps a sync fault to display text. Error codes 1000 and 1002 get localized resource strings, and
 * any other code falls back to the fault's own Reason.
 */
using System.ServiceModel;
using TellaLin.Synchronize.Resources;
using TellaLin.Synchronize.TpCloudSyncService;

namespace TellaLin.Synchronize.Entities
{
    public static class TpFaultExtension
    {

        public static string TranslateFaultReason(this TpSyncFault fault)
        {
            // The fault must not be null: a null receiver throws NullReferenceException when
            // ErrorCode is read.
            switch (fault.ErrorCode)
            {
                case 1000:
                    return Resource.Error_NoValidAccessCode;
                case 1002:
                    return Resource.Error_TooManyRequests;

                default:
                    return fault.Reason;
            }
        }
    }
}
