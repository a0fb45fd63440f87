// STAND-IN: the main window's skin images (the artwork of the login frame, the login button and the 16x16 button
// icons that BrabevexPresentationContext.LoadStaticSkin reads from IFrmBrabevexMain.Resources) are not shipped with
// the code. This plain stand-in draws them: a light login frame with the captions of its two fields, the login
// button's caption, and each icon as a small square with the first letter of its name. Frame images it does not
// draw come back null, so those panels keep their plain colours.
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace PelsaZa.SGE.Aplicacao
{
	public class SkinImages : ResourceManager
	{
		public override object GetObject(string name)
		{
			return GetObject(name, null);
		}

		public override object GetObject(string name, CultureInfo culture)
		{
			if (!name.EndsWith(".Image"))
			{
				return null;
			}
			string key = name.Substring(0, name.Length - 6);
			if (key == "FrameLogin")
			{
				return Draw(812, 546, Color.WhiteSmoke, new string[] { "SGE", "Usuário", "Senha" }, new PointF[] { new PointF(348, 250), new PointF(280, 308), new PointF(280, 332) });
			}
			if (key == "Login")
			{
				return Draw(48, 40, Color.SteelBlue, new string[] { "Entrar" }, new PointF[] { new PointF(6, 13) });
			}
			if (key.StartsWith("Frame"))
			{
				return null;
			}
			return Draw(16, 16, Color.SteelBlue, new string[] { key.Substring(0, 1) }, new PointF[] { new PointF(3, 2) });
		}

		private static Image Draw(int width, int height, Color back, string[] texts, PointF[] places)
		{
			Bitmap image = new Bitmap(width, height);
			using (Graphics g = Graphics.FromImage(image))
			using (Font font = new Font("Tahoma", height > 100 ? 9F : 7F))
			using (Brush brush = new SolidBrush(back == Color.SteelBlue ? Color.White : Color.SteelBlue))
			{
				g.Clear(back);
				for (int i = 0; i < texts.Length; i++)
				{
					g.DrawString(texts[i], font, brush, places[i]);
				}
			}
			return image;
		}
	}
}
