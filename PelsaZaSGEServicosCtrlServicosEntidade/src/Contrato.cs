/*
 * Represents a service contract row with links to its CentroResultado, Empresa, Cliente, operator
 * AgenteComercial, readjustment Moeda and contracted OrcamentoServico. It also holds dates, a
 * monthly payment day, a readjustment period, a tax percentage and flags. Every property reads and
 * writes through the base class by a name constant, and one static definition is returned by both
 * MetaDef and Def. AjusteContratual, AliquotaContrato and ComposicaoServicoContrato each point
 * back to a Contrato, and their collections filter by that link.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Contrato de serviços de um centro de resultado (tabela contratos).</summary>
	public class Contrato : BrabevexPersistentObject
	{
		/// <summary>
		/// Each constant is the key for exactly one property below; changing a value changes which
		/// stored field that property reads and writes.
		/// </summary>
		public const string CentroResultadoContrato_Name = "CentroResultadoContrato";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string PrevisaoAtendimento_Name = "PrevisaoAtendimento";
		public const string DataIncorporacao_Name = "DataIncorporacao";
		public const string DataInstalacao_Name = "DataInstalacao";
		public const string Senha_Name = "Senha";
		public const string ContraSenha_Name = "ContraSenha";
		public const string Cliente_Name = "Cliente";
		public const string TipoContrato_Name = "TipoContrato";
		public const string TipoEstabelecimento_Name = "TipoEstabelecimento";
		public const string Operadora_Name = "Operadora";
		/// <summary>
		/// AjusteContratual has its own IndiceReajuste under the same key text, so an adjustment
		/// holds an index separate from the contract's.
		/// </summary>
		public const string IndiceReajuste_Name = "IndiceReajuste";
		public const string OrcamentoContratado_Name = "OrcamentoContratado";
		public const string DataInicio_Name = "DataInicio";
		public const string DataTermino_Name = "DataTermino";
		public const string DataCarencia_Name = "DataCarencia";
		public const string DiaPagamentoMensal_Name = "DiaPagamentoMensal";
		public const string PeriodoReajuste_Name = "PeriodoReajuste";
		public const string PercentualImpostos_Name = "PercentualImpostos";
		public const string Observacao_Name = "Observacao";
		public const string Especial_Name = "Especial";
		public const string Ativo_Name = "Ativo";

		/// <summary>
		/// Shared static definition; MetaDef ignores its thread argument.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Contratos");

		public Contrato(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public CentroResultado CentroResultadoContrato { get { return GetObject<CentroResultado>(CentroResultadoContrato_Name); } set { SetObject(CentroResultadoContrato_Name, value); } }
		public Empresa FiltroEmpresa { get { return GetObject<Empresa>(FiltroEmpresa_Name); } set { SetObject(FiltroEmpresa_Name, value); } }
		/// <summary>
		/// Read with GetInt, while DiaPagamentoMensal and PeriodoReajuste use GetShort; their
		/// setters take short, so a value beyond the short range cannot be assigned to those two
		/// without a cast.
		/// </summary>
		public int PrevisaoAtendimento { get { return GetInt(PrevisaoAtendimento_Name); } set { SetSProperty(PrevisaoAtendimento_Name, value); } }
		public DateTime DataIncorporacao { get { return GetDate(DataIncorporacao_Name); } set { SetSProperty(DataIncorporacao_Name, value); } }
		public DateTime DataInstalacao { get { return GetDate(DataInstalacao_Name); } set { SetSProperty(DataInstalacao_Name, value); } }
		/// <summary>
		/// Senha and ContraSenha are plain string properties with no check or transformation in
		/// this class.
		/// </summary>
		public string Senha { get { return GetString(Senha_Name); } set { SetSProperty(Senha_Name, value); } }
		public string ContraSenha { get { return GetString(ContraSenha_Name); } set { SetSProperty(ContraSenha_Name, value); } }
		public Cliente Cliente { get { return GetObject<Cliente>(Cliente_Name); } set { SetObject(Cliente_Name, value); } }
		public TipoContrato TipoContrato { get { return GetObject<TipoContrato>(TipoContrato_Name); } set { SetObject(TipoContrato_Name, value); } }
		public TipoEstabelecimento TipoEstabelecimento { get { return GetObject<TipoEstabelecimento>(TipoEstabelecimento_Name); } set { SetObject(TipoEstabelecimento_Name, value); } }
		public AgenteComercial Operadora { get { return GetObject<AgenteComercial>(Operadora_Name); } set { SetObject(Operadora_Name, value); } }
		public Moeda IndiceReajuste { get { return GetObject<Moeda>(IndiceReajuste_Name); } set { SetObject(IndiceReajuste_Name, value); } }
		public OrcamentoServico OrcamentoContratado { get { return GetObject<OrcamentoServico>(OrcamentoContratado_Name); } set { SetObject(OrcamentoContratado_Name, value); } }
		/// <summary>
		/// DataInicio, DataTermino and DataCarencia are independent fields; nothing in this class
		/// checks their order.
		/// </summary>
		public DateTime DataInicio { get { return GetDate(DataInicio_Name); } set { SetSProperty(DataInicio_Name, value); } }
		public DateTime DataTermino { get { return GetDate(DataTermino_Name); } set { SetSProperty(DataTermino_Name, value); } }
		public DateTime DataCarencia { get { return GetDate(DataCarencia_Name); } set { SetSProperty(DataCarencia_Name, value); } }
		public short DiaPagamentoMensal { get { return GetShort(DiaPagamentoMensal_Name); } set { SetSProperty(DiaPagamentoMensal_Name, value); } }
		public short PeriodoReajuste { get { return GetShort(PeriodoReajuste_Name); } set { SetSProperty(PeriodoReajuste_Name, value); } }
		public decimal PercentualImpostos { get { return GetDecimal(PercentualImpostos_Name); } set { SetSProperty(PercentualImpostos_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		public bool Especial { get { return GetBool(Especial_Name); } set { SetSProperty(Especial_Name, value); } }
		public bool Ativo { get { return GetBool(Ativo_Name); } set { SetSProperty(Ativo_Name, value); } }
		/// <summary>
		/// Forwards to the base AutoId in both directions, as AjusteContratual.AutoID does.
		/// </summary>
		public int AutoID { get { return AutoId; } set { AutoId = value; } }
	}
}
