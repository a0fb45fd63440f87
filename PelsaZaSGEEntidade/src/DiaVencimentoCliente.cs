/*
 * Persistent entity pairing a Cliente reference with an integer due day, stored through the static
 * definition DiasVencimentosCliente.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Dia do mês em que vencem os documentos de um cliente (tabela diasvencimentoscliente).</summary>
	public class DiaVencimentoCliente : BrabevexPersistentObject
	{
		public const string ClienteVencimento_Name = "ClienteVencimento";
		public const string DiaVencimento_Name = "DiaVencimento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DiasVencimentosCliente");

		public DiaVencimentoCliente(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Cliente ClienteVencimento { get { return GetObject<Cliente>(ClienteVencimento_Name); } set { SetObject(ClienteVencimento_Name, value); } }
		/// <summary>
		/// A plain int read with GetInt; no range check is made in this class, and the setter hands
		/// any int to SetSProperty.
		/// </summary>
		public int DiaVencimento { get { return GetInt(DiaVencimento_Name); } set { SetSProperty(DiaVencimento_Name, value); } }
	}
}
