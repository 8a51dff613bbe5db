/*
 * Looks up WPF application resources by key through Application.Current.TryFindResource, and finds
 * nothing when no application is running. Find returns null in that case or when the key is
 * missing, while FindString falls back to the key itself so callers still get displayable text.
 */
using System.Windows;

namespace Obdator.Common.Helpers
{
    public static class ResourceHelper
    {
        /// <summary>
        /// Find resource with key in every resource dictionary.
        /// </summary>
        public static object Find(string resourceKey)
        {
            object result = null;

            if (Application.Current != null)
            {
                result = Application.Current.TryFindResource(resourceKey);
            }

            return result;
        }

        public static string FindString(string resourceKey)
        {
            object result = null;

            if (Application.Current != null)
            {
                result = Application.Current.TryFindResource(resourceKey);
            }

            return result == null ? resourceKey : result.ToString();
        }
    }
}
