/*
 * Adds creation and update timestamps, a Deleted flag and a Version byte array to the base Id
 * record.
 */
using System;
namespace DraveRa.Core.DataTransfers
{
    public class BaseUpdatableDataTransfer : BaseDataTransfer
    {
        //
        // Properties
        #region Properties

        public DateTimeOffset CreatedAt { get; set; }
        public DateTimeOffset UpdatedAt { get; set; }
        public Boolean Deleted { get; set; }

        public Byte[] Version { get; set; }

        #endregion
    }
}
