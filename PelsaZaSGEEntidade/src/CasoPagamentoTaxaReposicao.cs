/*
 * Persistent row pairing a Credor supplier with a charcoal type code, stored in
 * CasosPagamentoTaxaReposicao with no key declared in its def. The supplier is an object reference
 * handled through GetObject and SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de carvão (código de TipoProducaoCarvao) pelo qual um fornecedor paga a taxa de reposição (tabela casospagamentotaxareposicao).</summary>
	public class CasoPagamentoTaxaReposicao : BrabevexPersistentObject
	{
		public const string FornecedorCarvao_Name = "FornecedorCarvao";
		public const string TipoCarvaoPagamento_Name = "TipoCarvaoPagamento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CasosPagamentoTaxaReposicao");

		public CasoPagamentoTaxaReposicao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Credor FornecedorCarvao { get { return GetObject<Credor>(FornecedorCarvao_Name); } set { SetObject(FornecedorCarvao_Name, value); } }
		/// <summary>
		/// The type is a plain string, not a reference to TipoProducaoCarvao, so this class does
		/// not check that the code exists.
		/// </summary>
		public string TipoCarvaoPagamento { get { return GetString(TipoCarvaoPagamento_Name); } set { SetSProperty(TipoCarvaoPagamento_Name, value); } }
	}
}
