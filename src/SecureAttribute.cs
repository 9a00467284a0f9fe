/*
 * A marker attribute with no data, allowed once per property and inherited by overrides.
 */
using System;

namespace DraveRa.Core.DataTransfers
{

    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public sealed class SecureAttribute : Attribute
    {
        public SecureAttribute()
        {
        }
    }

}
