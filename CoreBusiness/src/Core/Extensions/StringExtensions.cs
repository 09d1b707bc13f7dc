namespace Core.Extensions
{
    public static class StringExtensions
    {
        /// <summary>
        /// Callable on null, since an extension call does not dereference the value; null gives
        /// true.
        /// </summary>
        public static bool IsNullOrEmptyOrWhiteSpace(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
