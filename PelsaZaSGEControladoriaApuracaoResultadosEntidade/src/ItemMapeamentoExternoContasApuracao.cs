/*
 * Persistent child row that links a MapeamentoExternoContasApuracao to one ContaDeApuracao with a
 * decimal percentage. The reference properties use GetObject and SetObject, and the percentage
 * uses GetDecimal and SetSProperty, all keyed by the name constants.
 * ItensMapamentosExternosContasApur filters these rows by Mapeamento_Name to list the items that
 * belong to one mapping.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Conta e percentual de um código externo (tabela itensmapamentosexternoscontasapur).</summary>
	public class ItemMapeamentoExternoContasApuracao : BrabevexPersistentObject
	{
		public const string Mapeamento_Name = "Mapeamento";
		public const string ContaMapeada_Name = "ContaMapeada";
		public const string Percentual_Name = "Percentual";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensMapamentosExternosContasApur");

		public ItemMapeamentoExternoContasApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Parent mapping reference; FilterByMapeamento in the collection queries on this
		/// property's name constant.
		/// </summary>
		public MapeamentoExternoContasApuracao Mapeamento { get { return GetObject<MapeamentoExternoContasApuracao>(Mapeamento_Name); } set { SetObject(Mapeamento_Name, value); } }
		public ContaDeApuracao ContaMapeada { get { return GetObject<ContaDeApuracao>(ContaMapeada_Name); } set { SetObject(ContaMapeada_Name, value); } }
		public decimal Percentual { get { return GetDecimal(Percentual_Name); } set { SetSProperty(Percentual_Name, value); } }
	}
}
