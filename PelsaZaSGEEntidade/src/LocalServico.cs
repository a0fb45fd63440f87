/*
 * Maps one stored record holding only a Nome string, read and written through the inherited
 * helpers.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Local onde um serviço de OS é prestado (tabela locaisservico).</summary>
	public class LocalServico : BrabevexPersistentObject
	{
		public const string Nome_Name = "Nome";

		/// <summary>
		/// Built without a Key call, unlike LocalizacaoQualidade and LojaVendaEmpreendimento.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LocaisServico");

		public LocalServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Nome { get { return GetString(Nome_Name); } set { SetSProperty(Nome_Name, value); } }
	}
}
