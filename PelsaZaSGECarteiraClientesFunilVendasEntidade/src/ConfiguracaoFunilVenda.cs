/*
 * Persistent settings record for the sales funnel, mapped through one static definition named
 * ConfiguracoesFunisVendas. Its collection can filter it by EmpresaConfiguracao. It stores
 * references to checklist models, a default contact reason with a default report text, and a
 * channel. The properties only read and write these by key, so choosing or applying any default to
 * other records is done by callers.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Configuração do funil de vendas (tabela configuracoesfunisvendas).</summary>
	public class ConfiguracaoFunilVenda : BrabevexPersistentObject
	{
		public const string EmpresaConfiguracao_Name = "EmpresaConfiguracao";
		public const string CheckListRetornoAtendimento_Name = "CheckListRetornoAtendimento";
		public const string MotivoContatoDistratoPadrao_Name = "MotivoContatoDistratoPadrao";
		public const string RelatoManifestacaoDistratoPadr_Name = "RelatoManifestacaoDistratoPadr";
		/// <summary>
		/// These five key strings also appear in FunilVendaEmpreendimento, but each holds a
		/// ChecklistVenda here and an AvaliacaoChecklistVenda there. They belong to different
		/// definitions, so the shared text does not link the two records.
		/// </summary>
		public const string CheckListProcessoVenda_Name = "CheckListProcessoVenda";
		public const string CheckListComiteClientes_Name = "CheckListComiteClientes";
		public const string CheckListLiberacaoUnidade_Name = "CheckListLiberacaoUnidade";
		public const string CheckListEntregaCliente_Name = "CheckListEntregaCliente";
		public const string CheckListPesquisaSatisfacao_Name = "CheckListPesquisaSatisfacao";
		public const string CanalPortaDentro_Name = "CanalPortaDentro";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesFunisVendas");

		public ConfiguracaoFunilVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaConfiguracao { get { return GetObject<Empresa>(EmpresaConfiguracao_Name); } set { SetObject(EmpresaConfiguracao_Name, value); } }
		public ChecklistVenda CheckListRetornoAtendimento { get { return GetObject<ChecklistVenda>(CheckListRetornoAtendimento_Name); } set { SetObject(CheckListRetornoAtendimento_Name, value); } }
		/// <summary>
		/// MotivoContatoDistratoPadrao and RelatoManifestacaoDistratoPadr have the same types as
		/// AtendimentoRelacionamento.MotivoContato and RelatoManifestacao, so their values can be
		/// assigned across directly. Nothing in this class does so.
		/// </summary>
		public MotivoContatoAtendimento MotivoContatoDistratoPadrao { get { return GetObject<MotivoContatoAtendimento>(MotivoContatoDistratoPadrao_Name); } set { SetObject(MotivoContatoDistratoPadrao_Name, value); } }
		public string RelatoManifestacaoDistratoPadr { get { return GetString(RelatoManifestacaoDistratoPadr_Name); } set { SetSProperty(RelatoManifestacaoDistratoPadr_Name, value); } }
		public ChecklistVenda CheckListProcessoVenda { get { return GetObject<ChecklistVenda>(CheckListProcessoVenda_Name); } set { SetObject(CheckListProcessoVenda_Name, value); } }
		public ChecklistVenda CheckListComiteClientes { get { return GetObject<ChecklistVenda>(CheckListComiteClientes_Name); } set { SetObject(CheckListComiteClientes_Name, value); } }
		public ChecklistVenda CheckListLiberacaoUnidade { get { return GetObject<ChecklistVenda>(CheckListLiberacaoUnidade_Name); } set { SetObject(CheckListLiberacaoUnidade_Name, value); } }
		public ChecklistVenda CheckListEntregaCliente { get { return GetObject<ChecklistVenda>(CheckListEntregaCliente_Name); } set { SetObject(CheckListEntregaCliente_Name, value); } }
		public ChecklistVenda CheckListPesquisaSatisfacao { get { return GetObject<ChecklistVenda>(CheckListPesquisaSatisfacao_Name); } set { SetObject(CheckListPesquisaSatisfacao_Name, value); } }
		/// <summary>
		/// Same CanalAtendimento type as FunilVendaEmpreendimento.Canal; the two are stored
		/// independently.
		/// </summary>
		public CanalAtendimento CanalPortaDentro { get { return GetObject<CanalAtendimento>(CanalPortaDentro_Name); } set { SetObject(CanalPortaDentro_Name, value); } }
	}
}
