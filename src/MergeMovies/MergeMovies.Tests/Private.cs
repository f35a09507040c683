/*
 * Reflection helpers let the tests reach private fields and methods of forms, and further helpers
 * create throwaway folders and files.
 */
using System.IO;
using System.Reflection;

namespace MergeMovies.Tests
{
    static class Private
    {
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Get(object target, string name)
        {
            // GetField returns null for an unknown name, so a misspelt field name fails with a
            // NullReferenceException.
            return target.GetType().GetField(name, Flags).GetValue(target);
        }

        public static void Set(object target, string name, object value)
        {
            target.GetType().GetField(name, Flags).SetValue(target, value);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Flags).Invoke(target, args);
        }

        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
        }

        public static string WriteFile(string folder, string name, byte[] contents)
        {
            // Creates the folder and any missing parents first, so callers can write into nested
            // paths that do not exist yet.
            Directory.CreateDirectory(folder);
            string path = Path.Combine(folder, name);
            File.WriteAllBytes(path, contents);
            return path;
        }
    }
}
