using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Ticket de pesagem de saída de produto acabado; Cancelado S, vazio = ativo (tabela ticketspas).</summary>
	public class TicketPA : BrabevexPersistentObject
	{
		public const string EmpresaTicket_Name = "EmpresaTicket";
		public const string Cancelado_Name = "Cancelado";
		public const string CodigoFrete_Name = "CodigoFrete";
		public const string TicketsPaRPA_Name = "TicketsPaRPA";
		public const string DataEntrada_Name = "DataEntrada";
		public const string DataSaida_Name = "DataSaida";
		public const string Transportador_Name = "Transportador";
		public const string Produto_Name = "Produto";
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string NFSaida_Name = "NFSaida";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TicketsPAs");

		public TicketPA(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaTicket { get { return GetObject<Empresa>(EmpresaTicket_Name); } set { SetObject(EmpresaTicket_Name, value); } }
		public string Cancelado { get { return GetString(Cancelado_Name); } set { SetSProperty(Cancelado_Name, value); } }
		public TabelaFrete CodigoFrete { get { return GetObject<TabelaFrete>(CodigoFrete_Name); } set { SetObject(CodigoFrete_Name, value); } }
		public RpaLancada TicketsPaRPA { get { return GetObject<RpaLancada>(TicketsPaRPA_Name); } set { SetObject(TicketsPaRPA_Name, value); } }
		public DateTime DataEntrada { get { return GetDate(DataEntrada_Name); } set { SetSProperty(DataEntrada_Name, value); } }
		public DateTime DataSaida { get { return GetDate(DataSaida_Name); } set { SetSProperty(DataSaida_Name, value); } }
		public Credor Transportador { get { return GetObject<Credor>(Transportador_Name); } set { SetObject(Transportador_Name, value); } }
		public Material Produto { get { return GetObject<Material>(Produto_Name); } set { SetObject(Produto_Name, value); } }
		public int PesoLiquido { get { return GetInt(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		public NotaFiscalSaida NFSaida { get { return GetObject<NotaFiscalSaida>(NFSaida_Name); } set { SetObject(NFSaida_Name, value); } }
	}
}
