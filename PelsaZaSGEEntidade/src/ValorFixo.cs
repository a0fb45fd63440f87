/*
 * Maps one ValoresFixos row to typed properties. Each getter reads and each setter writes the
 * value stored under the matching *_Name constant, pairing a Finalidade with the date from which
 * Valor holds.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Valor fixo de cálculo (ex. LCInss, VDDep) vigente desde uma data (tabela valoresfixos).</summary>
	public class ValorFixo : BrabevexPersistentObject
	{
		public const string Finalidade_Name = "Finalidade";
		public const string DataInicioVigencia_Name = "DataInicioVigencia";
		public const string Valor_Name = "Valor";

		/// <summary>
		/// One definition is shared by every instance. MetaDef and Def both return it, so
		/// type-level and instance-level lookups see the same definition.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ValoresFixos");

		public ValorFixo(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Finalidade { get { return GetString(Finalidade_Name); } set { SetSProperty(Finalidade_Name, value); } }
		public DateTime DataInicioVigencia { get { return GetDate(DataInicioVigencia_Name); } set { SetSProperty(DataInicioVigencia_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
	}
}
