using System;
using System.Security.Cryptography;
using System.Text;

// MD5 of a text (UTF-8) as 32 lowercase hex digits, for request signatures.
[Serializable]
public class md5CS
{
	public static string Md5Sum(string strToEncrypt)
	{
		return Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(strToEncrypt))).ToLowerInvariant();
	}
}
