/*
 * Keeps one process-wide pair of ImageLists, 32x32 and 16x16, that share indices, and maps image
 * files to those indices. Each list is created lazily with the embedded default icon at index 0.
 * Add resolves a name against the images folder under the startup path and lowercases it. It then
 * loads the file once into both lists and caches its index. The Get methods either go through Add
 * or read an index directly.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PrivoVik.Client.Controls
{
    /// <summary>
    /// 采用单件模式将所有图片存放在ImageList中,以图片名为关键字。
    /// </summary>
    public class ImageListManager
    {
        private static Hashtable m_fileCache = new Hashtable();
        private static ImageList m_LargeImageList;
        private static ImageList m_SmallImageList;
        private static String m_systemIconPath;

        public static ImageList LargeImageList
        {
            get
            {
                if (m_LargeImageList == null)
                {
                    m_LargeImageList = new ImageList();
                    m_LargeImageList.ImageSize = new Size(32, 32);
                    m_LargeImageList.ColorDepth = ColorDepth.Depth32Bit;
                    m_LargeImageList.Images.Add(ImageListManager.GetDefaultImage());
                    // Index 0 is the default image in both lists, and failed loads map to it.
                    m_fileCache["default.ico"] = 0;
                }
                return m_LargeImageList;
            }
        }

        public static ImageList SmallImageList
        {
            get
            {
                if (m_SmallImageList == null)
                {
                    m_SmallImageList = new ImageList();
                    m_SmallImageList.ImageSize = new Size(16, 16);
                    m_SmallImageList.ColorDepth = ColorDepth.Depth32Bit;
                    m_SmallImageList.Images.Add(ImageListManager.GetDefaultImage());
                    m_fileCache["default.ico"] = 0;
                }
                return m_SmallImageList;
            }
        }

        public static Hashtable FileCache
        {
            get
            {
                return m_fileCache;
            }
        }

        public static int Add(String ImageFileName)
        {
            String fileName = GetAbsoluteFileName(ImageFileName);
            
            // Cache keys are lowercased absolute paths, so "Open.png" and "open.png" share one
            // entry.
            object objNum = m_fileCache[fileName];    
            Image jpgimage;
            if (objNum == null)
            {
                // A missing file, or one that fails to load, is cached as index 0. Later calls
                // then return the default image without checking the disk again.
                if (File.Exists(fileName))
                {
                    try
                    {
                        // The image is copied into a new Bitmap and the loaded one is disposed, so
                        // the file is not held open.
                        using (Image fileImage = Image.FromFile(fileName))
                        {
                            jpgimage = new Bitmap(fileImage);
                        }
                        // Appending to both lists in the same order keeps their indices aligned,
                        // so the large list's count gives the index for the small list too. For
                        // example, with only the default loaded, the first new file gets index 1.
                        LargeImageList.Images.Add(jpgimage);
                        SmallImageList.Images.Add(jpgimage);
                        m_fileCache[fileName] = LargeImageList.Images.Count - 1;
                        return LargeImageList.Images.Count - 1;
                    }
                    catch
                    {
                        m_fileCache[fileName] = 0;
                        return 0;
                    }
                }
                else
                {
                    m_fileCache[fileName] = 0;
                    return 0;
                }
            }
            else
            {
                return (int)objNum;
            }
        }

        public static Image GetLargeImage(String ImageFileName)
        {
            // Loads the file on first request if needed; unknown or failing names give the default
            // image.
            return LargeImageList.Images[Add(ImageFileName)];
        }

        public static Image GetSmallImage(String ImageFileName)
        {
            return SmallImageList.Images[Add(ImageFileName)];
        }

        public static Image GetLargeImage(int index)
        {
            return LargeImageList.Images[index];
        }

        public static Image GetSmallImage(int index)
        {
            return SmallImageList.Images[index];
        }

        protected static String GetAbsoluteFileName(String ImageFileName)
        {
            if (Path.IsPathRooted(ImageFileName))
            {
                return ImageFileName.ToLower();
            }
            else
            {
                // Relative names are appended to the images folder. For example, "Open.PNG"
                // becomes the lowercased startup path plus "images", a separator and "open.png".
                return SystemIconPath.ToLower() + ImageFileName.ToLower();
            }
        }

        public static String SystemIconPath
        {
            get
            {
                // Computed on first access and then reused from m_systemIconPath.
                if (m_systemIconPath == null || m_systemIconPath == String.Empty)
                {
                    //获取系统路径
                    String sIconPath = String.Empty;
                    if (sIconPath == null || sIconPath == String.Empty)
                    {
                        sIconPath = PrivoVik.Common.CApp.StartupPath + "images" + Path.DirectorySeparatorChar;
                    }
                    else
                    {
                        sIconPath = sIconPath.Trim();
                        if (sIconPath.Substring(sIconPath.Length - 1) != "\\")
                        {
                            sIconPath = sIconPath + "\\";
                        }
                    }
                    m_systemIconPath = sIconPath;
                }
                return m_systemIconPath;
            }
        }

        /// <summary>
        /// The embedded icon is converted to a bitmap and added to each list when that list is
        /// created.
        /// </summary>
        private static System.Drawing.Image GetDefaultImage()
        {
            return Properties.Resources.DefaultIco.ToBitmap();
        }

    }
}
