/*
 * Links a contract to a Taxa with a decimal amount. The two references are read through GetObject
 * and set through SetObject, and the amount goes through GetDecimal and SetSProperty. All
 * instances share one static definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Taxa cobrada num contrato (tabela taxascontrato).</summary>
	public class TaxaContrato : BrabevexPersistentObject
	{
		public const string Contrato_Name = "Contrato";
		public const string Taxa_Name = "Taxa";
		public const string Valor_Name = "Valor";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TaxasContrato");

		public TaxaContrato(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Both references are keyed by their name constants; Contrato here is the type named in
		/// the same namespace.
		/// </summary>
		public Contrato Contrato { get { return GetObject<Contrato>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		public Taxa Taxa { get { return GetObject<Taxa>(Taxa_Name); } set { SetObject(Taxa_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
