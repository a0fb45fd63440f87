/*
 * Maps an apuração group record to typed properties read and written through the base object, and
 * ties each group to a PlanoContasApuracao through PlanoGrupo.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Grupo de contas de apuração, crédito ou débito (tabela gruposdeapuracao).</summary>
	public class GrupoDeApuracao : BrabevexPersistentObject
	{
		public const string Estrutura_Name = "Estrutura";
		public const string Descricao_Name = "Descricao";
		public const string TipoCreditoDebito_Name = "TipoCreditoDebito";
		public const string PlanoGrupo_Name = "PlanoGrupo";

		/// <summary>
		/// Unlike Fornecimento and Funcionario, this definition declares no key and no reference.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("GruposDeApuracao");

		public GrupoDeApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Estrutura is a string here, while GrupoContabil stores a field with the same name as a
		/// short.
		/// </summary>
		public string Estrutura { get { return GetString(Estrutura_Name); } set { SetSProperty(Estrutura_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string TipoCreditoDebito { get { return GetString(TipoCreditoDebito_Name); } set { SetSProperty(TipoCreditoDebito_Name, value); } }
		public PlanoContasApuracao PlanoGrupo { get { return GetObject<PlanoContasApuracao>(PlanoGrupo_Name); } set { SetObject(PlanoGrupo_Name, value); } }
	}
}
