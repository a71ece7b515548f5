using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BTLibAbstractions;

namespace CommonHelper
{
    /// <summary>
    /// Reads resources embedded in an assembly by their file name; the manifest name carries the
    /// folder path in front, so the resource whose name ends with the given one is taken.
    /// </summary>
    public static class ResourceLoader
    {
        /// <summary>
        /// Null when the assembly has no such resource. The caller disposes the stream.
        /// </summary>
        public static Stream GetEmbeddedResourceStream(Assembly assembly, string resourceFileName)
        {
            string resourceName = assembly.GetManifestResourceNames()
                .FirstOrDefault(name => name.EndsWith(resourceFileName, StringComparison.OrdinalIgnoreCase));

            if (resourceName == null)
            {
                LogExtension.Log(nameof(ResourceLoader), $"Resource {resourceFileName} not found in {assembly.GetName().Name}.", nameof(GetEmbeddedResourceStream));
                return null;
            }

            return assembly.GetManifestResourceStream(resourceName);
        }

        /// <summary>
        /// Null when the assembly has no such resource.
        /// </summary>
        public static string GetEmbeddedResourceAsString(Assembly assembly, string resourceFileName)
        {
            using (Stream stream = GetEmbeddedResourceStream(assembly, resourceFileName))
            {
                if (stream == null)
                {
                    return null;
                }

                using (StreamReader reader = new StreamReader(stream))
                {
                    return reader.ReadToEnd();
                }
            }
        }
    }
}
