/*
 * Persistent result-calculation entry with three references (a ContaDeApuracao, a CentroResultado
 * and a ProjetoApuracao) plus a date, a company filter string, classification and history text, a
 * manual flag, two percentages and four decimal amounts. References go through GetObject and
 * SetObject. Each scalar is written with SetSProperty and read with the typed getter that matches
 * its C# type. LancamentosDeApuracao filters on seven of these name constants, so the constant
 * values are the keys those queries use.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Lançamento da apuração de resultados (tabela lancamentosdeapuracao).</summary>
	public class LancamentoDeApuracao : BrabevexPersistentObject
	{
		/// <summary>
		/// Public keys shared by the accessors below and by the LancamentosDeApuracao filters;
		/// changing a value changes both what is stored and what is filtered.
		/// </summary>
		public const string ContaLancamento_Name = "ContaLancamento";
		public const string CentroLancamento_Name = "CentroLancamento";
		public const string Projeto_Name = "Projeto";
		public const string Data_Name = "Data";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string IdObjeto_Name = "IdObjeto";
		public const string NamespaceObjeto_Name = "NamespaceObjeto";
		public const string NomeFormulario_Name = "NomeFormulario";
		public const string ClassificacaoRateio_Name = "ClassificacaoRateio";
		public const string CDComplementar_Name = "CDComplementar";
		public const string Historico_Name = "Historico";
		public const string Manual_Name = "Manual";
		public const string PorcentagemDoTotal_Name = "PorcentagemDoTotal";
		public const string PorcentagemRateada_Name = "PorcentagemRateada";
		public const string ValorCompetencia_Name = "ValorCompetencia";
		public const string ValorCaixaPrevisto_Name = "ValorCaixaPrevisto";
		public const string ValorCaixaRealizado_Name = "ValorCaixaRealizado";
		public const string ValorOrcado_Name = "ValorOrcado";
		public const string SistemaExternoOrigem_Name = "SistemaExternoOrigem";

		/// <summary>
		/// Created once for the type from the name string and returned by both MetaDef and Def, so
		/// every instance shares it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LancamentosDeApuracao");

		public LancamentoDeApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context parameter is not read; any caller gets the same static definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ContaDeApuracao ContaLancamento { get { return GetObject<ContaDeApuracao>(ContaLancamento_Name); } set { SetObject(ContaLancamento_Name, value); } }
		public CentroResultado CentroLancamento { get { return GetObject<CentroResultado>(CentroLancamento_Name); } set { SetObject(CentroLancamento_Name, value); } }
		public ProjetoApuracao Projeto { get { return GetObject<ProjetoApuracao>(Projeto_Name); } set { SetObject(Projeto_Name, value); } }
		/// <summary>
		/// The property is a non-nullable DateTime, so callers never receive null from this getter.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		/// <summary>
		/// IdObjeto, NamespaceObjeto and NomeFormulario are plain scalars (a long and two strings),
		/// not persistent references.
		/// </summary>
		public long IdObjeto { get { return GetLong(IdObjeto_Name); } set { SetSProperty(IdObjeto_Name, value); } }
		public string NamespaceObjeto { get { return GetString(NamespaceObjeto_Name); } set { SetSProperty(NamespaceObjeto_Name, value); } }
		public string NomeFormulario { get { return GetString(NomeFormulario_Name); } set { SetSProperty(NomeFormulario_Name, value); } }
		public string ClassificacaoRateio { get { return GetString(ClassificacaoRateio_Name); } set { SetSProperty(ClassificacaoRateio_Name, value); } }
		public string CDComplementar { get { return GetString(CDComplementar_Name); } set { SetSProperty(CDComplementar_Name, value); } }
		public string Historico { get { return GetString(Historico_Name); } set { SetSProperty(Historico_Name, value); } }
		/// <summary>
		/// Filterable through LancamentosDeApuracao.FilterByManual, which passes its arguments
		/// under Manual_Name.
		/// </summary>
		public bool Manual { get { return GetBool(Manual_Name); } set { SetSProperty(Manual_Name, value); } }
		public decimal PorcentagemDoTotal { get { return GetDecimal(PorcentagemDoTotal_Name); } set { SetSProperty(PorcentagemDoTotal_Name, value); } }
		/// <summary>
		/// Holds the same name string as DestinoRateio.PorcentagemRateada_Name, but each class
		/// declares its own constant.
		/// </summary>
		public decimal PorcentagemRateada { get { return GetDecimal(PorcentagemRateada_Name); } set { SetSProperty(PorcentagemRateada_Name, value); } }
		/// <summary>
		/// The four amounts are independent decimals; nothing in this class sums them or relates
		/// them to the percentages.
		/// </summary>
		public decimal ValorCompetencia { get { return GetDecimal(ValorCompetencia_Name); } set { SetSProperty(ValorCompetencia_Name, value); } }
		public decimal ValorCaixaPrevisto { get { return GetDecimal(ValorCaixaPrevisto_Name); } set { SetSProperty(ValorCaixaPrevisto_Name, value); } }
		public decimal ValorCaixaRealizado { get { return GetDecimal(ValorCaixaRealizado_Name); } set { SetSProperty(ValorCaixaRealizado_Name, value); } }
		public decimal ValorOrcado { get { return GetDecimal(ValorOrcado_Name); } set { SetSProperty(ValorOrcado_Name, value); } }
		/// <summary>
		/// Stored as a string and filterable through FilterBySistemaExternoOrigem.
		/// </summary>
		public string SistemaExternoOrigem { get { return GetString(SistemaExternoOrigem_Name); } set { SetSProperty(SistemaExternoOrigem_Name, value); } }
	}
}
