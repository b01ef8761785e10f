namespace Proconsult.Core.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Gives the replacement when the value is null or empty, else the value itself.
        /// </summary>
        public static string ReplaceEmpty(this string value, string replacement)
        {
            return string.IsNullOrEmpty(value) ? replacement : value;
        }
    }
}
