/*
 * Holds one insurance policy band: a code, a description and a monthly premium as a decimal. Each
 * is read and written by the base accessors under its _Name key, with one shared static
 * definition.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Faixa de apólice de seguro de uma proposta (tabela faixasapolices).</summary>
	public class FaixaApolice : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string ValorPremioMensal_Name = "ValorPremioMensal";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FaixasApolices");

		public FaixaApolice(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// Decimal keeps the premium as an exact base-10 amount, so cents are not lost to binary
		/// rounding when the value is stored or summed.
		/// </summary>
		public decimal ValorPremioMensal { get { return GetDecimal(ValorPremioMensal_Name); } set { SetSProperty(ValorPremioMensal_Name, value); } }
	}
}
