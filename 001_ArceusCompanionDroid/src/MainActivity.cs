using System;

namespace ArceusCompanion.Droid
{
    /// <summary>
    /// The app's head. The start (device, Setup, App, FormsApp) lands with its own issue.
    /// </summary>
    public static class MainActivity
    {
        public static int Main(string[] args)
        {
            Console.Error.WriteLine("The start is not written yet.");
            return 1;
        }
    }
}
