/*
 * Manages files in the current user's isolated storage for the application. It creates directories
 * and empty files only when they are missing, writes an XDocument to a path, reads it back as an
 * XDocument, and checks whether a file exists. Each method opens and disposes its own store, so no
 * state is shared between calls. Every exception is caught and turned into false, or into null for
 * ReadXML, so callers never see why a call failed.
 */
using System;
using System.IO;
using System.IO.IsolatedStorage;
using System.Xml.Linq;

namespace NorteTia
{
    public class FileManager
    {
        /// <summary>
        /// 创建目录
        /// </summary>
        /// <param name="directory">目录名</param>
        /// <returns>是否申请成功</returns>
        public bool CreateDir(String directory)
        {
            // Any exception from the store is reported as false instead of being thrown.
            try
            {
                using (IsolatedStorageFile isStore = IsolatedStorageFile.GetUserStoreForApplication())
                {
                    // An existing directory is left as it is, so calling this twice returns true
                    // both times.
                    if (!isStore.DirectoryExists(directory))
                    {
                        isStore.CreateDirectory(directory);
                    }
                }

                return true;
            }
            catch (Exception)
            {
                
                return false;
            }
        }

        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="FileName"></param>
        /// <returns></returns>
        public bool CreateFile(String FileName)
        {
            try
            {
                using (IsolatedStorageFile isStore = IsolatedStorageFile.GetUserStoreForApplication())
                {

                    if (!isStore.FileExists(FileName))
                    {
                        // The returned stream is already open; closing it at once leaves an empty
                        // file and releases it for later OpenFile calls. An existing file is not
                        // truncated.
                        IsolatedStorageFileStream isfs = isStore.CreateFile(FileName);
                        isfs.Close();
                    }
                }

                return true;
            }
            catch (Exception)
            {
                
                return false;
            }
        }

        /// <summary>
        /// 指定路径存储XML
        /// </summary>
        /// <param name="filePath">文件路径</param>
        /// <param name="doc">XML文档对象</param>
        /// <returns></returns>
        public bool SaveXML(String filePath, XDocument doc)
        {
            try
            {
                using (IsolatedStorageFile isStore = IsolatedStorageFile.GetUserStoreForApplication())
                {
                    // OpenOrCreate keeps any old content, which is why the stream is cut to zero
                    // length before writing.
                    using (IsolatedStorageFileStream isfs = isStore.OpenFile(filePath, FileMode.OpenOrCreate, FileAccess.ReadWrite))
                    {
                        // The document is first serialised into memory and read back as text, and
                        // that text is then written to the file.
                        Stream ms = new MemoryStream();
                        doc.Save(ms);
                        // Without rewinding, ReadToEnd would start at the end of what Save wrote
                        // and return an empty string.
                        ms.Position = 0;
                        StreamReader sr = new StreamReader(ms);
                        string xmlcontent = sr.ReadToEnd();
                        sr.Close();
                        ms.Close();
                        StreamWriter sw = new StreamWriter(isfs);
                        // If the new XML is shorter than the old file, skipping this would leave
                        // the old file's tail after it, and ReadXML would then fail to parse the
                        // file.
                        isfs.SetLength(0);
                        sw.Write(xmlcontent);
                        sw.Flush();
                        sw.Close();
                    }
                }


                return true;
            }
            catch (Exception)
            {
                
                return false;
            }
        }

        /// <summary>
        /// 从指定目录读取XML文档
        /// </summary>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public XDocument ReadXML(String filePath)
        {
            try
            {
                XDocument xdoc;
                using (IsolatedStorageFile isStore = IsolatedStorageFile.GetUserStoreForApplication())
                {
                    // Open creates nothing: a missing file throws and null is returned.
                    using (IsolatedStorageFileStream isfs = isStore.OpenFile(filePath, System.IO.FileMode.Open, FileAccess.ReadWrite))
                    {
                        isfs.Position = 0;
                        StreamReader sr = new StreamReader(isfs);
                        String content = sr.ReadToEnd();

                        // Parse throws on empty or malformed text, for example a file made by
                        // CreateFile and never saved to, so that case also returns null.
                        xdoc = XDocument.Parse(content);
                    }
                }
                return xdoc;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// 检查文件时候存在
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <returns></returns>
        public bool IsFileExist(string FileName)
        {
            try
            {
                using (IsolatedStorageFile isStore = IsolatedStorageFile.GetUserStoreForApplication())
                {
                    // False covers both a missing file and a failing store, so the two cannot be
                    // told apart.
                    if (isStore.FileExists(FileName))
                    {
                        return true;
                    }
                }
                return false;
            }
            catch (Exception)
            {
                
                return false;
            }
        }

    }
}
