/*
 * Maps a link row joining a ContaCaixa to a ConfiguracaoBancos, marking that cash account as
 * followed by the transfer control. Both sides are references read with GetObject and written with
 * SetObject, keyed by the two _Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Conta caixa acompanhada no controle de transferências (tabela contasanalisadasctrltransf).</summary>
	public class ContaAnalisadaCtrlTransf : BrabevexPersistentObject
	{
		public const string ContaCaixa_Name = "ContaCaixa";
		public const string ConfigBancos_Name = "ConfigBancos";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContasAnalisadasCtrlTransf");

		public ContaAnalisadaCtrlTransf(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ContaCaixa ContaCaixa { get { return GetObject<ContaCaixa>(ContaCaixa_Name); } set { SetObject(ContaCaixa_Name, value); } }
		/// <summary>
		/// Points back to the bank configuration, the same entity type that ConfiguracoesBancos
		/// filters by company.
		/// </summary>
		public ConfiguracaoBancos ConfigBancos { get { return GetObject<ConfiguracaoBancos>(ConfigBancos_Name); } set { SetObject(ConfigBancos_Name, value); } }
	}
}
