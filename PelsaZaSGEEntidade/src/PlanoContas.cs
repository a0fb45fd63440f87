/*
 * Persisted chart of accounts with a description, a structure pattern string and a level count.
 * The class stores them as given and nothing here checks that Niveis agrees with the pattern.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Plano de contas; PadraoEstruturas é a máscara das estruturas, ex. 9.9.99 (tabela planoscontas).</summary>
	public class PlanoContas : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";
		public const string PadraoEstruturas_Name = "PadraoEstruturas";
		public const string Niveis_Name = "Niveis";

		/// <summary>
		/// Unlike PlanoContasApuracao, this definition passes Descricao_Name to Key, and
		/// PlanosContas offers SelectDescricao on the same field.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PlanosContas").Key(Descricao_Name);

		public PlanoContas(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string PadraoEstruturas { get { return GetString(PadraoEstruturas_Name); } set { SetSProperty(PadraoEstruturas_Name, value); } }
		public int Niveis { get { return GetInt(Niveis_Name); } set { SetSProperty(Niveis_Name, value); } }
	}
}
