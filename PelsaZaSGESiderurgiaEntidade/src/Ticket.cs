/*
 * Maps one row of the Tickets table onto typed properties, each reading and writing its column
 * through the base object by the matching *_Name constant: references via GetObject/SetObject,
 * scalars via the typed getters and SetSProperty. The partial Medidas part reads PesoBruto, Tara,
 * PesoLiquido, Metragem, Umidade and ToleranciaUmidadePgto through these properties and writes
 * back PesoLiquido, DensidadeUmida and DensidadeSeca, so stored and derived values live in the
 * same record. CrachaTicket, HistoricoAlteracaoTicket and Pesagem each point at a Ticket.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Ticket de carvão: entrada na portaria, pesagens, descarga e medidas da carga (tabela tickets). Textos não preenchidos são lidos como "" (o modelo de impressão os lê todos).</summary>
	public partial class Ticket : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the field name its property hands to the base getters and setters, and
		/// the collections in this namespace reuse such constants for FilterBy, SortBy and Select.
		/// The string value is what gets passed, so editing a value renames the field for every
		/// user of the constant, while any code that spells the name as a literal keeps the old
		/// one.
		/// </summary>
		public const string Numero_Name = "Numero";
		public const string EmpresaTicket_Name = "EmpresaTicket";
		public const string PlacaVeiculo_Name = "PlacaVeiculo";
		public const string TipoVeiculoPresente_Name = "TipoVeiculoPresente";
		public const string MotoristaVeiculo_Name = "MotoristaVeiculo";
		public const string FornecedorCarvao_Name = "FornecedorCarvao";
		public const string TransportadorCarvao_Name = "TransportadorCarvao";
		public const string ClasseCarvaoRecebido_Name = "ClasseCarvaoRecebido";
		public const string MunicipioDesmate_Name = "MunicipioDesmate";
		public const string EnderecoOrigem_Name = "EnderecoOrigem";
		public const string LoteDestino_Name = "LoteDestino";
		public const string PorteiroEntrada_Name = "PorteiroEntrada";
		public const string PorteiroSaida_Name = "PorteiroSaida";
		public const string BalanceiroEntrada_Name = "BalanceiroEntrada";
		public const string BalanceiroSaida_Name = "BalanceiroSaida";
		public const string Caixoteiro_Name = "Caixoteiro";
		public const string Metreiro_Name = "Metreiro";
		public const string DataEntrada_Name = "DataEntrada";
		public const string HoraEntrada_Name = "HoraEntrada";
		public const string DataSaida_Name = "DataSaida";
		public const string HoraSaida_Name = "HoraSaida";
		public const string DataEntradaDescarga_Name = "DataEntradaDescarga";
		public const string HoraEntradaDescarga_Name = "HoraEntradaDescarga";
		public const string DataSaidaDescarga_Name = "DataSaidaDescarga";
		public const string DataFechamento_Name = "DataFechamento";
		public const string HoraSaidaDescarga_Name = "HoraSaidaDescarga";
		public const string PesoBruto_Name = "PesoBruto";
		public const string Tara_Name = "Tara";
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string PesoEntradaAutomatico_Name = "PesoEntradaAutomatico";
		public const string PesoSaidaAutomatico_Name = "PesoSaidaAutomatico";
		public const string PesagemDescargaAutomatica_Name = "PesagemDescargaAutomatica";
		public const string AlturaMedida_Name = "AlturaMedida";
		public const string LarguraMedida_Name = "LarguraMedida";
		public const string ComprimentoMedido_Name = "ComprimentoMedido";
		public const string AlturaMaisMenos_Name = "AlturaMaisMenos";
		public const string DiferencaAltura_Name = "DiferencaAltura";
		public const string Metragem_Name = "Metragem";
		public const string DensidadeUmida_Name = "DensidadeUmida";
		public const string DensidadeSeca_Name = "DensidadeSeca";
		public const string DensidadeSemUmidade_Name = "DensidadeSemUmidade";
		public const string Umidade_Name = "Umidade";
		public const string DescontoTerra_Name = "DescontoTerra";
		public const string DescontoTerraPercentual_Name = "DescontoTerraPercentual";
		public const string DescontoTico_Name = "DescontoTico";
		public const string ObservacaoEntrada_Name = "ObservacaoEntrada";
		public const string ObservacaoSaida_Name = "ObservacaoSaida";
		/// <summary>
		/// The constant, its value and the property all spell ObervacaoDescarga this way; anything
		/// addressing the field by name must use that exact spelling.
		/// </summary>
		public const string ObervacaoDescarga_Name = "ObervacaoDescarga";
		public const string VolumeNota_Name = "VolumeNota";
		public const string PrecoUnitarioNota_Name = "PrecoUnitarioNota";
		public const string ValorTotalNota_Name = "ValorTotalNota";
		public const string VolumeComplementar_Name = "VolumeComplementar";
		public const string PrecoUnitarioComplem_Name = "PrecoUnitarioComplem";
		public const string ValorTotalComplement_Name = "ValorTotalComplement";
		public const string NFEGerada_Name = "NFEGerada";
		public const string NFEComplementarPreco_Name = "NFEComplementarPreco";
		public const string Situacao_Name = "Situacao";
		public const string Romaneio_Name = "Romaneio";
		public const string Alarmado_Name = "Alarmado";
		public const string NFEComplementarVolume_Name = "NFEComplementarVolume";
		public const string NFEGerada2_Name = "NFEGerada2";
		public const string NFEComplementarAvulsa_Name = "NFEComplementarAvulsa";
		public const string NFSDevolucaoPreco_Name = "NFSDevolucaoPreco";
		public const string NFSDevolucaoVolume_Name = "NFSDevolucaoVolume";
		public const string Tara1_Name = "Tara1";
		public const string Tara2_Name = "Tara2";
		public const string DescontoTerraPeso_Name = "DescontoTerraPeso";
		public const string Cinza_Name = "Cinza";
		public const string Volateis_Name = "Volateis";
		public const string CarbonoFixo_Name = "CarbonoFixo";
		public const string CelularMotorista_Name = "CelularMotorista";
		public const string DDDCelularMotorista_Name = "DDDCelularMotorista";
		public const string DataChamadaDescarga_Name = "DataChamadaDescarga";
		public const string HoraChamadaDescarga_Name = "HoraChamadaDescarga";
		public const string ResponsavelChamadoDescarga_Name = "ResponsavelChamadoDescarga";
		public const string NomeFornecedor_Name = "NomeFornecedor";
		public const string ObservacaoPortaria_Name = "ObservacaoPortaria";
		public const string ProprioTerceiros_Name = "ProprioTerceiros";
		public const string InscricaoProdutorRural_Name = "InscricaoProdutorRural";
		public const string DistanciaConsumidoraEstimada_Name = "DistanciaConsumidoraEstimada";
		public const string RoteiroTransporte_Name = "RoteiroTransporte";
		public const string Contrato_Name = "Contrato";
		public const string Contrato2_Name = "Contrato2";
		public const string Cotista_Name = "Cotista";
		public const string Guia_Name = "Guia";
		public const string SegundaGuia_Name = "SegundaGuia";
		public const string FazendaOrigem_Name = "FazendaOrigem";
		public const string NFFornecedor_Name = "NFFornecedor";
		public const string TipoPlantio_Name = "TipoPlantio";
		public const string DocumentoReembolsoICMS_Name = "DocumentoReembolsoICMS";
		public const string DocumentoOutrosReembolsos_Name = "DocumentoOutrosReembolsos";
		public const string NumeroAPEF_Name = "NumeroAPEF";
		public const string SeloIEF_Name = "SeloIEF";
		public const string ProcessoDesmate_Name = "ProcessoDesmate";
		public const string DataVencimentoAPEF_Name = "DataVencimentoAPEF";
		public const string DataSaidaPortaria_Name = "DataSaidaPortaria";
		public const string HoraSaidaPortaria_Name = "HoraSaidaPortaria";
		public const string PermitirAlteracoesAvancadas_Name = "PermitirAlteracoesAvancadas";
		public const string PrecisaNFETerceirosComplPreco_Name = "PrecisaNFETerceirosComplPreco";
		public const string PrecisaNFETerceirosComplVolume_Name = "PrecisaNFETerceirosComplVolume";
		public const string PrecisaNFSDevolucaoPreco_Name = "PrecisaNFSDevolucaoPreco";
		public const string PrecisaNFSDevolucaoVolume_Name = "PrecisaNFSDevolucaoVolume";
		public const string ComissaoMotorista_Name = "ComissaoMotorista";
		public const string DistanciaConsumidoraAuferida_Name = "DistanciaConsumidoraAuferida";
		public const string ObservacaoFaturamento_Name = "ObservacaoFaturamento";
		public const string ObservacaoRota_Name = "ObservacaoRota";

		/// <summary>
		/// This second block of constants matches the properties from NFFornecedor2 to FotoString
		/// further down; the split does not change how they are stored.
		/// </summary>
		public const string NFFornecedor2_Name = "NFFornecedor2";
		public const string RomaneioFazenda_Name = "RomaneioFazenda";
		public const string BoletimFornecedor_Name = "BoletimFornecedor";
		public const string BoletimTransportador_Name = "BoletimTransportador";
		public const string PesoBruto1_Name = "PesoBruto1";
		public const string PesoBruto2_Name = "PesoBruto2";
		public const string DescontoTicoPercentual_Name = "DescontoTicoPercentual";
		public const string LoteOrigem_Name = "LoteOrigem";
		public const string IndiceQualidade_Name = "IndiceQualidade";
		public const string BaixaGranulometria_Name = "BaixaGranulometria";
		public const string CarvaoComprido_Name = "CarvaoComprido";
		public const string ReferenciaPreco_Name = "ReferenciaPreco";
		public const string CustoCarvao_Name = "CustoCarvao";
		public const string ToleranciaUmidadePgto_Name = "ToleranciaUmidadePgto";
		public const string Faturista_Name = "Faturista";
		public const string PesoPagamento_Name = "PesoPagamento";
		public const string PrecoUnitarioPeso_Name = "PrecoUnitarioPeso";
		public const string ModoFaturamento_Name = "ModoFaturamento";
		public const string TotalTransportador_Name = "TotalTransportador";
		public const string TotalFornecedor_Name = "TotalFornecedor";
		public const string TotalLiquidoNF_Name = "TotalLiquidoNF";
		public const string LiberadorAlarme_Name = "LiberadorAlarme";
		public const string ObservacaoAlarme_Name = "ObservacaoAlarme";
		public const string HistoricoTabDensidadeUmidade_Name = "HistoricoTabDensidadeUmidade";
		public const string UsuarioCancelamento_Name = "UsuarioCancelamento";
		public const string MotivoCancelamento_Name = "MotivoCancelamento";
		public const string FotoString_Name = "FotoString";

		/// <summary>
		/// One static definition for the Tickets table, shared by every instance and returned by
		/// both MetaDef and Def. Unlike ContratoCarvao, GuiaAmbiental or PLC, it declares no Key,
		/// so Numero is not marked as the key here.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Tickets");

		/// <summary>
		/// The broker goes straight to the base object; there is no parameterless constructor, so
		/// every Ticket is created against a broker.
		/// </summary>
		public Ticket(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores its thread argument and returns the static definition, giving callers the table
		/// metadata without an instance.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// An int kept apart from Romaneio, also an int, and from the RomaneioFazenda reference.
		/// </summary>
		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public Empresa EmpresaTicket { get { return GetObject<Empresa>(EmpresaTicket_Name); } set { SetObject(EmpresaTicket_Name, value); } }
		/// <summary>
		/// Holds a Veiculo object, not a plate string; TipoVeiculoPresente records the vehicle type
		/// separately and is not derived from it.
		/// </summary>
		public Veiculo PlacaVeiculo { get { return GetObject<Veiculo>(PlacaVeiculo_Name); } set { SetObject(PlacaVeiculo_Name, value); } }
		public TipoVeiculo TipoVeiculoPresente { get { return GetObject<TipoVeiculo>(TipoVeiculoPresente_Name); } set { SetObject(TipoVeiculoPresente_Name, value); } }
		public Motorista MotoristaVeiculo { get { return GetObject<Motorista>(MotoristaVeiculo_Name); } set { SetObject(MotoristaVeiculo_Name, value); } }
		/// <summary>
		/// FornecedorCarvao, TransportadorCarvao and, further down, Cotista are all Credor
		/// references; NomeFornecedor is a separate text field that does not follow
		/// FornecedorCarvao when it changes.
		/// </summary>
		public Credor FornecedorCarvao { get { return GetObject<Credor>(FornecedorCarvao_Name); } set { SetObject(FornecedorCarvao_Name, value); } }
		public Credor TransportadorCarvao { get { return GetObject<Credor>(TransportadorCarvao_Name); } set { SetObject(TransportadorCarvao_Name, value); } }
		public ClasseCarvao ClasseCarvaoRecebido { get { return GetObject<ClasseCarvao>(ClasseCarvaoRecebido_Name); } set { SetObject(ClasseCarvaoRecebido_Name, value); } }
		public Municipio MunicipioDesmate { get { return GetObject<Municipio>(MunicipioDesmate_Name); } set { SetObject(MunicipioDesmate_Name, value); } }
		public Endereco EnderecoOrigem { get { return GetObject<Endereco>(EnderecoOrigem_Name); } set { SetObject(EnderecoOrigem_Name, value); } }
		/// <summary>
		/// LoteDestino and LoteOrigem further down are both LoteProducao references and are set
		/// independently.
		/// </summary>
		public LoteProducao LoteDestino { get { return GetObject<LoteProducao>(LoteDestino_Name); } set { SetObject(LoteDestino_Name, value); } }
		/// <summary>
		/// Six Responsavel slots, PorteiroEntrada/Saida, BalanceiroEntrada/Saida, Caixoteiro and
		/// Metreiro, each set on its own; later fields add ResponsavelChamadoDescarga, Faturista,
		/// LiberadorAlarme and UsuarioCancelamento.
		/// </summary>
		public Responsavel PorteiroEntrada { get { return GetObject<Responsavel>(PorteiroEntrada_Name); } set { SetObject(PorteiroEntrada_Name, value); } }
		public Responsavel PorteiroSaida { get { return GetObject<Responsavel>(PorteiroSaida_Name); } set { SetObject(PorteiroSaida_Name, value); } }
		public Responsavel BalanceiroEntrada { get { return GetObject<Responsavel>(BalanceiroEntrada_Name); } set { SetObject(BalanceiroEntrada_Name, value); } }
		public Responsavel BalanceiroSaida { get { return GetObject<Responsavel>(BalanceiroSaida_Name); } set { SetObject(BalanceiroSaida_Name, value); } }
		public Responsavel Caixoteiro { get { return GetObject<Responsavel>(Caixoteiro_Name); } set { SetObject(Caixoteiro_Name, value); } }
		public Responsavel Metreiro { get { return GetObject<Responsavel>(Metreiro_Name); } set { SetObject(Metreiro_Name, value); } }
		/// <summary>
		/// Each moment is split into a DateTime from GetDate and a Hora string that reads as ""
		/// when unset, so code building a timestamp must read both fields and parse the hour text
		/// itself.
		/// </summary>
		public DateTime DataEntrada { get { return GetDate(DataEntrada_Name); } set { SetSProperty(DataEntrada_Name, value); } }
		public string HoraEntrada { get { return GetString(HoraEntrada_Name) ?? ""; } set { SetSProperty(HoraEntrada_Name, value); } }
		public DateTime DataSaida { get { return GetDate(DataSaida_Name); } set { SetSProperty(DataSaida_Name, value); } }
		public string HoraSaida { get { return GetString(HoraSaida_Name) ?? ""; } set { SetSProperty(HoraSaida_Name, value); } }
		public DateTime DataEntradaDescarga { get { return GetDate(DataEntradaDescarga_Name); } set { SetSProperty(DataEntradaDescarga_Name, value); } }
		public string HoraEntradaDescarga { get { return GetString(HoraEntradaDescarga_Name) ?? ""; } set { SetSProperty(HoraEntradaDescarga_Name, value); } }
		public DateTime DataSaidaDescarga { get { return GetDate(DataSaidaDescarga_Name); } set { SetSProperty(DataSaidaDescarga_Name, value); } }
		/// <summary>
		/// DataFechamento sits among the unloading dates but has no Hora companion, so only its
		/// DateTime carries any time of day.
		/// </summary>
		public DateTime DataFechamento { get { return GetDate(DataFechamento_Name); } set { SetSProperty(DataFechamento_Name, value); } }
		public string HoraSaidaDescarga { get { return GetString(HoraSaidaDescarga_Name) ?? ""; } set { SetSProperty(HoraSaidaDescarga_Name, value); } }
		/// <summary>
		/// PesoBruto and Tara feed RecalcularMedidas: PesoLiquido is replaced only when both are
		/// above zero, e.g. 30000 − 12000 = 18000; if either is still 0, a PesoLiquido typed by
		/// hand is kept.
		/// </summary>
		public decimal PesoBruto { get { return GetDecimal(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		public decimal Tara { get { return GetDecimal(Tara_Name); } set { SetSProperty(Tara_Name, value); } }
		/// <summary>
		/// Setting PesoLiquido, Metragem, Umidade or ToleranciaUmidadePgto does not update
		/// DensidadeUmida or DensidadeSeca; those change only when RecalcularMedidas runs, so a
		/// caller must call it after editing any of these inputs.
		/// </summary>
		public decimal PesoLiquido { get { return GetDecimal(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		/// <summary>
		/// Three stored flags for the entry weight, the exit weight and the unloading weighing;
		/// nothing in this class reads them.
		/// </summary>
		public bool PesoEntradaAutomatico { get { return GetBool(PesoEntradaAutomatico_Name); } set { SetSProperty(PesoEntradaAutomatico_Name, value); } }
		public bool PesoSaidaAutomatico { get { return GetBool(PesoSaidaAutomatico_Name); } set { SetSProperty(PesoSaidaAutomatico_Name, value); } }
		public bool PesagemDescargaAutomatica { get { return GetBool(PesagemDescargaAutomatica_Name); } set { SetSProperty(PesagemDescargaAutomatica_Name, value); } }
		/// <summary>
		/// The three measured dimensions, AlturaMaisMenos and DiferencaAltura are stored on their
		/// own; nothing in this class multiplies them into Metragem, which is set separately and is
		/// the only volume the density methods read.
		/// </summary>
		public decimal AlturaMedida { get { return GetDecimal(AlturaMedida_Name); } set { SetSProperty(AlturaMedida_Name, value); } }
		public decimal LarguraMedida { get { return GetDecimal(LarguraMedida_Name); } set { SetSProperty(LarguraMedida_Name, value); } }
		public decimal ComprimentoMedido { get { return GetDecimal(ComprimentoMedido_Name); } set { SetSProperty(ComprimentoMedido_Name, value); } }
		/// <summary>
		/// Holds a MaisMenos code, "+" or "-", and reads as "" when none is stored, so a check for
		/// the sign must treat "" as neither.
		/// </summary>
		public string AlturaMaisMenos { get { return GetString(AlturaMaisMenos_Name) ?? ""; } set { SetSProperty(AlturaMaisMenos_Name, value); } }
		public decimal DiferencaAltura { get { return GetDecimal(DiferencaAltura_Name); } set { SetSProperty(DiferencaAltura_Name, value); } }
		/// <summary>
		/// The divisor in both density formulas; when it is 0 or negative, RecalcularMedidas sets
		/// DensidadeUmida to 0 and CalcularDensidadeSeca returns 0 instead of dividing.
		/// </summary>
		public decimal Metragem { get { return GetDecimal(Metragem_Name); } set { SetSProperty(Metragem_Name, value); } }
		/// <summary>
		/// Written by RecalcularMedidas as PesoLiquido / Metragem rounded to 3 decimals: 18000 / 60
		/// = 300.000.
		/// </summary>
		public decimal DensidadeUmida { get { return GetDecimal(DensidadeUmida_Name); } set { SetSProperty(DensidadeUmida_Name, value); } }
		/// <summary>
		/// Written by RecalcularMedidas from CalcularDensidadeSeca. With PesoLiquido 18000,
		/// Metragem 60, Umidade 0.12 and ToleranciaUmidadePgto 0.05, the excess water is 0.07 and
		/// the result is 18000 × 0.93 / 60 = 279.000; when Umidade is at or below the tolerance the
		/// excess clamps to 0 and the value equals DensidadeUmida.
		/// </summary>
		public decimal DensidadeSeca { get { return GetDecimal(DensidadeSeca_Name); } set { SetSProperty(DensidadeSeca_Name, value); } }
		/// <summary>
		/// A separate column; RecalcularMedidas neither reads nor writes it, so it keeps whatever a
		/// caller stored.
		/// </summary>
		public decimal DensidadeSemUmidade { get { return GetDecimal(DensidadeSemUmidade_Name); } set { SetSProperty(DensidadeSemUmidade_Name, value); } }
		/// <summary>
		/// CalcularDensidadeSeca subtracts ToleranciaUmidadePgto from this value and keeps 1 minus
		/// the excess as the fraction of PesoLiquido, so the two fields must be on the same scale.
		/// </summary>
		public decimal Umidade { get { return GetDecimal(Umidade_Name); } set { SetSProperty(Umidade_Name, value); } }
		/// <summary>
		/// DescontoTerra, DescontoTerraPercentual and DescontoTico, with DescontoTerraPeso and
		/// DescontoTicoPercentual further down, are stored independently; setting a percentage does
		/// not recompute an amount or the reverse, and none of them enters PesoLiquido or the
		/// densities here.
		/// </summary>
		public decimal DescontoTerra { get { return GetDecimal(DescontoTerra_Name); } set { SetSProperty(DescontoTerra_Name, value); } }
		public decimal DescontoTerraPercentual { get { return GetDecimal(DescontoTerraPercentual_Name); } set { SetSProperty(DescontoTerraPercentual_Name, value); } }
		public decimal DescontoTico { get { return GetDecimal(DescontoTico_Name); } set { SetSProperty(DescontoTico_Name, value); } }
		public string ObservacaoEntrada { get { return GetString(ObservacaoEntrada_Name) ?? ""; } set { SetSProperty(ObservacaoEntrada_Name, value); } }
		public string ObservacaoSaida { get { return GetString(ObservacaoSaida_Name) ?? ""; } set { SetSProperty(ObservacaoSaida_Name, value); } }
		public string ObervacaoDescarga { get { return GetString(ObervacaoDescarga_Name) ?? ""; } set { SetSProperty(ObervacaoDescarga_Name, value); } }
		/// <summary>
		/// VolumeNota, PrecoUnitarioNota and ValorTotalNota, and the Complementar trio after them,
		/// are the ticket's own invoice figures; they neither read from nor write to NFFornecedor,
		/// whose Volume and PrecoUnitario are separate columns.
		/// </summary>
		public decimal VolumeNota { get { return GetDecimal(VolumeNota_Name); } set { SetSProperty(VolumeNota_Name, value); } }
		public decimal PrecoUnitarioNota { get { return GetDecimal(PrecoUnitarioNota_Name); } set { SetSProperty(PrecoUnitarioNota_Name, value); } }
		public decimal ValorTotalNota { get { return GetDecimal(ValorTotalNota_Name); } set { SetSProperty(ValorTotalNota_Name, value); } }
		/// <summary>
		/// ValorTotalComplement is not computed from VolumeComplementar × PrecoUnitarioComplem in
		/// this class; each of the three is set on its own.
		/// </summary>
		public decimal VolumeComplementar { get { return GetDecimal(VolumeComplementar_Name); } set { SetSProperty(VolumeComplementar_Name, value); } }
		public decimal PrecoUnitarioComplem { get { return GetDecimal(PrecoUnitarioComplem_Name); } set { SetSProperty(PrecoUnitarioComplem_Name, value); } }
		public decimal ValorTotalComplement { get { return GetDecimal(ValorTotalComplement_Name); } set { SetSProperty(ValorTotalComplement_Name, value); } }
		/// <summary>
		/// NFEGerada, NFEGerada2, NFEComplementarPreco, NFEComplementarVolume and
		/// NFEComplementarAvulsa are five NotaFiscalEntrada references, and NFSDevolucaoPreco and
		/// NFSDevolucaoVolume two NotaFiscalSaida ones; each slot is read and written alone, so
		/// filling one never clears another.
		/// </summary>
		public NotaFiscalEntrada NFEGerada { get { return GetObject<NotaFiscalEntrada>(NFEGerada_Name); } set { SetObject(NFEGerada_Name, value); } }
		public NotaFiscalEntrada NFEComplementarPreco { get { return GetObject<NotaFiscalEntrada>(NFEComplementarPreco_Name); } set { SetObject(NFEComplementarPreco_Name, value); } }
		/// <summary>Código de SituacaoTicket: B aberto (o ticket novo), F pronto para faturar, Z faturado.</summary>
		public string Situacao { get { return GetString(Situacao_Name) ?? ""; } set { SetSProperty(Situacao_Name, value); } }
		/// <summary>
		/// A plain int, distinct from the RomaneioFazenda object reference further down.
		/// </summary>
		public int Romaneio { get { return GetInt(Romaneio_Name); } set { SetSProperty(Romaneio_Name, value); } }
		/// <summary>
		/// A stored flag; LiberadorAlarme and ObservacaoAlarme further down are separate fields,
		/// and nothing here clears the flag when they are filled.
		/// </summary>
		public bool Alarmado { get { return GetBool(Alarmado_Name); } set { SetSProperty(Alarmado_Name, value); } }
		public NotaFiscalEntrada NFEComplementarVolume { get { return GetObject<NotaFiscalEntrada>(NFEComplementarVolume_Name); } set { SetObject(NFEComplementarVolume_Name, value); } }
		public NotaFiscalEntrada NFEGerada2 { get { return GetObject<NotaFiscalEntrada>(NFEGerada2_Name); } set { SetObject(NFEGerada2_Name, value); } }
		public NotaFiscalEntrada NFEComplementarAvulsa { get { return GetObject<NotaFiscalEntrada>(NFEComplementarAvulsa_Name); } set { SetObject(NFEComplementarAvulsa_Name, value); } }
		public NotaFiscalSaida NFSDevolucaoPreco { get { return GetObject<NotaFiscalSaida>(NFSDevolucaoPreco_Name); } set { SetObject(NFSDevolucaoPreco_Name, value); } }
		public NotaFiscalSaida NFSDevolucaoVolume { get { return GetObject<NotaFiscalSaida>(NFSDevolucaoVolume_Name); } set { SetObject(NFSDevolucaoVolume_Name, value); } }
		/// <summary>
		/// Tara1, Tara2, PesoBruto1 and PesoBruto2 are stored on their own; RecalcularMedidas reads
		/// only PesoBruto and Tara, so filling these changes neither PesoLiquido nor the densities
		/// until a caller copies a value into PesoBruto or Tara.
		/// </summary>
		public decimal Tara1 { get { return GetDecimal(Tara1_Name); } set { SetSProperty(Tara1_Name, value); } }
		public decimal Tara2 { get { return GetDecimal(Tara2_Name); } set { SetSProperty(Tara2_Name, value); } }
		public decimal DescontoTerraPeso { get { return GetDecimal(DescontoTerraPeso_Name); } set { SetSProperty(DescontoTerraPeso_Name, value); } }
		/// <summary>
		/// Cinza, Volateis and CarbonoFixo are three separate decimals; nothing in this class
		/// checks that they add up to any total.
		/// </summary>
		public decimal Cinza { get { return GetDecimal(Cinza_Name); } set { SetSProperty(Cinza_Name, value); } }
		public decimal Volateis { get { return GetDecimal(Volateis_Name); } set { SetSProperty(Volateis_Name, value); } }
		public decimal CarbonoFixo { get { return GetDecimal(CarbonoFixo_Name); } set { SetSProperty(CarbonoFixo_Name, value); } }
		/// <summary>
		/// The mobile number and its area code are two strings, each reading as "" when unset, so a
		/// full number needs both joined by the caller.
		/// </summary>
		public string CelularMotorista { get { return GetString(CelularMotorista_Name) ?? ""; } set { SetSProperty(CelularMotorista_Name, value); } }
		public string DDDCelularMotorista { get { return GetString(DDDCelularMotorista_Name) ?? ""; } set { SetSProperty(DDDCelularMotorista_Name, value); } }
		/// <summary>When the truck was called to unload (FrmTicketPortariaChamadaDescarga stamps it once), and by whom.</summary>
		public DateTime DataChamadaDescarga { get { return GetDate(DataChamadaDescarga_Name); } set { SetSProperty(DataChamadaDescarga_Name, value); } }
		public string HoraChamadaDescarga { get { return GetString(HoraChamadaDescarga_Name) ?? ""; } set { SetSProperty(HoraChamadaDescarga_Name, value); } }
		public Responsavel ResponsavelChamadoDescarga { get { return GetObject<Responsavel>(ResponsavelChamadoDescarga_Name); } set { SetObject(ResponsavelChamadoDescarga_Name, value); } }
		public string NomeFornecedor { get { return GetString(NomeFornecedor_Name) ?? ""; } set { SetSProperty(NomeFornecedor_Name, value); } }
		public string ObservacaoPortaria { get { return GetString(ObservacaoPortaria_Name) ?? ""; } set { SetSProperty(ObservacaoPortaria_Name, value); } }
		public string ProprioTerceiros { get { return GetString(ProprioTerceiros_Name) ?? ""; } set { SetSProperty(ProprioTerceiros_Name, value); } }
		/// <summary>The rural producer registration the charcoal comes from, the estimated distance (km) to the plant and the route (typed at the gate).</summary>
		public string InscricaoProdutorRural { get { return GetString(InscricaoProdutorRural_Name) ?? ""; } set { SetSProperty(InscricaoProdutorRural_Name, value); } }
		/// <summary>
		/// Being an int, the estimated distance holds whole values only;
		/// DistanciaConsumidoraAuferida further down is a separate int.
		/// </summary>
		public int DistanciaConsumidoraEstimada { get { return GetInt(DistanciaConsumidoraEstimada_Name); } set { SetSProperty(DistanciaConsumidoraEstimada_Name, value); } }
		public string RoteiroTransporte { get { return GetString(RoteiroTransporte_Name) ?? ""; } set { SetSProperty(RoteiroTransporte_Name, value); } }
		/// <summary>Contracts, guides, origin farm, supplier invoice, planting, refund documents, permits and the exit at the gate; the NF flags FrmAlteracaoTicket sets.</summary>
		public ContratoCarvao Contrato { get { return GetObject<ContratoCarvao>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		/// <summary>
		/// Contrato2, SegundaGuia and NFFornecedor2 are second slots of the same types as Contrato,
		/// Guia and NFFornecedor, so a ticket can point to two of each; every slot is read and set
		/// independently.
		/// </summary>
		public ContratoCarvao Contrato2 { get { return GetObject<ContratoCarvao>(Contrato2_Name); } set { SetObject(Contrato2_Name, value); } }
		public Credor Cotista { get { return GetObject<Credor>(Cotista_Name); } set { SetObject(Cotista_Name, value); } }
		/// <summary>
		/// Guia and SegundaGuia point to GuiaAmbiental rows keyed by their int Numero.
		/// </summary>
		public GuiaAmbiental Guia { get { return GetObject<GuiaAmbiental>(Guia_Name); } set { SetObject(Guia_Name, value); } }
		public GuiaAmbiental SegundaGuia { get { return GetObject<GuiaAmbiental>(SegundaGuia_Name); } set { SetObject(SegundaGuia_Name, value); } }
		public Fazenda FazendaOrigem { get { return GetObject<Fazenda>(FazendaOrigem_Name); } set { SetObject(FazendaOrigem_Name, value); } }
		/// <summary>
		/// The invoice carries its own PesoBruto, Tara and PesoLiquido; those do not feed
		/// RecalcularMedidas, which reads only the ticket's fields.
		/// </summary>
		public NotaFiscalFornecedor NFFornecedor { get { return GetObject<NotaFiscalFornecedor>(NFFornecedor_Name); } set { SetObject(NFFornecedor_Name, value); } }
		public TipoPlantioEucalipto TipoPlantio { get { return GetObject<TipoPlantioEucalipto>(TipoPlantio_Name); } set { SetObject(TipoPlantio_Name, value); } }
		public Documento DocumentoReembolsoICMS { get { return GetObject<Documento>(DocumentoReembolsoICMS_Name); } set { SetObject(DocumentoReembolsoICMS_Name, value); } }
		public Documento DocumentoOutrosReembolsos { get { return GetObject<Documento>(DocumentoOutrosReembolsos_Name); } set { SetObject(DocumentoOutrosReembolsos_Name, value); } }
		/// <summary>
		/// NumeroAPEF, SeloIEF and ProcessoDesmate are text read as "" when unset;
		/// DataVencimentoAPEF is a DateTime held apart from NumeroAPEF, and nothing here compares
		/// it with any other date.
		/// </summary>
		public string NumeroAPEF { get { return GetString(NumeroAPEF_Name) ?? ""; } set { SetSProperty(NumeroAPEF_Name, value); } }
		public string SeloIEF { get { return GetString(SeloIEF_Name) ?? ""; } set { SetSProperty(SeloIEF_Name, value); } }
		public string ProcessoDesmate { get { return GetString(ProcessoDesmate_Name) ?? ""; } set { SetSProperty(ProcessoDesmate_Name, value); } }
		public DateTime DataVencimentoAPEF { get { return GetDate(DataVencimentoAPEF_Name); } set { SetSProperty(DataVencimentoAPEF_Name, value); } }
		/// <summary>
		/// With HoraSaidaPortaria, a third exit moment, stored apart from DataSaida and
		/// DataSaidaDescarga.
		/// </summary>
		public DateTime DataSaidaPortaria { get { return GetDate(DataSaidaPortaria_Name); } set { SetSProperty(DataSaidaPortaria_Name, value); } }
		public string HoraSaidaPortaria { get { return GetString(HoraSaidaPortaria_Name) ?? ""; } set { SetSProperty(HoraSaidaPortaria_Name, value); } }
		/// <summary>
		/// PermitirAlteracoesAvancadas and the four Precisa flags are stored as set; no property in
		/// this class reads them, and they are separate from the NotaFiscal references above, so
		/// setting a flag does not attach an invoice.
		/// </summary>
		public bool PermitirAlteracoesAvancadas { get { return GetBool(PermitirAlteracoesAvancadas_Name); } set { SetSProperty(PermitirAlteracoesAvancadas_Name, value); } }
		public bool PrecisaNFETerceirosComplPreco { get { return GetBool(PrecisaNFETerceirosComplPreco_Name); } set { SetSProperty(PrecisaNFETerceirosComplPreco_Name, value); } }
		public bool PrecisaNFETerceirosComplVolume { get { return GetBool(PrecisaNFETerceirosComplVolume_Name); } set { SetSProperty(PrecisaNFETerceirosComplVolume_Name, value); } }
		public bool PrecisaNFSDevolucaoPreco { get { return GetBool(PrecisaNFSDevolucaoPreco_Name); } set { SetSProperty(PrecisaNFSDevolucaoPreco_Name, value); } }
		public bool PrecisaNFSDevolucaoVolume { get { return GetBool(PrecisaNFSDevolucaoVolume_Name); } set { SetSProperty(PrecisaNFSDevolucaoVolume_Name, value); } }
		/// <summary>The driver's commission, the distance measured, the billing and route remarks (FrmTicketAntecipacao).</summary>
		public decimal ComissaoMotorista { get { return GetDecimal(ComissaoMotorista_Name); } set { SetSProperty(ComissaoMotorista_Name, value); } }
		public int DistanciaConsumidoraAuferida { get { return GetInt(DistanciaConsumidoraAuferida_Name); } set { SetSProperty(DistanciaConsumidoraAuferida_Name, value); } }
		public string ObservacaoFaturamento { get { return GetString(ObservacaoFaturamento_Name) ?? ""; } set { SetSProperty(ObservacaoFaturamento_Name, value); } }
		public string ObservacaoRota { get { return GetString(ObservacaoRota_Name) ?? ""; } set { SetSProperty(ObservacaoRota_Name, value); } }
		public NotaFiscalFornecedor NFFornecedor2 { get { return GetObject<NotaFiscalFornecedor>(NFFornecedor2_Name); } set { SetObject(NFFornecedor2_Name, value); } }
		/// <summary>
		/// Written with its full namespace because this file does not import
		/// PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade.
		/// </summary>
		public PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade.RomaneioSilvicultura RomaneioFazenda { get { return GetObject<PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade.RomaneioSilvicultura>(RomaneioFazenda_Name); } set { SetObject(RomaneioFazenda_Name, value); } }
		/// <summary>
		/// BoletimFornecedor and BoletimTransportador are two BoletimPagamento references;
		/// TotalFornecedor and TotalTransportador below are stored separately and are not read from
		/// them here.
		/// </summary>
		public BoletimPagamento BoletimFornecedor { get { return GetObject<BoletimPagamento>(BoletimFornecedor_Name); } set { SetObject(BoletimFornecedor_Name, value); } }
		public BoletimPagamento BoletimTransportador { get { return GetObject<BoletimPagamento>(BoletimTransportador_Name); } set { SetObject(BoletimTransportador_Name, value); } }
		public decimal PesoBruto1 { get { return GetDecimal(PesoBruto1_Name); } set { SetSProperty(PesoBruto1_Name, value); } }
		public decimal PesoBruto2 { get { return GetDecimal(PesoBruto2_Name); } set { SetSProperty(PesoBruto2_Name, value); } }
		public decimal DescontoTicoPercentual { get { return GetDecimal(DescontoTicoPercentual_Name); } set { SetSProperty(DescontoTicoPercentual_Name, value); } }
		public LoteProducao LoteOrigem { get { return GetObject<LoteProducao>(LoteOrigem_Name); } set { SetObject(LoteOrigem_Name, value); } }
		/// <summary>
		/// IndiceQualidade, BaixaGranulometria and CarvaoComprido are stored as set; none enters
		/// the density or price fields in this class.
		/// </summary>
		public decimal IndiceQualidade { get { return GetDecimal(IndiceQualidade_Name); } set { SetSProperty(IndiceQualidade_Name, value); } }
		public bool BaixaGranulometria { get { return GetBool(BaixaGranulometria_Name); } set { SetSProperty(BaixaGranulometria_Name, value); } }
		public bool CarvaoComprido { get { return GetBool(CarvaoComprido_Name); } set { SetSProperty(CarvaoComprido_Name, value); } }
		/// <summary>
		/// The ticket stores the chosen ReferenciaPreco row but nothing in this class picks it:
		/// neither matching its DensidadeInicial–DensidadeFinal band to DensidadeSeca nor filling
		/// CustoCarvao or PrecoUnitarioPeso from its price happens here.
		/// </summary>
		public ReferenciaPreco ReferenciaPreco { get { return GetObject<ReferenciaPreco>(ReferenciaPreco_Name); } set { SetObject(ReferenciaPreco_Name, value); } }
		public decimal CustoCarvao { get { return GetDecimal(CustoCarvao_Name); } set { SetSProperty(CustoCarvao_Name, value); } }
		/// <summary>
		/// Part of each ticket, so two tickets can carry different tolerances; changing it alters
		/// DensidadeSeca only at the next RecalcularMedidas.
		/// </summary>
		public decimal ToleranciaUmidadePgto { get { return GetDecimal(ToleranciaUmidadePgto_Name); } set { SetSProperty(ToleranciaUmidadePgto_Name, value); } }
		public Responsavel Faturista { get { return GetObject<Responsavel>(Faturista_Name); } set { SetObject(Faturista_Name, value); } }
		/// <summary>
		/// PesoPagamento and PrecoUnitarioPeso are stored on their own; no property multiplies them
		/// into TotalFornecedor or any other total.
		/// </summary>
		public decimal PesoPagamento { get { return GetDecimal(PesoPagamento_Name); } set { SetSProperty(PesoPagamento_Name, value); } }
		public decimal PrecoUnitarioPeso { get { return GetDecimal(PrecoUnitarioPeso_Name); } set { SetSProperty(PrecoUnitarioPeso_Name, value); } }
		/// <summary>
		/// ModoFaturamento, ObservacaoAlarme, HistoricoTabDensidadeUmidade, MotivoCancelamento and
		/// FotoString have no ?? "" fallback, unlike the text fields above, so their getters pass
		/// on whatever GetString returns for an unset field.
		/// </summary>
		public string ModoFaturamento { get { return GetString(ModoFaturamento_Name); } set { SetSProperty(ModoFaturamento_Name, value); } }
		/// <summary>
		/// TotalTransportador, TotalFornecedor and TotalLiquidoNF are three independent decimals;
		/// none is derived from the others or from the Nota and Complementar values.
		/// </summary>
		public decimal TotalTransportador { get { return GetDecimal(TotalTransportador_Name); } set { SetSProperty(TotalTransportador_Name, value); } }
		public decimal TotalFornecedor { get { return GetDecimal(TotalFornecedor_Name); } set { SetSProperty(TotalFornecedor_Name, value); } }
		public decimal TotalLiquidoNF { get { return GetDecimal(TotalLiquidoNF_Name); } set { SetSProperty(TotalLiquidoNF_Name, value); } }
		public Responsavel LiberadorAlarme { get { return GetObject<Responsavel>(LiberadorAlarme_Name); } set { SetObject(LiberadorAlarme_Name, value); } }
		public string ObservacaoAlarme { get { return GetString(ObservacaoAlarme_Name); } set { SetSProperty(ObservacaoAlarme_Name, value); } }
		/// <summary>
		/// One string column; the class gives it no structure.
		/// </summary>
		public string HistoricoTabDensidadeUmidade { get { return GetString(HistoricoTabDensidadeUmidade_Name); } set { SetSProperty(HistoricoTabDensidadeUmidade_Name, value); } }
		/// <summary>
		/// UsuarioCancelamento and MotivoCancelamento are stored alongside Situacao but do not
		/// change it; setting them leaves the B, F or Z code as it was.
		/// </summary>
		public Responsavel UsuarioCancelamento { get { return GetObject<Responsavel>(UsuarioCancelamento_Name); } set { SetObject(UsuarioCancelamento_Name, value); } }
		public string MotivoCancelamento { get { return GetString(MotivoCancelamento_Name); } set { SetSProperty(MotivoCancelamento_Name, value); } }
		/// <summary>The photo the weighbridge camera captured (base64 PNG; 164 field FotoString).</summary>
		public string FotoString { get { return GetString(FotoString_Name); } set { SetSProperty(FotoString_Name, value); } }
	}
}
