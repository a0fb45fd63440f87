/*
 * Maps an export lot with a single text field, Codigo, which is read and written by name through
 * the base class.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lote de exportação (tabela lotesexportacao).</summary>
	public class LoteExportacao : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";

		/// <summary>
		/// No Key is declared here, so Codigo is not marked as the identity in this definition.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LotesExportacao");

		public LoteExportacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
	}
}
