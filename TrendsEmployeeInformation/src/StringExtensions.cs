namespace TrendsEmployeeInformation
{
    internal static class StringExtensions
    {
        /// <summary>
        /// The first maxLength characters of the text, or the whole text when it is no longer.
        /// </summary>
        public static string Truncate(this string value, int maxLength)
        {
            if (string.IsNullOrEmpty(value) || value.Length <= maxLength)
            {
                return value;
            }
            return value.Substring(0, maxLength);
        }
    }
}
