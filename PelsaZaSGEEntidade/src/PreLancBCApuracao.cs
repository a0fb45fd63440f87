using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pré-lançamento contábil de um documento bancário (tabela prelancsbcapuracao).</summary>
	public class PreLancBCApuracao : BrabevexPersistentObject
	{
		public const string DocumentoApuracao_Name = "DocumentoApuracao";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PreLancsBCApuracao");

		public PreLancBCApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentoBancos DocumentoApuracao { get { return GetObject<DocumentoBancos>(DocumentoApuracao_Name); } set { SetObject(DocumentoApuracao_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
	}
}
