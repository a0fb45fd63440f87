using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pré-lançamento contábil de uma nota fiscal de entrada (tabela prelancsnfeapuracao).</summary>
	public class PreLancNFEApuracao : BrabevexPersistentObject
	{
		public const string DocumentoApuracao_Name = "DocumentoApuracao";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PreLancsNFEApuracao");

		public PreLancNFEApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalEntrada DocumentoApuracao { get { return GetObject<NotaFiscalEntrada>(DocumentoApuracao_Name); } set { SetObject(DocumentoApuracao_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
	}
}
