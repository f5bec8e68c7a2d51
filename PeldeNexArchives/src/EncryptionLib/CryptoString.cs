using System;
using System.Security.Cryptography;
using System.Text;

namespace EncryptionLib
{
	public class CryptoString
	{
		/// <summary>
		/// The SHA-256 digest of the text, in Base64: the stored password is never read back as text.
		/// </summary>
		public static string EnCrypt(string _Str)
		{//{{{
			using (SHA256 _Sha = SHA256.Create())
				return Convert.ToBase64String(_Sha.ComputeHash(Encoding.UTF8.GetBytes(_Str)));
		}//}}}
	}
}
