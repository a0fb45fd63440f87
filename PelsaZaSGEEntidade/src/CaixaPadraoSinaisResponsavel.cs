/*
 * Per-operator settings row that, under one ConfiguracaoCarteiraClientes, names the default cash
 * account for each form in which a sinal is received: boleto, card, cheque, cash and promissory
 * notes. Each of the seven properties is an object reference read and written through GetObject
 * and SetObject, and none is a scalar.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Contas caixas padrão de um operador para cada forma de sinal recebido (tabela caixaspadroessinaisresponsaveis).</summary>
	public class CaixaPadraoSinaisResponsavel : BrabevexPersistentObject
	{
		public const string Operador_Name = "Operador";
		public const string Configuracao_Name = "Configuracao";
		public const string CaixaPadraoBoleto_Name = "CaixaPadraoBoleto";
		public const string CaixaPadraoCartao_Name = "CaixaPadraoCartao";
		public const string CaixaPadraoCheque_Name = "CaixaPadraoCheque";
		public const string CaixaPadraoDinheiro_Name = "CaixaPadraoDinheiro";
		public const string CaixaPadraoPromissorias_Name = "CaixaPadraoPromissorias";

		/// <summary>
		/// No Key is declared on Operador and Configuracao in this definition.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CaixasPadroesSinaisResponsaveis");

		public CaixaPadraoSinaisResponsavel(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Responsavel Operador { get { return GetObject<Responsavel>(Operador_Name); } set { SetObject(Operador_Name, value); } }
		public ConfiguracaoCarteiraClientes Configuracao { get { return GetObject<ConfiguracaoCarteiraClientes>(Configuracao_Name); } set { SetObject(Configuracao_Name, value); } }
		/// <summary>
		/// Each payment form has its own column, so leaving one unset affects only that column and
		/// leaves the others as they are.
		/// </summary>
		public ContaCaixa CaixaPadraoBoleto { get { return GetObject<ContaCaixa>(CaixaPadraoBoleto_Name); } set { SetObject(CaixaPadraoBoleto_Name, value); } }
		public ContaCaixa CaixaPadraoCartao { get { return GetObject<ContaCaixa>(CaixaPadraoCartao_Name); } set { SetObject(CaixaPadraoCartao_Name, value); } }
		public ContaCaixa CaixaPadraoCheque { get { return GetObject<ContaCaixa>(CaixaPadraoCheque_Name); } set { SetObject(CaixaPadraoCheque_Name, value); } }
		public ContaCaixa CaixaPadraoDinheiro { get { return GetObject<ContaCaixa>(CaixaPadraoDinheiro_Name); } set { SetObject(CaixaPadraoDinheiro_Name, value); } }
		public ContaCaixa CaixaPadraoPromissorias { get { return GetObject<ContaCaixa>(CaixaPadraoPromissorias_Name); } set { SetObject(CaixaPadraoPromissorias_Name, value); } }
	}
}
