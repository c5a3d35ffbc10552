/*
 * Builds embedded-resource names from a fixed namespace prefix, a caller-supplied name and an
 * extension, then opens them from this assembly's manifest; each stream method calls its matching
 * path method, so names must match exactly, case included.
 */
using System.IO;
using System.Reflection;

namespace ArceusCompanion.Resources
{
    public static class ResourceAccess
    {
        public const string ICON_BASE_PATH = "ArceusCompanion.Resources.Images.";
        public const string GUIDE_BASE_PATH = "ArceusCompanion.Resources.Guides.";
        public const string LEGAL_BASE_PATH = "ArceusCompanion.Resources.Legal.";

        /// <summary>
        /// For example "Grass" becomes "ArceusCompanion.Resources.Images.Grass.png".
        /// </summary>
        public static string GetIconPathForType(string type)
        {
            return ICON_BASE_PATH + type + ".png";
        }

        public static Stream GetIconStreamForType(string type)
        {
            // GetManifestResourceStream returns null rather than throwing when no resource has the
            // built name, so callers must check the stream before reading.
            return typeof(ResourceAccess).GetTypeInfo().Assembly.GetManifestResourceStream(GetIconPathForType(type));
        }

        public static string GetGuidePathForName(string name)
        {
            return GUIDE_BASE_PATH + name + ".htm";
        }

        public static Stream GetGuideStreamForName(string name)
        {
            return typeof(ResourceAccess).GetTypeInfo().Assembly.GetManifestResourceStream(GetGuidePathForName(name));
        }

        public static string GetLegalPathForName(string name)
        {
            return LEGAL_BASE_PATH + name + ".htm";
        }

        public static Stream GetLegalStreamForName(string name)
        {
            return typeof(ResourceAccess).GetTypeInfo().Assembly.GetManifestResourceStream(GetLegalPathForName(name));
        }
    }

    public enum Theme
    {
        Default,
        Dark,
        Light,
        Rathalos,
        Tigrex,
        Nargacuga
    }
}
