/*
 * An immutable pair for a short business trip entry: a task id, converted from Guid to its raw
 * string form at construction, and a description.
 */
using System;
using PrilaVia.Utils;

namespace TellaLin.Datafox.DataAccessLayer.Device
{
    public class ShortBusinessTripData
    {
        #region Constructors
        public ShortBusinessTripData(Guid taskId, string description)
        {
            TaskId = taskId.ConvertGuidToRawString();
            Description = description;
        }
        #endregion

        #region Properties
        public string TaskId { get; private set; }

        public string Description { get; private set; }
        #endregion
    }
}
