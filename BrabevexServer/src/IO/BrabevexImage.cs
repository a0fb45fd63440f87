using System;
using System.IO;
using Brabevex.Server.Context;

namespace Brabevex.Server.IO
{
	/// <summary>Imagens em trânsito para o cliente: o arquivo em base64 (o cliente lê com BrabevexImage.Deserialize).</summary>
	public static class BrabevexImage
	{
		/// <summary>The file's bytes as base64 text; throws when the file cannot be read.</summary>
		public static string Serialize(string fileName, BrabevexThreadContext thread)
		{
			return Convert.ToBase64String(File.ReadAllBytes(fileName));
		}
	}
}
