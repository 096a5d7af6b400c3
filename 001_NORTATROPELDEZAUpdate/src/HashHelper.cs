/*
 * Produces the lowercase hex MD5 of a file's contents, the string FrmUpdate compares against the
 * server's hash values.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace NORTATRO.PELDEZA.Update
{
    /// <summary>
    /// 得到文件哈希值的帮助类
    /// </summary>
    public class HashHelper
    {
        /// <summary>
        /// 得到文件哈希值编码
        /// </summary>
        /// <param name="fileName">文件全路径</param>
        public static string ComputeMD5(string fileName)
        {

            // A missing file yields an empty string instead of an exception.
            string hashMD5 = string.Empty;
            //检查文件是否存在，如果文件存在则进行计算，否则返回空值
            if (File.Exists(fileName))
            {
                using (System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // 计算文件的 MD5 值
                    System.Security.Cryptography.MD5 calculator = System.Security.Cryptography.MD5.Create();
                    Byte[] buffer = calculator.ComputeHash(fs);
                    // Clear releases the algorithm's resources once the hash is computed.
                    calculator.Clear();
                    // 将字节数组转换成十六进制的字符串形式
                    StringBuilder stringBuilder = new StringBuilder();
                    for (int i = 0; i < buffer.Length; i++)
                    {
                        // x2 writes each byte as two lowercase hex digits (0x0A becomes '0a'),
                        // giving 32 characters. Hashes are compared as exact strings, so an
                        // uppercase server value counts as changed.
                        stringBuilder.Append(buffer[i].ToString("x2"));
                    }
                    hashMD5 = stringBuilder.ToString();
                }//关闭文件流
            }
            return hashMD5;//返回MD5哈希值
        }

    }
}
