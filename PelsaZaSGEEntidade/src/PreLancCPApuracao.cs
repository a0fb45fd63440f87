using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pré-lançamento contábil de um documento a pagar (tabela prelancscpapuracao).</summary>
	public class PreLancCPApuracao : BrabevexPersistentObject
	{
		public const string DocumentoApuracao_Name = "DocumentoApuracao";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PreLancsCPApuracao");

		public PreLancCPApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Documento DocumentoApuracao { get { return GetObject<Documento>(DocumentoApuracao_Name); } set { SetObject(DocumentoApuracao_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
	}
}
