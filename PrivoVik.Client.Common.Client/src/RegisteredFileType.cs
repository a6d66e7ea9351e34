/*
 * Builds a table that maps file extensions to their registered default icon, read from
 * HKEY_CLASSES_ROOT. For each extension key it follows the default value to the file type key and
 * reads that key's DefaultIcon default value. ExtractIcon is declared for loading the icons these
 * paths name.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace PrivoVik.Client.Common.Client
{
    internal class RegisteredFileType
    {
        [DllImport("shell32.dll", EntryPoint = "ExtractIconA", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        public static extern IntPtr ExtractIcon(int hInst, string lpszExeFileName, int nIconIndex);

        public RegisteredFileType() {}

        public Hashtable GetFileTypeAndIcon()
        {
            try {
                var regRoot = Registry.ClassesRoot;
                var rootKeys = regRoot.GetSubKeyNames();
                Hashtable ht = new Hashtable();
                foreach (var key in rootKeys) {
                    if (!String.IsNullOrEmpty(key)) {
                        int index = key.IndexOf(".");
                        // Only keys that start with a dot, such as .txt, are taken as extensions.
                        if (index == 0) {
                            var keyinfo = regRoot.OpenSubKey(key);
                            if (keyinfo != null) {
                                var v = keyinfo.GetValue("");
                                if (v != null) {
                                    string tmp = v.ToString() + "\\DefaultIcon";
                                    var myrk = regRoot.OpenSubKey(tmp);
                                    if (myrk != null) {
                                        var val = myrk.GetValue("");
                                        if (val != null) {
                                            // Quotes are stripped and the rest is kept as stored,
                                            // which may include an icon index after a comma.
                                            // Extensions with no type name or no DefaultIcon are
                                            // left out.
                                            string imgpath = val.ToString().Replace("\"", "");
                                            ht.Add(key, imgpath);
                                        }
                                        myrk.Close();
                                    }
                                    keyinfo.Close();
                                }
                            }
                        }
                    }
                }
                regRoot.Close();
                return ht;
            } catch (Exception ex) {
                throw ex;
            }
        }
    }
}
