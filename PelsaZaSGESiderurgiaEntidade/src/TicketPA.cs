/*
 * Entity for one weighing ticket stored under the "TicketsPAs" definition. Each property reads and
 * writes one named field through the base class: entity references go through GetObject/SetObject,
 * and strings, dates, ints, bools and decimals go through the typed getters and SetSProperty. The
 * *_Name constants name those fields, and the TicketsPAs collection uses the same constants for
 * its filters and sorts, so a field name has to change in only one place. The definition is static
 * and shared by every instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Ticket de pesagem de saída de produto acabado; Cancelado S, vazio = ativo (tabela ticketspas).</summary>
	public class TicketPA : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the field name its property uses. Changing a value moves both the
		/// property and every TicketsPAs filter or sort built on it to another field.
		/// </summary>
		public const string EmpresaTicket_Name = "EmpresaTicket";
		public const string Cancelado_Name = "Cancelado";
		public const string MotivoCancelamento_Name = "MotivoCancelamento";
		public const string UsuarioCancelamento_Name = "UsuarioCancelamento";
		public const string CodigoFrete_Name = "CodigoFrete";
		public const string TicketsPaRPA_Name = "TicketsPaRPA";
		public const string DataEntrada_Name = "DataEntrada";
		public const string DataSaida_Name = "DataSaida";
		public const string Transportador_Name = "Transportador";
		public const string Produto_Name = "Produto";
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string NFSaida_Name = "NFSaida";
		public const string BalanceiroEntrada_Name = "BalanceiroEntrada";
		public const string Cliente_Name = "Cliente";
		public const string GusaLingotado_Name = "GusaLingotado";
		public const string HoraEntrada_Name = "HoraEntrada";
		public const string Lote_Name = "Lote";
		public const string Motorista_Name = "Motorista";
		public const string Numero_Name = "Numero";
		public const string NumeroTicketGusa_Name = "NumeroTicketGusa";
		public const string ObservacaoEntrada_Name = "ObservacaoEntrada";
		public const string PesoEntradaAutomatico_Name = "PesoEntradaAutomatico";
		public const string PlacaCavalo_Name = "PlacaCavalo";
		public const string Tara_Name = "Tara";
		public const string Alarmado_Name = "Alarmado";
		public const string ObservacaoAlarme_Name = "ObservacaoAlarme";
		public const string Tara1_Name = "Tara1";
		public const string Tara2_Name = "Tara2";
		public const string TipoConjuntoVeiculo_Name = "TipoConjuntoVeiculo";
		public const string ValorFrete_Name = "ValorFrete";
		public const string Veiculo_Name = "Veiculo";
		public const string DataAnaliseQuimica_Name = "DataAnaliseQuimica";
		public const string EspecificacaoProdutoBoletim_Name = "EspecificacaoProdutoBoletim";
		public const string ObservacaoAnaliseQuimica_Name = "ObservacaoAnaliseQuimica";
		public const string ResponsavelAnaliseQuimica_Name = "ResponsavelAnaliseQuimica";
		public const string Conhecimento_Name = "Conhecimento";
		public const string DataPagamento_Name = "DataPagamento";
		public const string PesoCliente_Name = "PesoCliente";
		public const string PesoBruto_Name = "PesoBruto";
		public const string PesoBruto1_Name = "PesoBruto1";
		public const string PesoBruto2_Name = "PesoBruto2";
		public const string PesoSaidaAutomatico_Name = "PesoSaidaAutomatico";
		public const string HoraSaida_Name = "HoraSaida";
		public const string ObservacaoSaida_Name = "ObservacaoSaida";
		public const string BalanceiroSaida_Name = "BalanceiroSaida";
		public const string PesoNota_Name = "PesoNota";
		public const string Diferenca_Name = "Diferenca";
		public const string FotoString_Name = "FotoString";

		/// <summary>
		/// A single definition object is shared by all instances. Unlike TipoPlantioEucalipto, it
		/// declares no Key, and unlike ValorImposto, it declares no Reference.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TicketsPAs");

		public TicketPA(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the shared static definition whatever thread is passed, so it matches Def on any
		/// instance.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// For reference properties, the type argument of GetObject must be the entity type kept in
		/// that field. Assigning sets the link through SetObject rather than copying the company's
		/// fields into the ticket.
		/// </summary>
		public Empresa EmpresaTicket { get { return GetObject<Empresa>(EmpresaTicket_Name); } set { SetObject(EmpresaTicket_Name, value); } }
		/// <summary>
		/// Cancelado is kept as text, not as a bool like Alarmado or GusaLingotado, so filters on
		/// it must pass string values.
		/// </summary>
		public string Cancelado { get { return GetString(Cancelado_Name); } set { SetSProperty(Cancelado_Name, value); } }
		public string MotivoCancelamento { get { return GetString(MotivoCancelamento_Name); } set { SetSProperty(MotivoCancelamento_Name, value); } }
		/// <summary>
		/// UsuarioCancelamento, BalanceiroEntrada, BalanceiroSaida and ResponsavelAnaliseQuimica
		/// all point to the same Responsavel type, each through its own field.
		/// </summary>
		public Responsavel UsuarioCancelamento { get { return GetObject<Responsavel>(UsuarioCancelamento_Name); } set { SetObject(UsuarioCancelamento_Name, value); } }
		public TabelaFrete CodigoFrete { get { return GetObject<TabelaFrete>(CodigoFrete_Name); } set { SetObject(CodigoFrete_Name, value); } }
		public RpaLancada TicketsPaRPA { get { return GetObject<RpaLancada>(TicketsPaRPA_Name); } set { SetObject(TicketsPaRPA_Name, value); } }
		/// <summary>
		/// The date and the hour of entry are separate fields: DataEntrada is a DateTime, while
		/// HoraEntrada is a plain string. Code that sorts or compares by time must combine the two
		/// itself.
		/// </summary>
		public DateTime DataEntrada { get { return GetDate(DataEntrada_Name); } set { SetSProperty(DataEntrada_Name, value); } }
		public DateTime DataSaida { get { return GetDate(DataSaida_Name); } set { SetSProperty(DataSaida_Name, value); } }
		public Credor Transportador { get { return GetObject<Credor>(Transportador_Name); } set { SetObject(Transportador_Name, value); } }
		public Material Produto { get { return GetObject<Material>(Produto_Name); } set { SetObject(Produto_Name, value); } }
		/// <summary>
		/// PesoLiquido is stored as given. Nothing in this class derives it from PesoBruto and
		/// Tara, so whoever sets the weights must keep it consistent.
		/// </summary>
		public int PesoLiquido { get { return GetInt(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		public NotaFiscalSaida NFSaida { get { return GetObject<NotaFiscalSaida>(NFSaida_Name); } set { SetObject(NFSaida_Name, value); } }
		public Responsavel BalanceiroEntrada { get { return GetObject<Responsavel>(BalanceiroEntrada_Name); } set { SetObject(BalanceiroEntrada_Name, value); } }
		public Cliente Cliente { get { return GetObject<Cliente>(Cliente_Name); } set { SetObject(Cliente_Name, value); } }
		public bool GusaLingotado { get { return GetBool(GusaLingotado_Name); } set { SetSProperty(GusaLingotado_Name, value); } }
		/// <summary>
		/// The hour is free text, so nothing here checks its format.
		/// </summary>
		public string HoraEntrada { get { return GetString(HoraEntrada_Name); } set { SetSProperty(HoraEntrada_Name, value); } }
		public LoteProducao Lote { get { return GetObject<LoteProducao>(Lote_Name); } set { SetObject(Lote_Name, value); } }
		public Motorista Motorista { get { return GetObject<Motorista>(Motorista_Name); } set { SetObject(Motorista_Name, value); } }
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// NumeroTicketGusa is a separate integer from Numero, and neither is assigned
		/// automatically by this class.
		/// </summary>
		public int NumeroTicketGusa { get { return GetInt(NumeroTicketGusa_Name); } set { SetSProperty(NumeroTicketGusa_Name, value); } }
		public string ObservacaoEntrada { get { return GetString(ObservacaoEntrada_Name); } set { SetSProperty(ObservacaoEntrada_Name, value); } }
		/// <summary>
		/// PesoEntradaAutomatico and PesoSaidaAutomatico only record a flag. Setting them does not
		/// change how any weight field is read or written.
		/// </summary>
		public bool PesoEntradaAutomatico { get { return GetBool(PesoEntradaAutomatico_Name); } set { SetSProperty(PesoEntradaAutomatico_Name, value); } }
		public string PlacaCavalo { get { return GetString(PlacaCavalo_Name); } set { SetSProperty(PlacaCavalo_Name, value); } }
		/// <summary>
		/// Tara, Tara1 and Tara2 are three independent integer fields. The class does not combine
		/// Tara1 and Tara2 into Tara.
		/// </summary>
		public int Tara { get { return GetInt(Tara_Name); } set { SetSProperty(Tara_Name, value); } }
		/// <summary>
		/// Alarmado and ObservacaoAlarme are set independently, so a true flag with empty text, or
		/// the reverse, can be stored.
		/// </summary>
		public bool Alarmado { get { return GetBool(Alarmado_Name); } set { SetSProperty(Alarmado_Name, value); } }
		public string ObservacaoAlarme { get { return GetString(ObservacaoAlarme_Name); } set { SetSProperty(ObservacaoAlarme_Name, value); } }
		public int Tara1 { get { return GetInt(Tara1_Name); } set { SetSProperty(Tara1_Name, value); } }
		public int Tara2 { get { return GetInt(Tara2_Name); } set { SetSProperty(Tara2_Name, value); } }
		public TipoConjuntoVeiculo TipoConjuntoVeiculo { get { return GetObject<TipoConjuntoVeiculo>(TipoConjuntoVeiculo_Name); } set { SetObject(TipoConjuntoVeiculo_Name, value); } }
		/// <summary>
		/// ValorFrete is the only decimal value here. It is stored apart from the CodigoFrete
		/// reference and is not looked up from it.
		/// </summary>
		public decimal ValorFrete { get { return GetDecimal(ValorFrete_Name); } set { SetSProperty(ValorFrete_Name, value); } }
		public Veiculo Veiculo { get { return GetObject<Veiculo>(Veiculo_Name); } set { SetObject(Veiculo_Name, value); } }
		/// <summary>
		/// The chemical-analysis fields (date, specification text, notes, responsible person) form
		/// a group, but each one is read and written separately.
		/// </summary>
		public DateTime DataAnaliseQuimica { get { return GetDate(DataAnaliseQuimica_Name); } set { SetSProperty(DataAnaliseQuimica_Name, value); } }
		public string EspecificacaoProdutoBoletim { get { return GetString(EspecificacaoProdutoBoletim_Name); } set { SetSProperty(EspecificacaoProdutoBoletim_Name, value); } }
		public string ObservacaoAnaliseQuimica { get { return GetString(ObservacaoAnaliseQuimica_Name); } set { SetSProperty(ObservacaoAnaliseQuimica_Name, value); } }
		public Responsavel ResponsavelAnaliseQuimica { get { return GetObject<Responsavel>(ResponsavelAnaliseQuimica_Name); } set { SetObject(ResponsavelAnaliseQuimica_Name, value); } }
		public string Conhecimento { get { return GetString(Conhecimento_Name); } set { SetSProperty(Conhecimento_Name, value); } }
		/// <summary>
		/// DataPagamento is a DateTime like the entry and exit dates, but it has no companion hour
		/// field.
		/// </summary>
		public DateTime DataPagamento { get { return GetDate(DataPagamento_Name); } set { SetSProperty(DataPagamento_Name, value); } }
		/// <summary>
		/// PesoCliente, PesoNota and the weighed values are all whole numbers, so fractional
		/// weights cannot be held.
		/// </summary>
		public int PesoCliente { get { return GetInt(PesoCliente_Name); } set { SetSProperty(PesoCliente_Name, value); } }
		/// <summary>
		/// PesoBruto, PesoBruto1 and PesoBruto2 mirror the three tare fields. Each is stored on its
		/// own and none is computed here.
		/// </summary>
		public int PesoBruto { get { return GetInt(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		public int PesoBruto1 { get { return GetInt(PesoBruto1_Name); } set { SetSProperty(PesoBruto1_Name, value); } }
		public int PesoBruto2 { get { return GetInt(PesoBruto2_Name); } set { SetSProperty(PesoBruto2_Name, value); } }
		public bool PesoSaidaAutomatico { get { return GetBool(PesoSaidaAutomatico_Name); } set { SetSProperty(PesoSaidaAutomatico_Name, value); } }
		/// <summary>
		/// Like HoraEntrada, HoraSaida is free text kept apart from DataSaida.
		/// </summary>
		public string HoraSaida { get { return GetString(HoraSaida_Name); } set { SetSProperty(HoraSaida_Name, value); } }
		public string ObservacaoSaida { get { return GetString(ObservacaoSaida_Name); } set { SetSProperty(ObservacaoSaida_Name, value); } }
		public Responsavel BalanceiroSaida { get { return GetObject<Responsavel>(BalanceiroSaida_Name); } set { SetObject(BalanceiroSaida_Name, value); } }
		public int PesoNota { get { return GetInt(PesoNota_Name); } set { SetSProperty(PesoNota_Name, value); } }
		/// <summary>
		/// Diferenca is stored, not computed. For example, with PesoNota 30000 and PesoLiquido
		/// 29950, this class keeps whatever value was assigned rather than 50 or -50.
		/// </summary>
		public int Diferenca { get { return GetInt(Diferenca_Name); } set { SetSProperty(Diferenca_Name, value); } }
		/// <summary>The photo the weighbridge camera captured (base64 PNG; 152 field FotoString; shown by ActVisualizarImagemTicketPA).</summary>
		public string FotoString { get { return GetString(FotoString_Name); } set { SetSProperty(FotoString_Name, value); } }
	}
}
