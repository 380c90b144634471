namespace ObmeRio
{
    public static class LanguageData
    {
        /// <summary>
        /// Returns the caption stored under key. The program's texts are hidden and are not
        /// decoded here, so the key itself is returned as the text.
        /// </summary>
        public static string Get(string key)
        {
            return key;
        }
    }
}
