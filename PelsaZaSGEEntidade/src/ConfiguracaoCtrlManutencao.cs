/*
 * Per-company maintenance control settings. They include the credit and debit ApuraMaoObraDireta
 * accounts, the workshop result centre, the users allowed to enable automatic pump reading, and
 * the default maintenance type for new orders. Each property is a getter/setter pair keyed by its
 * _Name constant on a shared definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração do controle de manutenção por empresa (tabela configuracoesctrlmanutencao).</summary>
	public class ConfiguracaoCtrlManutencao : BrabevexPersistentObject
	{
		public const string EmpresaConfiguracao_Name = "EmpresaConfiguracao";
		public const string ContaCreditoApuraMaoObraDireta_Name = "ContaCreditoApuraMaoObraDireta";
		public const string ContaDebitoApuraMaoObraDireta_Name = "ContaDebitoApuraMaoObraDireta";
		public const string CentroResultadoOficina_Name = "CentroResultadoOficina";
		/// <summary>Logins (separated by ";") that may turn on the automatic reading of the fuel pump.</summary>
		public const string UsuariosLeituraAutomatica_Name = "UsuariosLeituraAutomatica";
		public const string TipoManutencaoPadrao_Name = "TipoManutencaoPadrao";

		/// <summary>
		/// Built without a Reference call, although EmpresaConfiguracao is present.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesCtrlManutencao");

		public ConfiguracaoCtrlManutencao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa EmpresaConfiguracao { get { return GetObject<Empresa>(EmpresaConfiguracao_Name); } set { SetObject(EmpresaConfiguracao_Name, value); } }
		/// <summary>
		/// Credit and debit accounts are separate ContaDeApuracao references. Nothing here requires
		/// them to differ.
		/// </summary>
		public ContaDeApuracao ContaCreditoApuraMaoObraDireta { get { return GetObject<ContaDeApuracao>(ContaCreditoApuraMaoObraDireta_Name); } set { SetObject(ContaCreditoApuraMaoObraDireta_Name, value); } }
		public ContaDeApuracao ContaDebitoApuraMaoObraDireta { get { return GetObject<ContaDeApuracao>(ContaDebitoApuraMaoObraDireta_Name); } set { SetObject(ContaDebitoApuraMaoObraDireta_Name, value); } }
		public CentroResultado CentroResultadoOficina { get { return GetObject<CentroResultado>(CentroResultadoOficina_Name); } set { SetObject(CentroResultadoOficina_Name, value); } }
		/// <summary>
		/// Returned as a single raw string. Splitting on the separator and comparing logins happen
		/// outside this class.
		/// </summary>
		public string UsuariosLeituraAutomatica { get { return GetString(UsuariosLeituraAutomatica_Name); } set { SetSProperty(UsuariosLeituraAutomatica_Name, value); } }
		/// <summary>Tipo de manutenção que uma nova ordem de serviço recebe.</summary>
		public PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.TipoManutencao TipoManutencaoPadrao { get { return GetObject<PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.TipoManutencao>(TipoManutencaoPadrao_Name); } set { SetObject(TipoManutencaoPadrao_Name, value); } }
	}
}
