/*
 * Builds one display string from an exception and its chain of inner exceptions.
 */
using System;
using System.Text;

namespace ClanLeaderMarker
{
    public static class Utils
    {
        public static string FlattenException(this Exception exception)
        {
            var stringBuilder = new StringBuilder();

            // Walks from the outermost exception to the innermost, adding each message and then
            // its stack trace, so a null input gives an empty string.
            while (exception != null)
            {
                stringBuilder.AppendLine(exception.Message);
                stringBuilder.AppendLine(exception.StackTrace);
                exception = exception.InnerException;
            }

            return stringBuilder.ToString();
        }
    }
}
