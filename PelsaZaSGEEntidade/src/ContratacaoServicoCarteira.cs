/*
 * Records one service contracted under a sales proposal: the proposal it belongs to, the order
 * date, a sequence number, the contracted service and its value. Each is stored through the base
 * accessors under its *_Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Contratação de serviço numa proposta de venda (tabela contratacoesservicoscarteira).</summary>
	public class ContratacaoServicoCarteira : BrabevexPersistentObject
	{
		public const string Contrato_Name = "Contrato";
		public const string DataPedido_Name = "DataPedido";
		public const string Sequencial_Name = "Sequencial";
		public const string ServicoContratado_Name = "ServicoContratado";
		public const string Valor_Name = "Valor";

		/// <summary>
		/// Static definition shared by all instances and returned by MetaDef and Def. It is built
		/// without a Key call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContratacoesServicosCarteira");

		public ContratacaoServicoCarteira(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Contrato holds a PropostaVendaUnidade reference, not a separate contract type.
		/// </summary>
		public PropostaVendaUnidade Contrato { get { return GetObject<PropostaVendaUnidade>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		public DateTime DataPedido { get { return GetDate(DataPedido_Name); } set { SetSProperty(DataPedido_Name, value); } }
		public int Sequencial { get { return GetInt(Sequencial_Name); } set { SetSProperty(Sequencial_Name, value); } }
		public ServicoCarteiraClientes ServicoContratado { get { return GetObject<ServicoCarteiraClientes>(ServicoContratado_Name); } set { SetObject(ServicoContratado_Name, value); } }
		/// <summary>
		/// Valor is a decimal, so amounts keep exact cents without binary rounding.
		/// </summary>
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
