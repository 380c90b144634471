namespace ObmeRio
{
    public static class EncodedStrings
    {
        /// <summary>
        /// Returns the stored string with entry number id. The program's strings are hidden and
        /// are not decoded here, so the entry number itself is returned as the text.
        /// </summary>
        public static string Get(int id)
        {
            return id.ToString();
        }
    }
}
