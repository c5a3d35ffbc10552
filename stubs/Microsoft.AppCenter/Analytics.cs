// Stand-in for Microsoft.AppCenter.Analytics (App Center analytics): the app's events are
// written to standard error, one line each, instead of being sent to the App Center service.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            var details = properties == null ? "" : " " + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value));
            // Values may span lines (an indented JSON text, for example).
            Console.Error.WriteLine(Regex.Replace("Analytics: " + name + details, @"\s*\r?\n\s*", " "));
        }
    }
}
