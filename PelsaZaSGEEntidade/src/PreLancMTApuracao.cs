using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pré-lançamento contábil de um documento de estoque (tabela prelancsmtapuracao).</summary>
	public class PreLancMTApuracao : BrabevexPersistentObject
	{
		public const string DocumentoEstoque_Name = "DocumentoEstoque";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PreLancsMTApuracao");

		public PreLancMTApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentoEstoque DocumentoEstoque { get { return GetObject<DocumentoEstoque>(DocumentoEstoque_Name); } set { SetObject(DocumentoEstoque_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
	}
}
