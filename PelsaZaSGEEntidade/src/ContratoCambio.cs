/*
 * Maps one exchange-contract row to the ContratosCambio definition. Its number and the linked
 * DocumentoBancos are read and written through the base getters and setters, keyed by the _Name
 * constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Contrato de câmbio; DocumentoBancosGerado = documento bancário da liquidação (tabela contratoscambio).</summary>
	public class ContratoCambio : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string DocumentoBancosGerado_Name = "DocumentoBancosGerado";

		/// <summary>
		/// Built once and shared by every instance; no Key call is made on it, unlike Convenio and
		/// Credor.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ContratosCambio");

		public ContratoCambio(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DocumentoBancos DocumentoBancosGerado { get { return GetObject<DocumentoBancos>(DocumentoBancosGerado_Name); } set { SetObject(DocumentoBancosGerado_Name, value); } }
	}
}
