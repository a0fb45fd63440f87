/*
 * Holds one installment band of the portfolio configuration, with its monthly discount for early
 * payment. It points to its ConfiguracaoCarteiraClientes, stores the first and last installment as
 * ints, and stores the discount as a decimal. All go through the base accessors by their _Name
 * keys, with one shared static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Faixa de parcelas e desconto mensal (fração: 0,01 = 1% ao mês) na antecipação, da configuração da carteira (tabela faixasdescontosantecipacao).</summary>
	public class FaixaDescontoAntecipacao : BrabevexPersistentObject
	{
		public const string Configuracao_Name = "Configuracao";
		public const string ParcelaInicial_Name = "ParcelaInicial";
		public const string ParcelaFinal_Name = "ParcelaFinal";
		public const string PercentualDesconto_Name = "PercentualDesconto";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FaixasDescontosAntecipacao");

		public FaixaDescontoAntecipacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ConfiguracaoCarteiraClientes Configuracao { get { return GetObject<ConfiguracaoCarteiraClientes>(Configuracao_Name); } set { SetObject(Configuracao_Name, value); } }
		public int ParcelaInicial { get { return GetInt(ParcelaInicial_Name); } set { SetSProperty(ParcelaInicial_Name, value); } }
		public int ParcelaFinal { get { return GetInt(ParcelaFinal_Name); } set { SetSProperty(ParcelaFinal_Name, value); } }
		/// <summary>
		/// Stored as a fraction, not a percent. A 5% monthly discount is kept as 0.05, and writing
		/// 5 would mean 500%.
		/// </summary>
		public decimal PercentualDesconto { get { return GetDecimal(PercentualDesconto_Name); } set { SetSProperty(PercentualDesconto_Name, value); } }
	}
}
