/*
 * Stores one sales proposal status as a code, a description and four outcome flags. Each value is
 * read and written through the base class under its name constant. The shared definition declares
 * no key.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Situação de uma proposta de venda (tabela situacoespropostasvendas).</summary>
	public class SituacaoPropostaVenda : BrabevexPersistentObject
	{
		public const string Reprovada_Name = "Reprovada";
		public const string Expirada_Name = "Expirada";
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Cancelada_Name = "Cancelada";
		public const string Aprovada_Name = "Aprovada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SituacoesPropostasVendas");

		public SituacaoPropostaVenda(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// The four flags are independent stored bools. Nothing in this class keeps them exclusive,
		/// so one record may have several set at once, for example Aprovada and Expirada together.
		/// Callers therefore test each flag on its own.
		/// </summary>
		public bool Reprovada { get { return GetBool(Reprovada_Name); } set { SetSProperty(Reprovada_Name, value); } }
		public bool Expirada { get { return GetBool(Expirada_Name); } set { SetSProperty(Expirada_Name, value); } }
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public bool Cancelada { get { return GetBool(Cancelada_Name); } set { SetSProperty(Cancelada_Name, value); } }
		public bool Aprovada { get { return GetBool(Aprovada_Name); } set { SetSProperty(Aprovada_Name, value); } }
	}
}
