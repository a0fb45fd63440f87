/*
 * Maps the global services settings: a structure pattern string, a TipoAjuste reference and the
 * CobrarTaxaAdm flag, each keyed by its _Name constant. ConfiguracoesServicos.SelectCobrarTaxaAdm
 * uses CobrarTaxaAdm_Name, so renaming that string also changes the query.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Configuração global de serviços: padrão das estruturas de grupos (ex. 9.99.999), tipo de ajuste padrão (tabela configuracoesservicos).</summary>
	public class ConfiguracaoServicos : BrabevexPersistentObject
	{
		public const string PadraoEstrutura_Name = "PadraoEstrutura";
		public const string TipoAjuste_Name = "TipoAjuste";
		public const string CobrarTaxaAdm_Name = "CobrarTaxaAdm";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesServicos");

		public ConfiguracaoServicos(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string PadraoEstrutura { get { return GetString(PadraoEstrutura_Name); } set { SetSProperty(PadraoEstrutura_Name, value); } }
		/// <summary>
		/// Held as a reference to another persistent object, read with GetObject and written with
		/// SetObject rather than as a plain value.
		/// </summary>
		public TipoAjuste TipoAjuste { get { return GetObject<TipoAjuste>(TipoAjuste_Name); } set { SetObject(TipoAjuste_Name, value); } }
		public bool CobrarTaxaAdm { get { return GetBool(CobrarTaxaAdm_Name); } set { SetSProperty(CobrarTaxaAdm_Name, value); } }
	}
}
