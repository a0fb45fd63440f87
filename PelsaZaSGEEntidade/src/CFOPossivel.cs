/*
 * Links one TipoOperacaoNF to a CFOp it may use and marks whether that CFOp is the default for
 * operations within the state, outside the state and abroad. CFOPossiveis lists these links for
 * each operation type through FilterByTipoOperacaoRelacao.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>CFOp que um tipo de operação admite (tabela cfopossiveis), com os padrões dentro/fora do estado e exterior.</summary>
	public class CFOPossivel : BrabevexPersistentObject
	{
		public const string TipoOperacaoRelacao_Name = "TipoOperacaoRelacao";
		public const string CFOPRelacao_Name = "CFOPRelacao";
		public const string PadraoDentroEstado_Name = "PadraoDentroEstado";
		public const string PadraoForaEstado_Name = "PadraoForaEstado";
		public const string PadraoExterior_Name = "PadraoExterior";

		/// <summary>
		/// No Key is declared here, unlike CFOp, which is keyed by Codigo.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("CFOPossiveis");

		public CFOPossivel(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public TipoOperacaoNF TipoOperacaoRelacao { get { return GetObject<TipoOperacaoNF>(TipoOperacaoRelacao_Name); } set { SetObject(TipoOperacaoRelacao_Name, value); } }
		public CFOp CFOPRelacao { get { return GetObject<CFOp>(CFOPRelacao_Name); } set { SetObject(CFOPRelacao_Name, value); } }
		/// <summary>
		/// The three default flags are independent booleans, so one row can be the default for any
		/// combination of the three scopes.
		/// </summary>
		public bool PadraoDentroEstado { get { return GetBool(PadraoDentroEstado_Name); } set { SetSProperty(PadraoDentroEstado_Name, value); } }
		public bool PadraoForaEstado { get { return GetBool(PadraoForaEstado_Name); } set { SetSProperty(PadraoForaEstado_Name, value); } }
		public bool PadraoExterior { get { return GetBool(PadraoExterior_Name); } set { SetSProperty(PadraoExterior_Name, value); } }
	}
}
