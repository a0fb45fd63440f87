/*
 * Persistent entity for the PadronizacoesCustosAdicionais definition, linking a ConfiguracaoCarvao
 * to a CustoAdicionalCarvao. Both links go through GetObject and SetObject and hold object
 * references.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Custo adicional padrão de uma configuração de carvão (tabela padronizacoescustosadicionais).</summary>
	public class PadronizacaoCustoAdicional : BrabevexPersistentObject
	{
		public const string ConfiguracaoCarvao_Name = "ConfiguracaoCarvao";
		public const string CustoAdicional_Name = "CustoAdicional";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PadronizacoesCustosAdicionais");

		public PadronizacaoCustoAdicional(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The link that PadronizacoesCustosAdicionais filters on to list the costs of one
		/// configuration.
		/// </summary>
		public ConfiguracaoCarvao ConfiguracaoCarvao { get { return GetObject<ConfiguracaoCarvao>(ConfiguracaoCarvao_Name); } set { SetObject(ConfiguracaoCarvao_Name, value); } }
		/// <summary>
		/// The property is named CustoAdicional, but its type is CustoAdicionalCarvao.
		/// </summary>
		public CustoAdicionalCarvao CustoAdicional { get { return GetObject<CustoAdicionalCarvao>(CustoAdicional_Name); } set { SetObject(CustoAdicional_Name, value); } }
	}
}
