namespace CYBELIO.Utils.Nacha
{
    public static class StringExtensions
    {
        /// <summary>
        /// Trims the value and pads it on the left with padChar to exactly length characters; a
        /// longer value keeps its leftmost characters. A 9-digit routing number cut to 8 gives the
        /// DFI identification, and "7" padded to 3 with '0' gives "007".
        /// </summary>
        public static string TrimAndPadLeft(this string value, int length, char padChar)
        {
            var trimmed = (value ?? "").Trim();
            return trimmed.Length > length ? trimmed.Substring(0, length) : trimmed.PadLeft(length, padChar);
        }

        /// <summary>
        /// Trims the value and pads it on the right with spaces to exactly length characters; a
        /// longer value keeps its leftmost characters. Used for the left-justified text fields.
        /// </summary>
        internal static string TrimAndPadRight(this string value, int length)
        {
            var trimmed = (value ?? "").Trim();
            return trimmed.Length > length ? trimmed.Substring(0, length) : trimmed.PadRight(length, ' ');
        }
    }
}
