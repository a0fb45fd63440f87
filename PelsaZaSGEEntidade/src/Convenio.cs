/*
 * Maps one bank payment agreement to the Convenios definition. Its agreement number and
 * description are read and written through the base string accessors.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Convênio de pagamento eletrônico com um banco (tabela convenios).</summary>
	public class Convenio : BrabevexPersistentObject
	{
		public const string NumConvenio_Name = "NumConvenio";
		public const string Descricao_Name = "Descricao";

		/// <summary>
		/// Key names NumConvenio, a string, as the identifying field. The def is static, so every
		/// instance and every MetaDef call share it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Convenios").Key(NumConvenio_Name);

		public Convenio(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string NumConvenio { get { return GetString(NumConvenio_Name); } set { SetSProperty(NumConvenio_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
