/*
 * Persistent entity over table RomaneiosSilvicultura with a number, an issue date and a Fazenda
 * reference. Each property reads and writes the stored field named by its matching _Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Siderurgia.Entidade;

namespace PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade
{
	/// <summary>Romaneio de silvicultura de uma fazenda (tabela romaneiossilvicultura; chave o número), o romaneio do carvão que o ticket traz.</summary>
	public class RomaneioSilvicultura : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string DataEmissao_Name = "DataEmissao";
		public const string Fazenda_Name = "Fazenda";

		/// <summary>
		/// Every instance shares this one definition, and MetaDef returns it without using the
		/// thread.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("RomaneiosSilvicultura");

		public RomaneioSilvicultura(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public int Numero { get { return GetInt(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		/// <summary>
		/// Fazenda is held as an object reference through GetObject and SetObject, not as a plain
		/// value.
		/// </summary>
		public Fazenda Fazenda { get { return GetObject<Fazenda>(Fazenda_Name); } set { SetObject(Fazenda_Name, value); } }
	}
}
