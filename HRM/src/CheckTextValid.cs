namespace HRM
{
    /// <summary>Checks of what was typed in a text box.</summary>
    public static class CheckTextValid
    {
        /// <summary>True for an empty text or one of spaces only.</summary>
        public static bool IsEmpty(string text)
        {
            return text == null || text.Trim().Length == 0;
        }

        /// <summary>True for a number (Globals.IsDecimal), e.g. "26" or "1,5".</summary>
        public static bool IsDecimal(string text)
        {
            return Globals.IsDecimal(text);
        }
    }
}
