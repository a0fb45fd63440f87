/*
 * Maps a row of the QualificadoresAssinantesSPED table: a string Codigo with its Nome, used to
 * qualify whoever signs a bookkeeping file.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Qualificação do assinante da escrituração (tabela de códigos do SPED; tabela qualificadoresassinantessped).</summary>
	public class QualificadorAssinanteSPED : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Nome_Name = "Nome";

		/// <summary>
		/// Keyed only on Codigo, so each code appears at most once.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("QualificadoresAssinantesSPED").Key(Codigo_Name);

		public QualificadorAssinanteSPED(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Codigo is kept as a string, so leading zeros in a code are kept.
		/// </summary>
		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
