/*
 * Base of the data-transfer types, giving each one a string Id.
 */
using System;
namespace DraveRa.Core.DataTransfers
{
    public class BaseDataTransfer
    {
        //
        // Properties
        #region Properties

        public String Id { get; set; }

        #endregion
    }
}
