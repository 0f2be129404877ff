/*
 * Stores the platform data as a single file in the user's application data folder, DES-encrypted
 * and Base64-encoded, and hands it out as one XML string. GetXml and SetXml both make sure the
 * folder exists and, if the file is missing, seed it by copying the file of the same name from the
 * application's startup directory. Writing turns the text into UTF-16 bytes, encrypts them,
 * Base64-encodes the result and saves it as UTF-8, and reading reverses those steps.
 * GetActivationXml decrypts any given file the same way, and GetHtml downloads a page as text.
 * Failures return null or an empty string, and SetXml fails silently.
 */
using System;
using System.Xml;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Security.Cryptography;

namespace ZalneRia.BLL
{
    public class SqlHelper
    {
        /// <summary>
        /// Initialized the first time SqlHelper is used, so that first use already reads, and if
        /// needed seeds, the data file through GetXml.
        /// </summary>
        private static string connString = GetConnString();

        /// <summary>
        /// 用于连接对应的数据库，目前并不使用。
        /// </summary>
        /// <returns></returns>
        private static string GetConnString()
        {
            try
            {
                string platformXml = GetXml();
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(platformXml);
                // Returns the inner XML of the Platform root's third child node.
                return doc.SelectSingleNode("Platform").ChildNodes.Item(2).InnerXml;
            }
            catch
            {
                // Used whenever the data cannot be read or the third child is missing.
                return "Persist Security Info=False;database=xxpt;server=203.0.113.10;user id=pt;pwd=YOUR_DB_PASSWORD;";
            }
        }

        /// <summary>
        /// 将数据保存到文件 PlatformData.zenretro 中。
        /// 保存前使用本程序中的密钥进行加密。
        /// 文件是放在应用程序数据目录下的 ZalneRia 目录下的 PlatformData.zenretro 文件。
        /// </summary>
        /// <param name="xmlString"></param>
        public static void SetXml(string xmlString)
        {
            try
            {
                // The same ASCII bytes serve as both DES key and IV, and DES needs exactly 8 key
                // bytes, so this string must stay 8 characters long.
                string SKey = "Zenretro";
                DESCryptoServiceProvider dsp = new DESCryptoServiceProvider();
                byte[] keyByte = Encoding.ASCII.GetBytes(SKey);
                // Encoded as UTF-16; GetXml decodes with Encoding.Unicode, so the two must match.
                byte[] clearByte = UnicodeEncoding.Unicode.GetBytes(xmlString);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, dsp.CreateEncryptor(keyByte, keyByte),
                    CryptoStreamMode.Write);
                cs.Write(clearByte, 0, clearByte.Length);
                // Writes the last padded block; without it the ciphertext would be cut short and
                // fail to decrypt.
                cs.FlushFinalBlock();
                // Base64 turns the ciphertext into text that can be written as UTF-8.
                xmlString = Convert.ToBase64String(ms.ToArray());

                string sPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ZalneRia";
                if (!Directory.Exists(sPath))
                {
                    Directory.CreateDirectory(sPath);
                }

                sPath = sPath + "\\PlatformData.zenretro";
                string appPath = Application.StartupPath + "\\PlatformData.zenretro";
                if (!File.Exists(sPath))
                {
                    // If the startup copy is missing, this throws and the catch ends SetXml
                    // without saving anything.
                    File.Copy(appPath, sPath, true);
                }

                byte[] xmlByte = System.Text.Encoding.UTF8.GetBytes(xmlString);
                // FileMode.Create truncates an existing file, so no bytes of a longer earlier
                // version remain after the new content.
                using (FileStream fs = new FileStream(sPath, FileMode.Create, FileAccess.ReadWrite))
                {
                    fs.Write(xmlByte, 0, xmlByte.Length);
                    fs.Dispose();
                    fs.Close();
                }              
            }
            catch { }
        }

        /// <summary>
        /// 读取文件，并将文件进行解密，
        /// </summary>
        /// <returns></returns>
        public static string GetXml()
        {
            try
            {
                string sPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ZalneRia";
                if (!Directory.Exists(sPath))
                {
                    Directory.CreateDirectory(sPath);
                }
                sPath = sPath + "\\PlatformData.zenretro";
                string appPath = Application.StartupPath + "\\PlatformData.zenretro";
                if (!File.Exists(sPath))
                {
                    // On first run the startup copy becomes the user's data, so it must already be
                    // in the same encrypted, Base64 format.
                    File.Copy(appPath, sPath, true);
                }

                string sEnXml;
                using (FileStream fs = new FileStream(sPath, FileMode.Open, FileAccess.ReadWrite))
                {
                    byte[] xmlByte = new byte[fs.Length];
                    fs.Read(xmlByte, 0, xmlByte.Length);
                    sEnXml = System.Text.Encoding.UTF8.GetString(xmlByte);
                    fs.Dispose();
                    fs.Close();
                }

                //进行读出操作
                string SKey = "Zenretro";
                DESCryptoServiceProvider dsp = new DESCryptoServiceProvider();
                byte[] keyByte = Encoding.ASCII.GetBytes(SKey);
                // Content that is not valid Base64 throws FormatException, and the method returns
                // null.
                byte[] enStrByte = Convert.FromBase64String(sEnXml);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, dsp.CreateDecryptor(keyByte, keyByte), CryptoStreamMode.Write);
                cs.Write(enStrByte, 0, enStrByte.Length);
                // A wrong key or damaged data fails here on the padding check, and the method
                // returns null.
                cs.FlushFinalBlock();
                return Encoding.Unicode.GetString(ms.ToArray());
            }
            catch
            {
                // Callers pass the result straight to XmlDocument.LoadXml, so a null here ends
                // their work in their own catch blocks.
                return null;
            }

        }

        /// <summary>
        /// 读取注册信息的文件，读取时使用本程序的密钥进行解密。
        /// </summary>
        /// <param name="xmlPath"></param>
        /// <returns></returns>
        public static string GetActivationXml(string xmlPath)
        {
            // Uses the same decoding steps as GetXml but on any given path and without seeding, so
            // a missing file yields null.
            try
            {
                string sEnXml;
                using (FileStream fs = new FileStream(xmlPath, FileMode.Open, FileAccess.Read))
                {
                    byte[] xmlByte = new byte[fs.Length];
                    fs.Read(xmlByte, 0, xmlByte.Length);
                    sEnXml = System.Text.Encoding.UTF8.GetString(xmlByte);
                    fs.Dispose();
                    fs.Close();
                }
                //进行读出操作
                string SKey = "Zenretro";
                DESCryptoServiceProvider dsp = new DESCryptoServiceProvider();
                byte[] keyByte = Encoding.ASCII.GetBytes(SKey);
                byte[] enStrByte = Convert.FromBase64String(sEnXml);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, dsp.CreateDecryptor(keyByte, keyByte), CryptoStreamMode.Write);
                cs.Write(enStrByte, 0, enStrByte.Length);
                cs.FlushFinalBlock();
                return Encoding.Unicode.GetString(ms.ToArray());
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        /// 该方法用于从网站读取网页的 html 内容，读取失败时返回空字符串。
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static string GetHtml(string url)
        {
            try
            {
                WebClient wClient = new WebClient();
                Stream stream = wClient.OpenRead(url);
                // The page is decoded as UTF-8 whatever charset it declares.
                StreamReader streamReader = new StreamReader(stream, Encoding.UTF8);

                string strHtml = streamReader.ReadToEnd();
                stream.Close();
                wClient.Dispose();
                return strHtml;
            }
            catch
            {
                // Any network or read failure gives an empty string, so callers cannot tell an
                // empty page from a failed request.
                return "";
            }
        }
    }
}
