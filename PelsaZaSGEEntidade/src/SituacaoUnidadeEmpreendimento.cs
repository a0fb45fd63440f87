/*
 * Maps a row of SituacoesUnidadesEmpreendimentos to an object with two text fields and one flag,
 * all stored through the base class using the name constants declared below.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Situação de uma unidade de empreendimento (tabela situacoesunidadesempreendimentos).</summary>
	public class SituacaoUnidadeEmpreendimento : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Permuta_Name = "Permuta";

		/// <summary>
		/// Built without a Key call, unlike the tax-code entities that name Codigo as key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SituacoesUnidadesEmpreendimentos");

		public SituacaoUnidadeEmpreendimento(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Returns the shared static definition whatever thread context is passed.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Read back with GetBool, but written through the same SetSProperty used for the text
		/// fields, so the stored value is the bool itself.
		/// </summary>
		public bool Permuta { get { return GetBool(Permuta_Name); } set { SetSProperty(Permuta_Name, value); } }
	}
}
