/*
 * Provides symmetric text encryption with .NET's Aes, SHA-256 hashing and a BigInteger-based
 * Base58 codec, plus Base64 wrappers around them. Text goes from Encrypt to bytes, and then to
 * Base64 or Base58 for transport. Decryption reverses those steps. The static Key and IV are built
 * from SHA-256 digests cut down by Pick, and callers pass them into the encrypt and decrypt
 * methods.
 */
using System;
using System.IO;
using System.Linq;
using System.Numerics;
using System.Security.Cryptography;
using System.Text;

namespace DorsaFen
{
	/// <summary>
	/// Security class
	/// </summary>
	public static class Security
	{
		/// <summary>
		/// Digits
		/// </summary>
		private const string Digits = "123456789ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz";

		/// <summary>
		/// Encrypt AES-256 text
		/// </summary>
		public static string EncryptToBase64(string text, byte[] key, byte[] iv)
		{
			var bytes = Encrypt(text, key, iv);
			return bytes == null ? null : Convert.ToBase64String(bytes);
		}

		/// <summary>
		/// Encrypt AES-256 text
		/// </summary>
		public static string EncryptToBase58(string text, byte[] key, byte[] iv)
		{
			var bytes = Encrypt(text, key, iv);
			return bytes == null ? null : EncodeBase58(bytes);
		}

		/// <summary>
		/// Encrypt AES-256 text
		/// </summary>
		public static byte[] Encrypt(string text, byte[] key, byte[] iv)
		{
			using (var algorithm = Aes.Create())
			{
				// Aes.Create defaults to CBC mode with PKCS7 padding, and the AES key size follows
				// the length of the key passed in.
				var encryptor = algorithm.CreateEncryptor(key, iv);
				using (var memory = new MemoryStream())
				using (var cryptoStream = new CryptoStream(memory, encryptor, CryptoStreamMode.Write))
				using (var write = new StreamWriter(cryptoStream))
				{
					// StreamWriter encodes the text as UTF-8; Flush must move its buffer into the
					// crypto stream before FlushFinalBlock pads and writes the last block, or the
					// tail of the text would be lost.
					write.Write(text);
					write.Flush();
					cryptoStream.FlushFinalBlock();
					// Padding makes the length a multiple of 16, so five ASCII characters give 16
					// bytes and sixteen give 32.
					return memory.ToArray();
				}
			}
		}

		/// <summary>
		/// Decrypt AES-256 bytes
		/// </summary>
		public static string DecryptFromBase64(string text, byte[] key, byte[] iv)
		{
			// Malformed Base64 makes Convert throw a FormatException before any decryption.
			return text == null ? null : Decrypt(Convert.FromBase64String(text), key, iv);
		}

		/// <summary>
		/// Decrypt AES-256 bytes
		/// </summary>
		public static string Decrypt(byte[] data, byte[] key, byte[] iv)
		{
			if (data == null) return null;
			using (var algorithm = Aes.Create())
			{
				// The key and IV must match those used to encrypt; with wrong values the padding
				// check usually fails with a CryptographicException while reading.
				var decryptor = algorithm.CreateDecryptor(key, iv);
				using (var memory = new MemoryStream(data))
				using (var cryptoStream = new CryptoStream(memory, decryptor, CryptoStreamMode.Read))
				using (var read = new StreamReader(cryptoStream))
					return read.ReadToEnd();
			}
		}

		/// <summary>
		/// Hash SHA-256
		/// </summary>
		public static byte[] Hash(byte[] data)
		{
			if (data == null) return null;
			using (var algorithm = SHA256.Create())
				return algorithm.ComputeHash(data);
		}

		/// <summary>
		/// Get the first length bytes
		/// </summary>
		public static byte[] Pick(byte[] data, long length)
		{
			if (data == null) return null;
			// Array.Copy throws if length exceeds data.Length; the static Key keeps all 32 SHA-256
			// bytes and the IV keeps the first 16.
			var newData = new byte[length];
			Array.Copy(data, newData, length);
			return newData;
		}

		/// <summary>
		/// Encode Base58
		/// </summary>
		public static string EncodeBase58(byte[] data)
		{
			// The bytes are read as one big-endian unsigned number.
			var i = (BigInteger)0;
			for (var j = 0; j < data.Length; j++)
				i = i * 256 + data[j];

			var x = "";
			while (i > 0)
			{
				var a = (int)(i % 58);
				i /= 58;

				var c = Digits[a];
				x = c + x;
			}

			// Leading zero bytes add nothing to the number, so each one is restored as a '1'; {0,
			// 1} gives "2" and then "12".
			for (var j = 0; j < data.Length && data[j] == 0; j++)
				x = '1' + x;

			return x;
		}

		/// <summary>
		/// Encode Base58
		/// </summary>
		public static string EncodeBase58(string text)
		{
			return EncodeBase58(Encoding.UTF8.GetBytes(text));
		}

		/// <summary>
		/// Decode Base58
		/// </summary>
		public static byte[] DecodeBase58(string s)
		{
			var i = (BigInteger)0;
			for (var j = 0; j < s.Length; j++)
			{
				// A character's index in Digits is its digit value.
				var a = Digits.IndexOf(s[j]);
				if (a < 0)
					throw new FormatException($"Invalid Base58 character `{s[j]}` at position {j}");

				i = i * 58 + a;
			}

			var zeros = s.TakeWhile(c => c == '1').Count();
			var prefix = Enumerable.Repeat((byte)0, zeros);
			// ToByteArray is little-endian and may append a sign byte of zero, so the bytes are
			// reversed and their zeros stripped; for "12" the number is 1, which gives {0, 1}.
			var part = i.ToByteArray().Reverse().SkipWhile(b => b == 0);
			return prefix.Concat(part).ToArray();
		}

		/// <summary>
		/// Decode Base58
		/// </summary>
		public static string DecodeBase58ToString(string text)
		{
			// Bytes that are not valid UTF-8 decode to replacement characters.
			return Encoding.UTF8.GetString(DecodeBase58(text));
		}

		/// <summary>
		/// Encode Base64 to Base58
		/// </summary>
		public static string Base64ToBase58(string base64)
		{
			return EncodeBase58(Convert.FromBase64String(base64));
		}

		/// <summary>
		/// Decode Base58 to Base64
		/// </summary>
		public static string Base58ToBase64(string text)
		{
			return Convert.ToBase64String(DecodeBase58(text));
		}

		/// <summary>
		/// AES-256 key
		/// </summary>
		public static byte[] Key = Pick(Hash(Encoding.UTF8.GetBytes("DorsaFen Cognitive Services")), 32);

		/// <summary>
		/// AES-256 IV
		/// </summary>
		public static byte[] IV = Pick(Hash(Encoding.UTF8.GetBytes("DorsaFen")), 16);
	}
}
