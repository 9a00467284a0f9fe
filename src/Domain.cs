/*
 * Carries an IsTrusted flag alongside the inherited string Id.
 */
using System;
namespace DraveRa.Core.DataTransfers
{
    public class Domain : BaseDataTransfer
    {
        public Boolean IsTrusted { get; set; }
    }
}
