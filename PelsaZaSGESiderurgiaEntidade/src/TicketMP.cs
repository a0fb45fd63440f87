/*
 * Maps one persisted record of the TicketsMPS definition to typed properties, with no logic of its
 * own beyond routing each read and write to the base class. Each property pairs a name constant
 * with a typed getter of the base class and a setter, so reads and writes for one field always use
 * the same key. Reference fields go through GetObject and SetObject, while plain values go through
 * GetString, GetInt, GetBool, GetDate or GetDecimal and SetSProperty. Both the static MetaDef and
 * the instance Def hand out one shared definition, so type-level and instance-level metadata
 * cannot diverge.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Ticket de pesagem de entrada de matéria-prima; Cancelado S, vazio = ativo (tabela ticketsmps).</summary>
	public class TicketMP : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the key that both accessors of the matching property pass to the base
		/// class, so changing a value changes which stored field is read and written; keep getter
		/// and setter on the same constant.
		/// </summary>
		public const string EmpresaTicket_Name = "EmpresaTicket";
		public const string Cancelado_Name = "Cancelado";
		public const string CodigoFrete_Name = "CodigoFrete";
		public const string RPA_Name = "RPA";
		public const string DataEntrada_Name = "DataEntrada";
		public const string DataSaida_Name = "DataSaida";
		public const string Transportador_Name = "Transportador";
		public const string Fornecedor_Name = "Fornecedor";
		public const string Produto_Name = "Produto";
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string BalanceiroEntrada_Name = "BalanceiroEntrada";
		public const string EntraMovimento_Name = "EntraMovimento";
		public const string HoraEntrada_Name = "HoraEntrada";
		public const string LoteDestino_Name = "LoteDestino";
		public const string LoteOrigem_Name = "LoteOrigem";
		public const string Motorista_Name = "Motorista";
		public const string NotaFiscalFornecedor_Name = "NotaFiscalFornecedor";
		public const string Numero_Name = "Numero";
		public const string ObservacaoEntrada_Name = "ObservacaoEntrada";
		public const string PesoBruto_Name = "PesoBruto";
		public const string PesoLiquidoFornecedor_Name = "PesoLiquidoFornecedor";
		public const string PesoSaidaAutomatico_Name = "PesoSaidaAutomatico";
		public const string Veiculo_Name = "Veiculo";
		public const string VolumeInicial_Name = "VolumeInicial";
		public const string VolumeFinal_Name = "VolumeFinal";
		public const string Conhecimento_Name = "Conhecimento";
		public const string Tara_Name = "Tara";
		public const string Tara1_Name = "Tara1";
		public const string PesoBruto1_Name = "PesoBruto1";
		public const string HoraSaida_Name = "HoraSaida";
		public const string ObservacaoSaida_Name = "ObservacaoSaida";
		public const string NFEntrada_Name = "NFEntrada";
		public const string PesoBruto2_Name = "PesoBruto2";
		public const string Tara2_Name = "Tara2";
		public const string ValorFrete_Name = "ValorFrete";
		public const string BalanceiroSaida_Name = "BalanceiroSaida";
		public const string MotivoCancelamento_Name = "MotivoCancelamento";
		public const string UsuarioCancelamento_Name = "UsuarioCancelamento";
		public const string ConstituiDevolucao_Name = "ConstituiDevolucao";
		public const string TicketDevolucao_Name = "TicketDevolucao";
		public const string ItemOC_Name = "ItemOC";
		public const string PesoEntradaAutomatico_Name = "PesoEntradaAutomatico";
		public const string Alarmado_Name = "Alarmado";
		public const string ObservacaoAlarme_Name = "ObservacaoAlarme";

		/// <summary>
		/// Built once per type and shared by every instance; the name given here is the only link
		/// between this class and its stored records.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TicketsMPS");

		/// <summary>
		/// The broker is only handed to the base class; this class keeps no state of its own, so
		/// all field values live in the base object.
		/// </summary>
		public TicketMP(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context is ignored and the same static definition is returned on every call,
		/// so callers get metadata without creating an instance.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		/// <summary>
		/// Returns the same object as MetaDef, so code holding an instance and code holding only
		/// the type see identical metadata.
		/// </summary>
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Reference properties read through GetObject with the target type as the generic argument
		/// and write through SetObject, unlike scalar fields, which use SetSProperty.
		/// </summary>
		public Empresa EmpresaTicket { get { return GetObject<Empresa>(EmpresaTicket_Name); } set { SetObject(EmpresaTicket_Name, value); } }
		/// <summary>
		/// Kept as a string rather than a bool like Alarmado or ConstituiDevolucao, so callers must
		/// compare text to tell an active ticket from a cancelled one.
		/// </summary>
		public string Cancelado { get { return GetString(Cancelado_Name); } set { SetSProperty(Cancelado_Name, value); } }
		public TabelaFrete CodigoFrete { get { return GetObject<TabelaFrete>(CodigoFrete_Name); } set { SetObject(CodigoFrete_Name, value); } }
		public RpaLancada RPA { get { return GetObject<RpaLancada>(RPA_Name); } set { SetObject(RPA_Name, value); } }
		/// <summary>
		/// Date and time of day are separate fields: DataEntrada is a DateTime while HoraEntrada is
		/// a string, and nothing here keeps the two in step.
		/// </summary>
		public DateTime DataEntrada { get { return GetDate(DataEntrada_Name); } set { SetSProperty(DataEntrada_Name, value); } }
		public DateTime DataSaida { get { return GetDate(DataSaida_Name); } set { SetSProperty(DataSaida_Name, value); } }
		public Credor Transportador { get { return GetObject<Credor>(Transportador_Name); } set { SetObject(Transportador_Name, value); } }
		public Credor Fornecedor { get { return GetObject<Credor>(Fornecedor_Name); } set { SetObject(Fornecedor_Name, value); } }
		public Material Produto { get { return GetObject<Material>(Produto_Name); } set { SetObject(Produto_Name, value); } }
		/// <summary>
		/// Each weight is stored independently; setting PesoBruto or Tara here does not recompute
		/// PesoLiquido, so any caller that changes one weight must update the others itself.
		/// </summary>
		public int PesoLiquido { get { return GetInt(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		public Responsavel BalanceiroEntrada { get { return GetObject<Responsavel>(BalanceiroEntrada_Name); } set { SetObject(BalanceiroEntrada_Name, value); } }
		public bool EntraMovimento { get { return GetBool(EntraMovimento_Name); } set { SetSProperty(EntraMovimento_Name, value); } }
		/// <summary>
		/// Time text is stored exactly as given; no format is checked here.
		/// </summary>
		public string HoraEntrada { get { return GetString(HoraEntrada_Name); } set { SetSProperty(HoraEntrada_Name, value); } }
		public LoteProducao LoteDestino { get { return GetObject<LoteProducao>(LoteDestino_Name); } set { SetObject(LoteDestino_Name, value); } }
		public LoteProducao LoteOrigem { get { return GetObject<LoteProducao>(LoteOrigem_Name); } set { SetObject(LoteOrigem_Name, value); } }
		public Motorista Motorista { get { return GetObject<Motorista>(Motorista_Name); } set { SetObject(Motorista_Name, value); } }
		public string NotaFiscalFornecedor { get { return GetString(NotaFiscalFornecedor_Name); } set { SetSProperty(NotaFiscalFornecedor_Name, value); } }
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public string ObservacaoEntrada { get { return GetString(ObservacaoEntrada_Name); } set { SetSProperty(ObservacaoEntrada_Name, value); } }
		public int PesoBruto { get { return GetInt(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		/// <summary>
		/// Held separately from PesoLiquido, so the weight reported by the supplier and the weight
		/// recorded on the ticket can differ.
		/// </summary>
		public int PesoLiquidoFornecedor { get { return GetInt(PesoLiquidoFornecedor_Name); } set { SetSProperty(PesoLiquidoFornecedor_Name, value); } }
		/// <summary>
		/// These flags pair with PesoEntradaAutomatico further down; each is read with GetBool and
		/// written through SetSProperty like any other scalar.
		/// </summary>
		public bool PesoSaidaAutomatico { get { return GetBool(PesoSaidaAutomatico_Name); } set { SetSProperty(PesoSaidaAutomatico_Name, value); } }
		public Veiculo Veiculo { get { return GetObject<Veiculo>(Veiculo_Name); } set { SetObject(Veiculo_Name, value); } }
		public int VolumeInicial { get { return GetInt(VolumeInicial_Name); } set { SetSProperty(VolumeInicial_Name, value); } }
		public int VolumeFinal { get { return GetInt(VolumeFinal_Name); } set { SetSProperty(VolumeFinal_Name, value); } }
		public string Conhecimento { get { return GetString(Conhecimento_Name); } set { SetSProperty(Conhecimento_Name, value); } }
		public int Tara { get { return GetInt(Tara_Name); } set { SetSProperty(Tara_Name, value); } }
		/// <summary>
		/// The numbered weights are separate fields from Tara and PesoBruto; none of the setters
		/// copies a value between them.
		/// </summary>
		public int Tara1 { get { return GetInt(Tara1_Name); } set { SetSProperty(Tara1_Name, value); } }
		public int PesoBruto1 { get { return GetInt(PesoBruto1_Name); } set { SetSProperty(PesoBruto1_Name, value); } }
		public string HoraSaida { get { return GetString(HoraSaida_Name); } set { SetSProperty(HoraSaida_Name, value); } }
		public string ObservacaoSaida { get { return GetString(ObservacaoSaida_Name); } set { SetSProperty(ObservacaoSaida_Name, value); } }
		public string NFEntrada { get { return GetString(NFEntrada_Name); } set { SetSProperty(NFEntrada_Name, value); } }
		public int PesoBruto2 { get { return GetInt(PesoBruto2_Name); } set { SetSProperty(PesoBruto2_Name, value); } }
		public int Tara2 { get { return GetInt(Tara2_Name); } set { SetSProperty(Tara2_Name, value); } }
		/// <summary>
		/// The only decimal field; it is read through GetDecimal, so it keeps fractional values
		/// that the int weight fields cannot hold.
		/// </summary>
		public decimal ValorFrete { get { return GetDecimal(ValorFrete_Name); } set { SetSProperty(ValorFrete_Name, value); } }
		public Responsavel BalanceiroSaida { get { return GetObject<Responsavel>(BalanceiroSaida_Name); } set { SetObject(BalanceiroSaida_Name, value); } }
		/// <summary>
		/// MotivoCancelamento and UsuarioCancelamento are independent of Cancelado; setting
		/// Cancelado does not fill them, so callers that cancel a ticket set all three.
		/// </summary>
		public string MotivoCancelamento { get { return GetString(MotivoCancelamento_Name); } set { SetSProperty(MotivoCancelamento_Name, value); } }
		public Responsavel UsuarioCancelamento { get { return GetObject<Responsavel>(UsuarioCancelamento_Name); } set { SetObject(UsuarioCancelamento_Name, value); } }
		/// <summary>
		/// ConstituiDevolucao and TicketDevolucao are stored separately, so the flag may be set
		/// while the linked TicketPA reference is empty, or the other way round.
		/// </summary>
		public bool ConstituiDevolucao { get { return GetBool(ConstituiDevolucao_Name); } set { SetSProperty(ConstituiDevolucao_Name, value); } }
		public TicketPA TicketDevolucao { get { return GetObject<TicketPA>(TicketDevolucao_Name); } set { SetObject(TicketDevolucao_Name, value); } }
		public ItemOrdemCompra ItemOC { get { return GetObject<ItemOrdemCompra>(ItemOC_Name); } set { SetObject(ItemOC_Name, value); } }
		public bool PesoEntradaAutomatico { get { return GetBool(PesoEntradaAutomatico_Name); } set { SetSProperty(PesoEntradaAutomatico_Name, value); } }
		/// <summary>
		/// Alarmado and ObservacaoAlarme are written independently; clearing the flag leaves any
		/// stored observation text in place.
		/// </summary>
		public bool Alarmado { get { return GetBool(Alarmado_Name); } set { SetSProperty(Alarmado_Name, value); } }
		public string ObservacaoAlarme { get { return GetString(ObservacaoAlarme_Name); } set { SetSProperty(ObservacaoAlarme_Name, value); } }
	}
}
