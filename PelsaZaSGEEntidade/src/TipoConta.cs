/*
 * Maps a row of TiposConta to an account-type object with a code, a description, a text
 * classification and five boolean flags. Each flag is read with GetBool and written through the
 * same SetSProperty as the text fields. The flags are stored independently, so setting
 * MutuoComFilhas does not set Mutuo, and no rule in this class keeps any pair of them consistent.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de conta caixa; MutuoComFilhas = partilhada com as filiais (tabela tiposconta).</summary>
	public class TipoConta : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string MutuoComFilhas_Name = "MutuoComFilhas";
		public const string Descricao_Name = "Descricao";
		public const string GerarFluxo_Name = "GerarFluxo";
		public const string Mutuo_Name = "Mutuo";
		public const string Aplicacao_Name = "Aplicacao";
		public const string Garantida_Name = "Garantida";
		public const string ClassificacaoConta_Name = "ClassificacaoConta";

		/// <summary>
		/// A single static definition shared by every instance, built without a Key call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposConta");

		public TipoConta(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the shared definition; the thread argument is never read.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		/// <summary>
		/// Independent of Mutuo below; the two are separate fields, and each must be set on its
		/// own.
		/// </summary>
		public bool MutuoComFilhas { get { return GetBool(MutuoComFilhas_Name); } set { SetSProperty(MutuoComFilhas_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Plain stored flag; nothing in this class acts on it.
		/// </summary>
		public bool GerarFluxo { get { return GetBool(GerarFluxo_Name); } set { SetSProperty(GerarFluxo_Name, value); } }
		public bool Mutuo { get { return GetBool(Mutuo_Name); } set { SetSProperty(Mutuo_Name, value); } }
		public bool Aplicacao { get { return GetBool(Aplicacao_Name); } set { SetSProperty(Aplicacao_Name, value); } }
		public bool Garantida { get { return GetBool(Garantida_Name); } set { SetSProperty(Garantida_Name, value); } }
		/// <summary>
		/// Held as a string, unlike the boolean flags above, so it is read with GetString.
		/// </summary>
		public string ClassificacaoConta { get { return GetString(ClassificacaoConta_Name); } set { SetSProperty(ClassificacaoConta_Name, value); } }
	}
}
