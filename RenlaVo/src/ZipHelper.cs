using System.IO;
using Newtonsoft.Json;

namespace RenlaVo
{
    /// <summary>Clears the files an unpacked update left, read-only ones too.</summary>
    public static class ZipHelper
    {
        public static void DeleteFolder(string folder)
        {
            if (!Directory.Exists(folder))
            {
                return;
            }
            foreach (string file in Directory.GetFiles(folder))
            {
                File.SetAttributes(file, FileAttributes.Normal);
                File.Delete(file);
            }
            foreach (string child in Directory.GetDirectories(folder))
            {
                DeleteFolder(child);
                Directory.Delete(child);
            }
        }
    }

    public static class JsonNewtonsoft
    {
        public static string ToJSON(object value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
