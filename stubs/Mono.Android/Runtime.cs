// Stand-in for the Android runtime (Mono.Android): only the two members the generated Resource
// tables of ArceusCompanion.Droid call. Android is not on these machines, so resource ids are the
// constants as aapt generated them and there is nothing to update.
using System;

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }

        public bool IsApplication { get; set; }
    }

    public static class ResourceIdManager
    {
        /// <summary>
        /// On a device this rewrites the ids of library resources to the application's values.
        /// Headless there are no library resources, so the ids stay as generated.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}
