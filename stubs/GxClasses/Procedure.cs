// Stand-in for the generator's procedure base class.
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
	public abstract class GXProcedure
	{
		public IGxContext context;
		protected bool IsMain;

		public abstract void initialize( );

		public abstract void cleanup( );

		/// <summary>A procedure ends by returning to its caller; the host process goes on.</summary>
		protected void ExitApp( )
		{
		}

		/// <summary>Runs the callback on its pool thread with the caller's culture.</summary>
		protected WaitCallback PropagateCulture( WaitCallback callback )
		{
			CultureInfo culture = Thread.CurrentThread.CurrentCulture;
			CultureInfo uiCulture = Thread.CurrentThread.CurrentUICulture;
			return state =>
			{
				Thread.CurrentThread.CurrentCulture = culture;
				Thread.CurrentThread.CurrentUICulture = uiCulture;
				callback(state);
			};
		}

		/// <summary>AES in ECB mode with PKCS7 padding, the key being the key text's UTF-8 bytes:
		/// Base64 in, UTF-8 text out; text that cannot be decrypted gives "".</summary>
		protected string Decrypt64( string value, string key )
		{
			try
			{
				using ( Aes aes = Aes.Create() )
				{
					aes.Mode = CipherMode.ECB;
					aes.Padding = PaddingMode.PKCS7;
					aes.Key = Encoding.UTF8.GetBytes(key);
					byte[] data = Convert.FromBase64String(value ?? "");
					using ( ICryptoTransform t = aes.CreateDecryptor() )
						return Encoding.UTF8.GetString(t.TransformFinalBlock(data, 0, data.Length));
				}
			}
			catch ( Exception )
			{
				return "";
			}
		}
	}
}
