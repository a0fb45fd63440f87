using System;
using System.Drawing;
using System.IO;

namespace Brabevex.Primitive
{
	/// <summary>
	/// Reads the images the server sends as base64 text of the image file.
	/// </summary>
	public static class BrabevexImage
	{
		/// <summary>The image of the text; null for null or "".</summary>
		public static Image Deserialize(string text)
		{
			if (string.IsNullOrEmpty(text))
				return null;
			return Image.FromStream(new MemoryStream(Convert.FromBase64String(text)));
		}
	}
}
