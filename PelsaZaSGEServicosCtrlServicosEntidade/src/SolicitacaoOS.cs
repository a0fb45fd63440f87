/*
 * Gives typed access to a service order. It holds references to the company filter, client,
 * contract, status, request type, area and two Responsavel roles, plus free-text fields, three
 * date-times, two flags, a Pedido reference and seven decimal amounts. Every property reads and
 * writes through the base class, keyed by the matching name constant. SolicitacoesOS builds its
 * filters and its one sort from these same constants, so they must stay in step with the
 * properties.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Ordem de serviço (solicitação de atendimento de um cliente) (tabela solicitacoesos).</summary>
	public class SolicitacaoOS : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the key for the property of the same name; SolicitacoesOS reuses most
		/// of them in its FilterBy and SortBy calls.
		/// </summary>
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string ClienteOS_Name = "ClienteOS";
		public const string ContratoOS_Name = "ContratoOS";
		public const string Status_Name = "Status";
		public const string TipoSolicitacaoOS_Name = "TipoSolicitacaoOS";
		public const string Area_Name = "Area";
		public const string Atendente_Name = "Atendente";
		public const string ResponsavelSolucao_Name = "ResponsavelSolucao";
		public const string Solicitante_Name = "Solicitante";
		public const string Referencia_Name = "Referencia";
		public const string DataHoraSolicitacao_Name = "DataHoraSolicitacao";
		public const string DataHoraAtendimento_Name = "DataHoraAtendimento";
		public const string PrevisaoAtendimento_Name = "PrevisaoAtendimento";
		public const string HoraPrevista_Name = "HoraPrevista";
		public const string Observacao_Name = "Observacao";
		public const string DefeitoReclamado_Name = "DefeitoReclamado";
		public const string DefeitoEncontrado_Name = "DefeitoEncontrado";
		public const string SolucaoApresentada_Name = "SolucaoApresentada";
		public const string CondicaoPagamentoOS_Name = "CondicaoPagamentoOS";
		public const string Cortesia_Name = "Cortesia";
		public const string Garantia_Name = "Garantia";
		public const string NumeroPedido_Name = "NumeroPedido";
		public const string ValorTotalServicos_Name = "ValorTotalServicos";
		public const string ValorTotalMaterial_Name = "ValorTotalMaterial";
		public const string ValorAdicional_Name = "ValorAdicional";
		public const string Desconto_Name = "Desconto";
		public const string ValorTotalOS_Name = "ValorTotalOS";
		public const string ValorPago_Name = "ValorPago";
		public const string ValorResidual_Name = "ValorResidual";

		/// <summary>
		/// Built once per type; Def and MetaDef both return this same instance.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SolicitacoesOS");

		public SolicitacaoOS(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is ignored; every call returns the shared static def.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The reference properties use GetObject with the property's declared type and SetObject
		/// with the given instance, so a wrong type here changes what the getter asks the base
		/// class for.
		/// </summary>
		public Empresa FiltroEmpresa { get { return GetObject<Empresa>(FiltroEmpresa_Name); } set { SetObject(FiltroEmpresa_Name, value); } }
		public Cliente ClienteOS { get { return GetObject<Cliente>(ClienteOS_Name); } set { SetObject(ClienteOS_Name, value); } }
		public Contrato ContratoOS { get { return GetObject<Contrato>(ContratoOS_Name); } set { SetObject(ContratoOS_Name, value); } }
		public Status Status { get { return GetObject<Status>(Status_Name); } set { SetObject(Status_Name, value); } }
		public TipoSolicitacaoOS TipoSolicitacaoOS { get { return GetObject<TipoSolicitacaoOS>(TipoSolicitacaoOS_Name); } set { SetObject(TipoSolicitacaoOS_Name, value); } }
		public Area Area { get { return GetObject<Area>(Area_Name); } set { SetObject(Area_Name, value); } }
		/// <summary>
		/// Atendente and ResponsavelSolucao are both typed Responsavel but stored under separate
		/// keys, so each role is read and written on its own.
		/// </summary>
		public Responsavel Atendente { get { return GetObject<Responsavel>(Atendente_Name); } set { SetObject(Atendente_Name, value); } }
		public Responsavel ResponsavelSolucao { get { return GetObject<Responsavel>(ResponsavelSolucao_Name); } set { SetObject(ResponsavelSolucao_Name, value); } }
		/// <summary>
		/// The string properties go through GetString and SetSProperty, the same setter the dates,
		/// flags and amounts use.
		/// </summary>
		public string Solicitante { get { return GetString(Solicitante_Name); } set { SetSProperty(Solicitante_Name, value); } }
		public string Referencia { get { return GetString(Referencia_Name); } set { SetSProperty(Referencia_Name, value); } }
		/// <summary>
		/// The three date-time properties read through GetDate; HoraPrevista below is kept as a
		/// separate string, not as part of PrevisaoAtendimento.
		/// </summary>
		public DateTime DataHoraSolicitacao { get { return GetDate(DataHoraSolicitacao_Name); } set { SetSProperty(DataHoraSolicitacao_Name, value); } }
		public DateTime DataHoraAtendimento { get { return GetDate(DataHoraAtendimento_Name); } set { SetSProperty(DataHoraAtendimento_Name, value); } }
		public DateTime PrevisaoAtendimento { get { return GetDate(PrevisaoAtendimento_Name); } set { SetSProperty(PrevisaoAtendimento_Name, value); } }
		public string HoraPrevista { get { return GetString(HoraPrevista_Name); } set { SetSProperty(HoraPrevista_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public string DefeitoReclamado { get { return GetString(DefeitoReclamado_Name); } set { SetSProperty(DefeitoReclamado_Name, value); } }
		public string DefeitoEncontrado { get { return GetString(DefeitoEncontrado_Name); } set { SetSProperty(DefeitoEncontrado_Name, value); } }
		public string SolucaoApresentada { get { return GetString(SolucaoApresentada_Name); } set { SetSProperty(SolucaoApresentada_Name, value); } }
		public CondicaoPagamento CondicaoPagamentoOS { get { return GetObject<CondicaoPagamento>(CondicaoPagamentoOS_Name); } set { SetObject(CondicaoPagamentoOS_Name, value); } }
		/// <summary>
		/// Cortesia and Garantia read through GetBool; SolicitacoesOS can filter on both.
		/// </summary>
		public bool Cortesia { get { return GetBool(Cortesia_Name); } set { SetSProperty(Cortesia_Name, value); } }
		public bool Garantia { get { return GetBool(Garantia_Name); } set { SetSProperty(Garantia_Name, value); } }
		/// <summary>
		/// NumeroPedido is typed as a Pedido reference, not as a number, and is set with SetObject
		/// like the other references.
		/// </summary>
		public Pedido NumeroPedido { get { return GetObject<Pedido>(NumeroPedido_Name); } set { SetObject(NumeroPedido_Name, value); } }
		/// <summary>
		/// The seven amounts are plain stored decimals; nothing in this class derives ValorTotalOS
		/// or ValorResidual from the others.
		/// </summary>
		public decimal ValorTotalServicos { get { return GetDecimal(ValorTotalServicos_Name); } set { SetSProperty(ValorTotalServicos_Name, value); } }
		public decimal ValorTotalMaterial { get { return GetDecimal(ValorTotalMaterial_Name); } set { SetSProperty(ValorTotalMaterial_Name, value); } }
		public decimal ValorAdicional { get { return GetDecimal(ValorAdicional_Name); } set { SetSProperty(ValorAdicional_Name, value); } }
		public decimal Desconto { get { return GetDecimal(Desconto_Name); } set { SetSProperty(Desconto_Name, value); } }
		public decimal ValorTotalOS { get { return GetDecimal(ValorTotalOS_Name); } set { SetSProperty(ValorTotalOS_Name, value); } }
		public decimal ValorPago { get { return GetDecimal(ValorPago_Name); } set { SetSProperty(ValorPago_Name, value); } }
		public decimal ValorResidual { get { return GetDecimal(ValorResidual_Name); } set { SetSProperty(ValorResidual_Name, value); } }
		/// <summary>
		/// AutoID exposes the base AutoId under this spelling; SolicitacoesOS.FilterByAutoID
		/// filters on it through FilterByAutoId.
		/// </summary>
		public int AutoID { get { return AutoId; } set { AutoId = value; } }
	}
}
