/*
 * Checks whether a file is a readable NZB document and totals its segment sizes, and strips
 * unwanted characters from file and path names. IsNzb loads the XML, sums the bytes attribute of
 * every namespaced segment and treats any exception as a non-NZB file.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml;

namespace SELLEVEL.IO {
    public class File {
        public static bool IsNzb(string file, out long fileSize) {
            fileSize = 0;

            try {
                // A null argument throws here and is caught, so it also yields false.
                if (string.IsNullOrEmpty(file.Trim())) {
                    return false;
                }

                if (!System.IO.File.Exists(file)) {
                    return false;
                }

                XmlDocument doc = new XmlDocument();
                // A null resolver keeps the loader from fetching external DTDs or entities.
                doc.XmlResolver = null;
                doc.Load(file);

                XmlNamespaceManager nsmgr = new XmlNamespaceManager(doc.NameTable);
                nsmgr.AddNamespace("pf", "http://www.newzbin.com/DTD/2003/nzb");

                if (doc.DocumentElement.Name == "nzb") {
                    long articleSize = 0;
                    foreach (XmlNode currentNode in doc.SelectNodes("/pf:nzb/pf:file/pf:segments/pf:segment", nsmgr)) {
                        // Segments of 500 and 700 bytes give 1200; a missing or non-integer
                        // attribute throws and returns false.
                        articleSize += int.Parse(currentNode.Attributes["bytes"].InnerXml);
                    }

                    fileSize = articleSize;

                    return articleSize > 0;
                }

            } catch {
                return false;
            }

            return false;
        }

        public static string GetCleanFilename(string filename) {
            // Keeps only ASCII letters and digits, so "My File-1.nzb" becomes "MyFile1nzb".
            return Regex.Replace(filename, @"[^a-zA-Z0-9]", "").Trim();
        }

        public static string GetSafeFilename(string filename) {
            foreach (char c in Path.GetInvalidFileNameChars()) {
                filename = filename.Replace(c.ToString(), "");
            }

            return filename;
        }

        public static string GetSafePathname(string pathname) {
            foreach (char c in Path.GetInvalidPathChars()) {
                pathname = pathname.Replace(c.ToString(), "");
            }

            return pathname;
        }
    }
}
