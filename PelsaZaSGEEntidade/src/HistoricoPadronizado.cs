using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Histórico padronizado dos lançamentos contábeis; Padrao é o texto com os complementos (tabela historicospadronizados).</summary>
	public class HistoricoPadronizado : BrabevexPersistentObject
	{
		public const string Padrao_Name = "Padrao";
		public const string Codigo_Name = "Codigo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("HistoricosPadronizados");

		public HistoricoPadronizado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Padrao { get { return GetString(Padrao_Name); } set { SetSProperty(Padrao_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }

		/// <summary>Padrao with each '#' replaced, in order, by the next ';'-separated complement (missing ones as "").</summary>
		public string MontarHistoricoCompleto(string complementos)
		{
			string[] partes = Padrao.Split('#');
			string[] valores = (complementos ?? "").Split(';');
			System.Text.StringBuilder sb = new System.Text.StringBuilder(partes[0]);
			for (int i = 1; i < partes.Length; i++)
				sb.Append(i - 1 < valores.Length ? valores[i - 1] : "").Append(partes[i]);
			return sb.ToString();
		}
	}
}
