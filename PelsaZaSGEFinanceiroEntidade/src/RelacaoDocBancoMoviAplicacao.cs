/*
 * Maps one row of the link table that pairs a MovimentoAplicacao with a DocumentoBancos. Both ends
 * are object references read and written through GetObject and SetObject.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Financeiro.Entidade
{
	/// <summary>Documento bancário gerado por um movimento de aplicação (tabela relacoesdocsbancosmovisaplicacoes).</summary>
	public class RelacaoDocBancoMoviAplicacao : BrabevexPersistentObject
	{
		public const string MovimentoDocumento_Name = "MovimentoDocumento";
		public const string DocumentoAplicacao_Name = "DocumentoAplicacao";

		/// <summary>
		/// The definition declares no Reference for either end.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RelacoesDocsBancosMovisAplicacoes");

		public RelacaoDocBancoMoviAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public MovimentoAplicacao MovimentoDocumento { get { return GetObject<MovimentoAplicacao>(MovimentoDocumento_Name); } set { SetObject(MovimentoDocumento_Name, value); } }
		public DocumentoBancos DocumentoAplicacao { get { return GetObject<DocumentoBancos>(DocumentoAplicacao_Name); } set { SetObject(DocumentoAplicacao_Name, value); } }
	}
}
