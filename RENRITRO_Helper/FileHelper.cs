/*
 * Recursively copies a directory tree into another folder, overwriting files that already exist.
 * Each entry is tested as a folder or a file. A folder is created at the destination and then
 * copied by recursion, and a file is copied by name.
 */
using System;
using System.IO;

namespace RENRITRO_Helper
{
    public class FileHelper
    {

        /// <summary>
        /// 目录拷贝
        /// </summary>
        /// <param name="srcPath">原目录</param>
        /// <param name="desPath">目标目录</param>
        public void CopyDirectory(string srcPath, string desPath)
        {
            // Appending a trailing backslash lets names be joined by plain concatenation, e.g.
            // "C:\src" becomes "C:\src\".
            srcPath = srcPath.EndsWith(@"\") ? srcPath : srcPath + @"\";
            desPath = desPath.EndsWith(@"\") ? desPath : desPath + @"\";
            foreach (string srcFilePath in Directory.GetFileSystemEntries(srcPath))
            {
                if (Directory.Exists(srcFilePath))
                {
                    // The last path segment is the folder name, e.g. "C:\src\sub" gives "sub", so
                    // the target is desPath plus "sub".
                    string desFilePath = desPath + srcFilePath.Substring(srcFilePath.LastIndexOf(@"\") + 1);
                    if (!Directory.Exists(desFilePath))
                    {
                        Directory.CreateDirectory(desFilePath);
                    }
                    CopyDirectory(srcFilePath, desFilePath);
                }
                else
                {
                    string srcFileName = srcFilePath.Substring(srcFilePath.LastIndexOf(@"\") + 1);
                    string desFileName = desPath + @"\" + srcFileName;
                    // Creates the destination root for top-level files; subfolders were already
                    // created before recursing into them.
                    if (!Directory.Exists(desPath))
                    {
                        Directory.CreateDirectory(desPath);
                    }
                    // The true argument overwrites an existing target file instead of throwing.
                    File.Copy(srcFilePath, desFileName, true);
                }
            }
        }

    }
}
