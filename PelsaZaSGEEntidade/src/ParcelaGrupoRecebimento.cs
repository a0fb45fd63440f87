using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Parcela de um grupo de recebimentos e o documento a receber que a representa.</summary>
	public class ParcelaGrupoRecebimento : BrabevexPersistentObject
	{
		public const string GrupoRecebimentoOrigem_Name = "GrupoRecebimentoOrigem";
		public const string DocumentoReceberCorrespondente_Name = "DocumentoReceberCorrespondente";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParcelasGruposRecebimentos");

		public ParcelaGrupoRecebimento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public GrupoRecebimento GrupoRecebimentoOrigem { get { return GetObject<GrupoRecebimento>(GrupoRecebimentoOrigem_Name); } set { SetObject(GrupoRecebimentoOrigem_Name, value); } }
		public DocumentosReceber DocumentoReceberCorrespondente { get { return GetObject<DocumentosReceber>(DocumentoReceberCorrespondente_Name); } set { SetObject(DocumentoReceberCorrespondente_Name, value); } }
	}
}
