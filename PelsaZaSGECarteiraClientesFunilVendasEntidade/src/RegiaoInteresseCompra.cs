/*
 * Persistent lookup row holding one text description of a purchase-interest region, defined as
 * RegioesInteresseCompra and keyed by AutoId_Name.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade
{
	/// <summary>Região de interesse de compra (tabela regioesinteressecompra).</summary>
	public class RegiaoInteresseCompra : BrabevexPersistentObject
	{
		public const string Descricao_Name = "Descricao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RegioesInteresseCompra").Key(AutoId_Name);

		public RegiaoInteresseCompra(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread argument and returns the same static definition that Def exposes, so
		/// both paths see one object.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
	}
}
