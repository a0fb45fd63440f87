/*
 * Maps one stored record with a Codigo and a Descricao string, accessed through the inherited
 * helpers. LojasVendasEmpreendimentos reuses both _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Loja de vendas de empreendimentos (tabela lojasvendasempreendimentos).</summary>
	public class LojaVendaEmpreendimento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// Passes Codigo_Name to Key, so the same constant drives the definition, the property and
		/// the collection's filter and select.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LojasVendasEmpreendimentos").Key(Codigo_Name);

		public LojaVendaEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
