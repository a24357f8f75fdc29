/*
 * Static helpers for two file locations and for a file's MD5 digest. The locations are a files/
 * folder under persistentDataPath and the StreamingAssets folder, each ending in a slash.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;

public class Util
{
    /// <summary>
    /// 取得数据存放目录
    /// </summary>
    public static string DataPath
    {
        get
        {
            return Application.persistentDataPath + "/files/";
        }
    }

    /// <summary>
    /// 应用程序内容路径
    /// </summary>
    public static string AppContentPath()
    {
        return Application.streamingAssetsPath + "/";
    }

    /// <summary>
    /// 计算文件的MD5值
    /// </summary>
    public static string md5file(string file)
    {
        using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
        using (MD5 md5 = MD5.Create())
        {
            byte[] retVal = md5.ComputeHash(fs);
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < retVal.Length; i++)
            {
                // x2 gives two lowercase hex digits per byte, keeping the leading zero, so byte 10
                // becomes 0a and the 16-byte digest becomes 32 characters.
                sb.Append(retVal[i].ToString("x2"));
            }
            return sb.ToString();
        }
    }
}
