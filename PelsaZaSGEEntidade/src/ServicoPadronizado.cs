/*
 * Describes one standard service: a code and description, links to a unit, a fiscal
 * classification, a service classification and a service group, plus two prices and an ISS
 * percentage. Scalar values and links go through the base class under the name constants.
 * Paternidade is the only member that runs a query. Each read builds a ComposicoesServicosPadroes
 * collection on this object's broker, filters it where this service is the child, and loads it.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Serviço padronizado (tabela servicospadronizados).</summary>
	public class ServicoPadronizado : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Unidade_Name = "Unidade";
		public const string ClassificacaoFiscal_Name = "ClassificacaoFiscal";
		public const string ClassificacaoServico_Name = "ClassificacaoServico";
		public const string GruposServicos_Name = "GruposServicos";
		public const string ValorContrato_Name = "ValorContrato";
		public const string ValorSemContrato_Name = "ValorSemContrato";
		public const string PercISS_Name = "PercISS";

		/// <summary>
		/// Keyed on Codigo, so the code string identifies the record, while the base AutoId is
		/// still exposed separately as AutoID.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ServicosPadronizados").Key(Codigo_Name);

		public ServicoPadronizado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public Unidade Unidade { get { return GetObject<Unidade>(Unidade_Name); } set { SetObject(Unidade_Name, value); } }
		public ClassificacaoFiscal ClassificacaoFiscal { get { return GetObject<ClassificacaoFiscal>(ClassificacaoFiscal_Name); } set { SetObject(ClassificacaoFiscal_Name, value); } }
		public ClassificacaoServico ClassificacaoServico { get { return GetObject<ClassificacaoServico>(ClassificacaoServico_Name); } set { SetObject(ClassificacaoServico_Name, value); } }
		public GrupoServicos GruposServicos { get { return GetObject<GrupoServicos>(GruposServicos_Name); } set { SetObject(GruposServicos_Name, value); } }
		/// <summary>
		/// Both prices and PercISS are stored independently. Nothing in this class derives one from
		/// another or checks their ranges.
		/// </summary>
		public decimal ValorContrato { get { return GetDecimal(ValorContrato_Name); } set { SetSProperty(ValorContrato_Name, value); } }
		public decimal ValorSemContrato { get { return GetDecimal(ValorSemContrato_Name); } set { SetSProperty(ValorSemContrato_Name, value); } }
		public decimal PercISS { get { return GetDecimal(PercISS_Name); } set { SetSProperty(PercISS_Name, value); } }
		/// <summary>
		/// Thin read-write wrapper over the base class's AutoId. The collection's FilterByAutoID
		/// filters on the same value through the base FilterByAutoId.
		/// </summary>
		public int AutoID { get { return AutoId; } set { AutoId = value; } }
		/// <summary>
		/// Each read creates a new collection, filters it by ServicoFilho equal to this object, and
		/// calls LoadSet before returning it. Reading the property twice therefore loads twice, so
		/// a caller that iterates it more than once should keep the returned list in a local.
		/// </summary>
		public ComposicoesServicosPadroes Paternidade { get { ComposicoesServicosPadroes lista = new ComposicoesServicosPadroes(brabevexPb); lista.FilterByServicoFilho(this); lista.LoadSet(); return lista; } }
	}
}
