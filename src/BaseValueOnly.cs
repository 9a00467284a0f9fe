using System;
namespace DraveRa.Application.Base
{
    /// <summary>
    /// A type known by its string Value alone; a list of values is stored as one string.
    /// </summary>
    public abstract class BaseValueOnly
    {
        /// <summary>
        /// Joins the values of a stored list; no value holds it.
        /// </summary>
        private const String Separator = ",";

        protected BaseValueOnly(String value)
        {
            Value = value;
        }

        public String Value { get; }

        /// <summary>
        /// Reads a stored list back as its values, in order; a null or blank list gives none.
        /// </summary>
        public static String[] ToValues(String list) =>
            String.IsNullOrWhiteSpace(list) ? Array.Empty<String>() : list.Split(Separator);

        /// <summary>
        /// Writes the values as the stored list that ToValues reads back.
        /// </summary>
        public static String ToList(String[] values) => String.Join(Separator, values);
    }
}
