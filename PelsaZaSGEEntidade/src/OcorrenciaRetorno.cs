/*
 * Describes one return-occurrence entry of the OcorrenciasRetorno definition: the bank it belongs
 * to, its code and description, and ten boolean flags classifying what the occurrence means. Every
 * property reads and writes through the base class using the name constants, so each constant and
 * its property must keep the same key. The flags are independent fields. Nothing here makes them
 * exclusive, so one entry may set several of them or none.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Ocorrência de retorno da cobrança escritural de um banco e o que ela significa (tabela ocorrenciasretorno).</summary>
	public class OcorrenciaRetorno : BrabevexPersistentObject
	{
		public const string BancoOcorrencia_Name = "BancoOcorrencia";
		public const string CodigoOcorrencia_Name = "CodigoOcorrencia";
		public const string DescricaoOcorrenciaRetorno_Name = "DescricaoOcorrenciaRetorno";
		/// <summary>
		/// The flag constants are plain field keys. Changing a value here changes the key every
		/// getter, setter and filter on that flag uses.
		/// </summary>
		public const string EntradaConfirmada_Name = "EntradaConfirmada";
		public const string EntradaRejeitada_Name = "EntradaRejeitada";
		public const string BaixaConfirmada_Name = "BaixaConfirmada";
		public const string DescontoConcedido_Name = "DescontoConcedido";
		public const string VencimentoAlterado_Name = "VencimentoAlterado";
		public const string EnviadoCartorio_Name = "EnviadoCartorio";
		public const string Protesto_Name = "Protesto";
		public const string Liquidacao_Name = "Liquidacao";
		public const string LiquidacaoCartorio_Name = "LiquidacaoCartorio";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OcorrenciasRetorno");

		public OcorrenciaRetorno(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Each entry links to one Banco. Nothing in this class keeps a CodigoOcorrencia unique, so
		/// the same code can appear under different banks with different flags.
		/// </summary>
		public Banco BancoOcorrencia { get { return GetObject<Banco>(BancoOcorrencia_Name); } set { SetObject(BancoOcorrencia_Name, value); } }
		/// <summary>
		/// Kept as a string, so a code such as "02" keeps its leading zero and comparisons are
		/// textual, not numeric.
		/// </summary>
		public string CodigoOcorrencia { get { return GetString(CodigoOcorrencia_Name); } set { SetSProperty(CodigoOcorrencia_Name, value); } }
		public string DescricaoOcorrenciaRetorno { get { return GetString(DescricaoOcorrenciaRetorno_Name); } set { SetSProperty(DescricaoOcorrenciaRetorno_Name, value); } }
		public bool EntradaConfirmada { get { return GetBool(EntradaConfirmada_Name); } set { SetSProperty(EntradaConfirmada_Name, value); } }
		public bool EntradaRejeitada { get { return GetBool(EntradaRejeitada_Name); } set { SetSProperty(EntradaRejeitada_Name, value); } }
		public bool BaixaConfirmada { get { return GetBool(BaixaConfirmada_Name); } set { SetSProperty(BaixaConfirmada_Name, value); } }
		public bool DescontoConcedido { get { return GetBool(DescontoConcedido_Name); } set { SetSProperty(DescontoConcedido_Name, value); } }
		public bool VencimentoAlterado { get { return GetBool(VencimentoAlterado_Name); } set { SetSProperty(VencimentoAlterado_Name, value); } }
		public bool EnviadoCartorio { get { return GetBool(EnviadoCartorio_Name); } set { SetSProperty(EnviadoCartorio_Name, value); } }
		public bool Protesto { get { return GetBool(Protesto_Name); } set { SetSProperty(Protesto_Name, value); } }
		public bool Liquidacao { get { return GetBool(Liquidacao_Name); } set { SetSProperty(Liquidacao_Name, value); } }
		public bool LiquidacaoCartorio { get { return GetBool(LiquidacaoCartorio_Name); } set { SetSProperty(LiquidacaoCartorio_Name, value); } }
	}
}
