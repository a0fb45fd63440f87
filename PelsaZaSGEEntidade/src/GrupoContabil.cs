/*
 * Maps an accounting-group record in a chart of accounts to typed properties, each read and
 * written through the base object by its _Name constant. The credit/debit and asset/liability
 * kinds are free strings, while the revenue, expense and balance-zeroing options are booleans and
 * Estrutura is a short. One static definition with no key or reference declarations describes
 * every instance.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Grupo contábil de um plano de contas: tipo crédito/débito e composição de receitas/despesas (tabela gruposcontabeis).</summary>
	public class GrupoContabil : BrabevexPersistentObject
	{
		public const string PlanoGrupo_Name = "PlanoGrupo";
		public const string TipoCreditoDebito_Name = "TipoCreditoDebito";
		public const string ComposicaoReceitas_Name = "ComposicaoReceitas";
		public const string ComposicaoDespesas_Name = "ComposicaoDespesas";
		public const string TipoAtivoPassivo_Name = "TipoAtivoPassivo";
		public const string Estrutura_Name = "Estrutura";
		public const string Descricao_Name = "Descricao";
		public const string ZeraSaldo_Name = "ZeraSaldo";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("GruposContabeis");

		public GrupoContabil(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// PlanoGrupo holds a PlanoContas here, whereas GrupoDeApuracao's field of the same name
		/// holds a PlanoContasApuracao.
		/// </summary>
		public PlanoContas PlanoGrupo { get { return GetObject<PlanoContas>(PlanoGrupo_Name); } set { SetObject(PlanoGrupo_Name, value); } }
		public string TipoCreditoDebito { get { return GetString(TipoCreditoDebito_Name); } set { SetSProperty(TipoCreditoDebito_Name, value); } }
		public bool ComposicaoReceitas { get { return GetBool(ComposicaoReceitas_Name); } set { SetSProperty(ComposicaoReceitas_Name, value); } }
		public bool ComposicaoDespesas { get { return GetBool(ComposicaoDespesas_Name); } set { SetSProperty(ComposicaoDespesas_Name, value); } }
		public string TipoAtivoPassivo { get { return GetString(TipoAtivoPassivo_Name); } set { SetSProperty(TipoAtivoPassivo_Name, value); } }
		/// <summary>
		/// Estrutura is a short here but a string in GrupoDeApuracao and GrupoMateriais, so a
		/// dotted value such as 01.02 cannot be stored in this class.
		/// </summary>
		public short Estrutura { get { return GetShort(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public bool ZeraSaldo { get { return GetBool(ZeraSaldo_Name); } set { SetSProperty(ZeraSaldo_Name, value); } }
	}
}
