/*
 * Maps one stored record that links a ConfiguracaoVendas to a TipoCDComplementar and a decimal
 * Percentual. Properties read and write through the inherited helpers, keyed by the _Name
 * constants. The single static def is shared by all instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Crédito/débito percentual do preço de varejo da configuração de vendas (tabela itenscdvarejos).</summary>
	public class ItensCDVarejo : BrabevexPersistentObject
	{
		/// <summary>
		/// ItensCDVarejos filters on Configuracao_Name, so this string must stay in step with the
		/// stored field name.
		/// </summary>
		public const string Configuracao_Name = "Configuracao";
		public const string CreditoDebito_Name = "CreditoDebito";
		public const string Percentual_Name = "Percentual";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ItensCDVarejos");

		public ItensCDVarejo(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the shared def whatever thread context is given, because the parameter is never
		/// read.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ConfiguracaoVendas Configuracao { get { return GetObject<ConfiguracaoVendas>(Configuracao_Name); } set { SetObject(Configuracao_Name, value); } }
		public TipoCDComplementar CreditoDebito { get { return GetObject<TipoCDComplementar>(CreditoDebito_Name); } set { SetObject(CreditoDebito_Name, value); } }
		public decimal Percentual { get { return GetDecimal(Percentual_Name); } set { SetSProperty(Percentual_Name, value); } }
	}
}
