using System;
using Brabevex.Server.Context;

namespace PelsaZa.SGE.Financeiro.Bancos.FronteiraSv
{
	/// <summary>Values of a screen's filter set (BrabevexFilter.GetFieldsValues) as the bank actions and reports read them, and their refusal.</summary>
	public static class ParametroSv
	{
		public static int Id(object valor)
		{
			return Texto(valor).Length == 0 ? 0 : Convert.ToInt32(valor);
		}

		public static string Texto(object valor)
		{
			return valor == null || valor == DBNull.Value ? "" : Convert.ToString(valor).Trim();
		}

		public static DateTime Data(object valor)
		{
			return Texto(valor).Length == 0 ? DateTime.MinValue : Convert.ToDateTime(valor).Date;
		}

		/// <summary>Raises c-BancosSv 20 with the reason (the screen shows it) and throws.</summary>
		public static void Falhar(BrabevexThreadContext thread, string motivo)
		{
			thread.Exception.Raise("c-BancosSv", 20, motivo);
			throw new InvalidOperationException(motivo);
		}
	}
}
