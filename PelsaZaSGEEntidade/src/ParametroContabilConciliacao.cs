/*
 * Mapping that ties a cash account and a bank document type to the accounting account used for
 * reconciliation. Each property reads or writes a referenced object through GetObject/SetObject
 * under its name constant. All instances share one static definition built from the
 * ParametrosContabeisConciliacao table name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Parâmetro contábil de conciliação de uma conta caixa: a conta contábil de um tipo de documento bancário (tabela parametroscontabeisconciliacao).</summary>
	public class ParametroContabilConciliacao : BrabevexPersistentObject
	{
		public const string ContaCaixaParametrizada_Name = "ContaCaixaParametrizada";
		public const string TipoDocumentoParametrizado_Name = "TipoDocumentoParametrizado";
		public const string ContaContabilConciliacao_Name = "ContaContabilConciliacao";

		/// <summary>
		/// MetaDef and Def both return this object, so the static and per-instance views of the
		/// mapping are the same; MetaDef ignores its thread argument.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ParametrosContabeisConciliacao");

		public ParametroContabilConciliacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public ContaCaixa ContaCaixaParametrizada { get { return GetObject<ContaCaixa>(ContaCaixaParametrizada_Name); } set { SetObject(ContaCaixaParametrizada_Name, value); } }
		public TipoDocumentoBancario TipoDocumentoParametrizado { get { return GetObject<TipoDocumentoBancario>(TipoDocumentoParametrizado_Name); } set { SetObject(TipoDocumentoParametrizado_Name, value); } }
		public Conta ContaContabilConciliacao { get { return GetObject<Conta>(ContaContabilConciliacao_Name); } set { SetObject(ContaContabilConciliacao_Name, value); } }
	}
}
