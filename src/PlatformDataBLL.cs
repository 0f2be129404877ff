/*
 * Loads images either from the assembly's compiled resources by name or from an HTTP POST whose
 * reply bytes are decoded as an image.
 */
using System.Collections.Generic;
using System.Text;
using System.Resources;
using System.Net;
using System.IO;
using System.Drawing;
using ZalneRia;

namespace ZalneRia
{
    public class PlatformDataBLL
    {
        /// <summary>
        /// 根据名称获取资源图片
        /// </summary>
        /// <param name="imgName">图片名称</param>
        public static Image GetImageByName(string imgName)
        {
            System.Resources.ResourceManager res = new ResourceManager(typeof(ZalneRia.Properties.Resources));

            // GetObject yields null for an unknown name, and the cast passes that through as a
            // null Image.
            return (Image)res.GetObject(imgName);
        }

        public static List<Image> GetImageList(List<string> imgNameList)
        {
            System.Resources.ResourceManager res = new ResourceManager(typeof(ZalneRia.Properties.Resources));

            List<Image> imgList = new List<Image>();

            foreach (string imgName in imgNameList)
            {
                Image img = (Image)res.GetObject(imgName);

                // Missing names add null entries, so the result stays index-aligned with
                // imgNameList.
                imgList.Add(img);
            }

            return imgList;
        }

        /// <summary>
        /// 通过url形式获取Image格式的资源图片
        /// </summary>
        public static Image GetWebImage(string url, string args)
        {
            //此写法为直接返回网络资源的方法
            System.Net.WebClient wc = new System.Net.WebClient();
            wc.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            wc.Encoding = System.Text.Encoding.UTF8;
            byte[] buffer = wc.UploadData(url, System.Text.Encoding.UTF8.GetBytes(args));
            wc.Dispose();
            MemoryStream ms = new MemoryStream();
            ms.Write(buffer, 0, buffer.Length);
            // Rewinding is needed before decoding. The stream stays open because an Image read by
            // FromStream needs its stream for its whole lifetime.
            ms.Position = 0;

            return Image.FromStream(ms, true);
        }
    }
}
