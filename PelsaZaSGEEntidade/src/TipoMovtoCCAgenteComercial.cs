/*
 * Exposes a row of the TiposMovtoCCAgenteComercial table through only the DebitoCredito string and
 * a read-only AutoID. Its static definition registers no key and is returned by MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de movimento da conta corrente de agente comercial; DebitoCredito D/C (tabela tiposmovtoccagentecomercial).</summary>
	public class TipoMovtoCCAgenteComercial : BrabevexPersistentObject
	{
		public const string DebitoCredito_Name = "DebitoCredito";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposMovtoCCAgenteComercial");

		public TipoMovtoCCAgenteComercial(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string DebitoCredito { get { return GetString(DebitoCredito_Name); } set { SetSProperty(DebitoCredito_Name, value); } }
		/// <summary>
		/// Read-only alias of the base class AutoId; with no setter, the value can only come from
		/// the base object.
		/// </summary>
		public int AutoID { get { return AutoId; } }
	}
}
