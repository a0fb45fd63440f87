/*
 * Maps one AcervosTecnicos row to the asset application it documents, a description and a quality
 * location, each stored through the persistence base under its _Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento do acervo técnico de uma aplicação patrimonial (tabela acervostecnicos).</summary>
	public class AcervoTecnico : BrabevexPersistentObject
	{
		public const string AplicacaoPatrimonial_Name = "AplicacaoPatrimonial";
		public const string Descricao_Name = "Descricao";
		public const string Localizacao_Name = "Localizacao";

		/// <summary>
		/// Identified by AutoId alone; none of the three fields takes part in the key.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("AcervosTecnicos").Key(AutoId_Name);

		public AcervoTecnico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public AplicacaoPatrimonial AplicacaoPatrimonial { get { return GetObject<AplicacaoPatrimonial>(AplicacaoPatrimonial_Name); } set { SetObject(AplicacaoPatrimonial_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Localizacao is a LocalizacaoQualidade reference, not text.
		/// </summary>
		public LocalizacaoQualidade Localizacao { get { return GetObject<LocalizacaoQualidade>(Localizacao_Name); } set { SetObject(Localizacao_Name, value); } }
	}
}
