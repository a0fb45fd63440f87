/*
 * Maps a fiscal document model with a code, a description and a flag for electronic documents,
 * keyed on the code alone.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Modelo de documento fiscal (tabela 4.1.1).</summary>
	public class ModeloDocumentoFiscal : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string Eletronico_Name = "Eletronico";

		/// <summary>
		/// Codigo is the only key field, so each fiscal document model is identified by its code.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ModelosDocumentoFiscal").Key(Codigo_Name);

		public ModeloDocumentoFiscal(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// A plain boolean read with GetBool; the class itself attaches no behaviour to it.
		/// </summary>
		public bool Eletronico { get { return GetBool(Eletronico_Name); } set { SetSProperty(Eletronico_Name, value); } }
	}
}
