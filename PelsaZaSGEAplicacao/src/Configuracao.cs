using System;

namespace PelsaZa.SGE.Aplicacao
{
	/// <summary>
	/// Settings of SGE.config.xml, beside the executable, as the server's application context reads them.
	/// </summary>
	public class Configuracao
	{
		private static Brabevex.Server.Context.BrabevexApplicationContext contexto = null;

		/// <summary>
		/// Value of a key, or padrao when the file or the key is missing.
		/// </summary>
		public static string Obter(string chave, string padrao)
		{
			if (contexto == null)
				contexto = new Brabevex.Server.Context.BrabevexApplicationContext();
			return contexto.GetSetting(chave, padrao);
		}
	}
}
