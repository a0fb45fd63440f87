using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pré-lançamento contábil de uma nota fiscal de saída (tabela prelancsnfsapuracao).</summary>
	public class PreLancNFSApuracao : BrabevexPersistentObject
	{
		public const string DocumentoApuracao_Name = "DocumentoApuracao";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PreLancsNFSApuracao");

		public PreLancNFSApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalSaida DocumentoApuracao { get { return GetObject<NotaFiscalSaida>(DocumentoApuracao_Name); } set { SetObject(DocumentoApuracao_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
	}
}
