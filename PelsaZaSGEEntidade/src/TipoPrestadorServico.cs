/*
 * Holds a row of the TiposPrestadoresServicos table: Codigo, Descricao and Categoria as strings,
 * plus three decimals for the INSS and IR base fractions and the IR base reduction. Each goes
 * through the base class under its constant name, and one static definition without a key serves
 * MetaDef and Def.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tipo de prestador de serviço do RPA: frações da base de cálculo do INSS e do IR, redução da base do IR e categoria do prestador na folha (tabela tiposprestadoresservicos).</summary>
	public class TipoPrestadorServico : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string PercentBaseCalcINSS_Name = "PercentBaseCalcINSS";
		public const string PercentBaseCalcIR_Name = "PercentBaseCalcIR";
		public const string ValorReducaoBaseCalcIR_Name = "ValorReducaoBaseCalcIR";
		public const string Categoria_Name = "Categoria";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TiposPrestadoresServicos");

		public TipoPrestadorServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		/// <summary>
		/// The three decimals are returned exactly as stored, without rounding or scaling; this
		/// class does not decide whether a base fraction is held as a percentage or as a ratio.
		/// </summary>
		public decimal PercentBaseCalcINSS { get { return GetDecimal(PercentBaseCalcINSS_Name); } set { SetSProperty(PercentBaseCalcINSS_Name, value); } }
		public decimal PercentBaseCalcIR { get { return GetDecimal(PercentBaseCalcIR_Name); } set { SetSProperty(PercentBaseCalcIR_Name, value); } }
		public decimal ValorReducaoBaseCalcIR { get { return GetDecimal(ValorReducaoBaseCalcIR_Name); } set { SetSProperty(ValorReducaoBaseCalcIR_Name, value); } }
		public string Categoria { get { return GetString(Categoria_Name); } set { SetSProperty(Categoria_Name, value); } }
	}
}
