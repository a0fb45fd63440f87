/*
 * A minimal tax record holding only a Descricao string, mapped through its constant and a shared
 * static definition. ImpostosEF filters on that same constant, so the description is the only
 * field it offers for selection.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade
{
	/// <summary>Imposto da escrita fiscal (ICMS, IPI...; tabela impostosef).</summary>
	public class ImpostoEF : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ImpostosEF");

		public ImpostoEF(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
