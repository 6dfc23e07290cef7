using System;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace Welrovo.Util
{
    /// <summary>
    /// Small helpers for icon names, local files, MD5 sums and the big-endian packet header.
    /// </summary>
    public static class Utils
    {
        /// <summary>
        /// Table and config icons may be written as asset paths ("UI/MainScene/UI/u_Item01.png");
        /// the package item is named by the file name alone, so the folders and the extension are
        /// dropped: "u_Item01". A bare name comes back unchanged, and null or empty gives "".
        /// </summary>
        public static string GetRealIconName(string iconName)
        {
            if (string.IsNullOrEmpty(iconName))
            {
                return string.Empty;
            }
            return Path.GetFileNameWithoutExtension(iconName.Replace('\\', '/'));
        }

        /// <summary>
        /// Reads a whole UTF-8 text file, e.g. a downloaded language file under LOCAL_RES_FOLDER.
        /// </summary>
        public static string LoadFile(string fileName)
        {
            return File.ReadAllText(fileName, Encoding.UTF8);
        }

        /// <summary>
        /// MD5 of the UTF-8 bytes of a string, as 32 lower-case hex digits.
        /// </summary>
        public static string GetMD5(string str)
        {
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(Encoding.UTF8.GetBytes(str)));
            }
        }

        /// <summary>
        /// MD5 of a file's bytes, as 32 lower-case hex digits (the form the update list holds).
        /// </summary>
        public static string BuildFileMd5(string filePath)
        {
            using (FileStream file = File.OpenRead(filePath))
            using (MD5 md5 = MD5.Create())
            {
                return ToHex(md5.ComputeHash(file));
            }
        }

        /// <summary>
        /// Swaps the bytes of an int on a little-endian host, so that BitConverter writes it in
        /// network (big-endian) order; the same call turns a received header field back.
        /// </summary>
        public static int ConvertBigEndianBytes(int value)
        {
            return IPAddress.HostToNetworkOrder(value);
        }

        private static string ToHex(byte[] hash)
        {
            return BitConverter.ToString(hash).Replace("-", string.Empty).ToLower();
        }
    }
}
