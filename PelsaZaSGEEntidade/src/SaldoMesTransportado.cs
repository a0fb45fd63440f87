/*
 * Stores one marker that pairs a date with the company it concerns. Both values are read and
 * written through the base class under the lowercase name constants. The constant strings, not the
 * property names, are what the base class receives, so renaming a property leaves the stored field
 * alone, but editing a constant points the accessor at a different field.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Marca do transporte de saldos de um mês para uma empresa (tabela saldosmestransportados).</summary>
	public class SaldoMesTransportado : BrabevexPersistentObject
	{
		public const string data_Name = "data";
		public const string empresatransportada_Name = "empresatransportada";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("SaldosMesTransportados");

		public SaldoMesTransportado(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DateTime data { get { return GetDate(data_Name); } set { SetSProperty(data_Name, value); } }
		public Empresa empresatransportada { get { return GetObject<Empresa>(empresatransportada_Name); } set { SetObject(empresatransportada_Name, value); } }
	}
}
