/*
 * Persisted chart of accounts for result apuração, with the same three fields as PlanoContas but a
 * separate table. PadraoEstruturas and Niveis are separate values written by the caller, and
 * nothing here keeps them in step.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Plano de contas da apuração de resultados; PadraoEstruturas é a máscara (tabela planoscontasapuracao).</summary>
	public class PlanoContasApuracao : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";
		public const string PadraoEstruturas_Name = "PadraoEstruturas";
		public const string Niveis_Name = "Niveis";

		/// <summary>
		/// Built without a Key call, unlike PlanoContas; PlanosContasApuracao filters on Descricao
		/// through FilterBy instead.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PlanosContasApuracao");

		public PlanoContasApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string PadraoEstruturas { get { return GetString(PadraoEstruturas_Name); } set { SetSProperty(PadraoEstruturas_Name, value); } }
		public int Niveis { get { return GetInt(Niveis_Name); } set { SetSProperty(Niveis_Name, value); } }
	}
}
