using System;
using System.Collections;
using System.IO;
using System.Xml;

namespace PelsaZa.SGE.Aplicacao
{
	/// <summary>
	/// Settings of SGE.config.xml, beside the executable: &lt;SGE&gt;&lt;add key="..." value="..."/&gt;...&lt;/SGE&gt;.
	/// </summary>
	public class Configuracao
	{
		private static Hashtable valores = null;

		/// <summary>
		/// Value of a key, or padrao when the file or the key is missing.
		/// </summary>
		public static string Obter(string chave, string padrao)
		{
			if (valores == null)
			{
				Hashtable lidos = new Hashtable();
				string arquivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SGE.config.xml");
				if (File.Exists(arquivo))
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(arquivo);
					foreach (XmlElement add in doc.SelectNodes("/SGE/add"))
					{
						lidos[add.GetAttribute("key")] = add.GetAttribute("value");
					}
				}
				valores = lidos;
			}
			return valores.Contains(chave) ? (string)valores[chave] : padrao;
		}
	}
}
