/*
 * Maps one stored entry with a date, a short number, two company filter strings and a Lote
 * reference. Every property is read and written through the inherited helpers, keyed by the _Name
 * constants. Lancamentos uses those same constants for its filter, sort and select wrappers.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Lançamento contábil de uma empresa contábil (tabela lancamentos).</summary>
	public class Lancamento : BrabevexPersistentObject
	{
		public const string Data_Name = "Data";
		public const string FiltroEmpresaContabil_Name = "FiltroEmpresaContabil";
		public const string LoteLancamento_Name = "LoteLancamento";
		public const string Numero_Name = "Numero";
		/// <summary>
		/// FiltroEmpresaNormal is a separate string from FiltroEmpresaContabil, and Lancamentos
		/// offers only a Select wrapper for it.
		/// </summary>
		public const string FiltroEmpresaNormal_Name = "FiltroEmpresaNormal";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Lancamentos");

		public Lancamento(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public string FiltroEmpresaContabil { get { return GetString(FiltroEmpresaContabil_Name); } set { SetSProperty(FiltroEmpresaContabil_Name, value); } }
		/// <summary>
		/// Stored as a C# short, so the property can only hold values from -32768 to 32767.
		/// </summary>
		public short Numero { get { return GetShort(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public string FiltroEmpresaNormal { get { return GetString(FiltroEmpresaNormal_Name); } set { SetSProperty(FiltroEmpresaNormal_Name, value); } }
		/// <summary>
		/// Unlike the scalar fields, LoteLancamento goes through GetObject/SetObject and holds a
		/// Lote reference.
		/// </summary>
		public Lote LoteLancamento { get { return GetObject<Lote>(LoteLancamento_Name); } set { SetObject(LoteLancamento_Name, value); } }
	}
}
