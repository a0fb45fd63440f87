/*
 * Maps one company's assessment settings onto a persistent object. Each property reads and writes
 * a named field through the base class, using the string constants below as the field keys. Plain
 * values are read with GetString or GetBool and written with SetSProperty. The two account fields
 * are written with SetObject and read back with GetObject as ContaDeApuracao instances.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade
{
	/// <summary>Configuração da apuração por empresa (tabela configuracoesapuracao).</summary>
	public class ConfiguracaoApuracao : BrabevexPersistentObject
	{
		/// <summary>
		/// These names are the keys shared by the getters, the setters and the collection filters,
		/// so renaming one changes which field is read and written.
		/// </summary>
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string OrigemNaturezaSugerida_Name = "OrigemNaturezaSugerida";
		public const string ApurarImpostosSobreReceita_Name = "ApurarImpostosSobreReceita";
		public const string ContaVariacaoCambialAtivaEx_Name = "ContaVariacaoCambialAtivaEx";
		public const string ContaVariacaoCambialPassivaEx_Name = "ContaVariacaoCambialPassivaEx";

		/// <summary>
		/// Built once and shared by every instance; both Def and MetaDef return it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ConfiguracoesApuracao");

		public ConfiguracaoApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread argument is not used, so every call returns the same static definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public string OrigemNaturezaSugerida { get { return GetString(OrigemNaturezaSugerida_Name); } set { SetSProperty(OrigemNaturezaSugerida_Name, value); } }
		public bool ApurarImpostosSobreReceita { get { return GetBool(ApurarImpostosSobreReceita_Name); } set { SetSProperty(ApurarImpostosSobreReceita_Name, value); } }
		public ContaDeApuracao ContaVariacaoCambialAtivaEx { get { return GetObject<ContaDeApuracao>(ContaVariacaoCambialAtivaEx_Name); } set { SetObject(ContaVariacaoCambialAtivaEx_Name, value); } }
		public ContaDeApuracao ContaVariacaoCambialPassivaEx { get { return GetObject<ContaDeApuracao>(ContaVariacaoCambialPassivaEx_Name); } set { SetObject(ContaVariacaoCambialPassivaEx_Name, value); } }
	}
}
