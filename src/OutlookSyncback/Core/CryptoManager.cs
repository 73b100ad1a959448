using System;
using System.IO;
using System.Security.Cryptography;

namespace OutlookSyncback.Core
{
	//	Encrypts and decrypts backup files with AES. The key is derived from a passphrase and a salt
	//	that are written, with the initialisation vector, at the start of each encrypted file.
	internal class CryptoManager
	{
		private const string _passPhrase = "OutlookSyncback backup";
		private const int _saltLength = 16;
		private const int _iterations = 10000;

		//	Writes src encrypted to dst.
		internal static void CopyFile( string src, string dst )
		{
			CopyFile( src, dst, false );
		}

		//	Writes src to dst, decrypted when decrypt is true and encrypted otherwise.
		internal static void CopyFile( string src, string dst, bool decrypt )
		{
			using ( FileStream input = new FileStream( src, FileMode.Open, FileAccess.Read ) )
			using ( FileStream output = new FileStream( dst, FileMode.Create, FileAccess.Write ) )
			using ( Aes aes = Aes.Create() )
			{
				byte[] salt = new byte[ _saltLength ];
				byte[] iv = new byte[ aes.BlockSize / 8 ];

				if ( decrypt )
				{
					ReadFully( input, salt );
					ReadFully( input, iv );
				}
				else
				{
					using ( RandomNumberGenerator random = RandomNumberGenerator.Create() )
					{
						random.GetBytes( salt );
						random.GetBytes( iv );
					}
					output.Write( salt, 0, salt.Length );
					output.Write( iv, 0, iv.Length );
				}

				using ( Rfc2898DeriveBytes key = new Rfc2898DeriveBytes( _passPhrase, salt, _iterations ) )
					aes.Key = key.GetBytes( aes.KeySize / 8 );
				aes.IV = iv;

				ICryptoTransform transform = decrypt ? aes.CreateDecryptor() : aes.CreateEncryptor();
				using ( CryptoStream crypto = new CryptoStream( output, transform, CryptoStreamMode.Write ) )
				{
					input.CopyTo( crypto );
				}
			}
		}

		private static void ReadFully( Stream stream, byte[] buffer )
		{
			int read = 0;
			while ( read < buffer.Length )
			{
				int n = stream.Read( buffer, read, buffer.Length - read );
				if ( n == 0 )
					throw new CryptographicException( "The encrypted file is incomplete." );
				read += n;
			}
		}
	}
}
