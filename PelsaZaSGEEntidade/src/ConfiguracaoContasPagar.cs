/*
 * Global accounts-payable settings. It holds the tax table entry for RPA and the switch for
 * multiple payment authorization.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração do contas a pagar; Imposto = o imposto do RPA cujo retido é o ISS recolhido (tabela configuracoescontaspagar).</summary>
	public class ConfiguracaoContasPagar : BrabevexPersistentObject
	{
		public const string Imposto_Name = "Imposto";
		public const string AutorizacaoMultipla_Name = "AutorizacaoMultipla";

		/// <summary>
		/// No Reference to Empresa and no company field, so this definition is not keyed by company
		/// as the other configurations are.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesContasPagar");

		public ConfiguracaoContasPagar(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public TabelaImposto Imposto { get { return GetObject<TabelaImposto>(Imposto_Name); } set { SetObject(Imposto_Name, value); } }
		/// <summary>
		/// Turns on multiple authorization. The roles allowed to authorize are held per company in
		/// ConfiguracaoAutorizantes.
		/// </summary>
		public bool AutorizacaoMultipla { get { return GetBool(AutorizacaoMultipla_Name); } set { SetSProperty(AutorizacaoMultipla_Name, value); } }
	}
}
