/*
 * Persistent weekly row of the cash flow report, bound to the definition "LinhasFluxos". Ano, Mes
 * and Semana place the row in time. It then holds one decimal per weekday next to that weekday's
 * day-of-month number, plus a weekly total. Scalars are read through GetString, GetShort or
 * GetDecimal and written through SetSProperty, always under the matching _Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.FluxoCaixa.Entidade
{
	/// <summary>Linha semanal do relatório de fluxo de caixa (campo ou natureza, valores de segunda a domingo e os dias do mês) (tabela linhasfluxos).</summary>
	public class LinhaFluxo : BrabevexPersistentObject
	{
		/// <summary>
		/// DescricaoCampo and TipoNatureza, like Ano, Mes and Semana, are keys that LinhasFluxos
		/// filters on; DescricaoNatureza has no filter helper there.
		/// </summary>
		public const string DescricaoCampo_Name = "DescricaoCampo";
		public const string DescricaoNatureza_Name = "DescricaoNatureza";
		public const string TipoNatureza_Name = "TipoNatureza";
		public const string Ano_Name = "Ano";
		public const string Mes_Name = "Mes";
		public const string Semana_Name = "Semana";
		/// <summary>
		/// Value columns, one per weekday from Monday to Sunday; each one pairs with the Dia
		/// constant of the same weekday below.
		/// </summary>
		public const string Segunda_Name = "Segunda";
		public const string Terca_Name = "Terca";
		public const string Quarta_Name = "Quarta";
		public const string Quinta_Name = "Quinta";
		public const string Sexta_Name = "Sexta";
		public const string Sabado_Name = "Sabado";
		public const string Domingo_Name = "Domingo";
		/// <summary>
		/// Day-of-month numbers for the same seven weekdays, stored as short columns next to the
		/// values rather than derived from Ano, Mes and Semana.
		/// </summary>
		public const string DiaSegunda_Name = "DiaSegunda";
		public const string DiaTerca_Name = "DiaTerca";
		public const string DiaQuarta_Name = "DiaQuarta";
		public const string DiaQuinta_Name = "DiaQuinta";
		public const string DiaSexta_Name = "DiaSexta";
		public const string DiaSabado_Name = "DiaSabado";
		public const string DiaDomingo_Name = "DiaDomingo";
		/// <summary>
		/// TotalSemana is its own stored column; nothing in this class sums the seven daily values
		/// into it, so it holds whatever was last written.
		/// </summary>
		public const string TotalSemana_Name = "TotalSemana";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("LinhasFluxos");

		public LinhaFluxo(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread and returns the one static definition shared by every instance.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string DescricaoCampo { get { return GetString(DescricaoCampo_Name); } set { SetSProperty(DescricaoCampo_Name, value); } }
		public string DescricaoNatureza { get { return GetString(DescricaoNatureza_Name); } set { SetSProperty(DescricaoNatureza_Name, value); } }
		public string TipoNatureza { get { return GetString(TipoNatureza_Name); } set { SetSProperty(TipoNatureza_Name, value); } }
		public short Ano { get { return GetShort(Ano_Name); } set { SetSProperty(Ano_Name, value); } }
		public short Mes { get { return GetShort(Mes_Name); } set { SetSProperty(Mes_Name, value); } }
		public short Semana { get { return GetShort(Semana_Name); } set { SetSProperty(Semana_Name, value); } }
		public decimal Segunda { get { return GetDecimal(Segunda_Name); } set { SetSProperty(Segunda_Name, value); } }
		public decimal Terca { get { return GetDecimal(Terca_Name); } set { SetSProperty(Terca_Name, value); } }
		public decimal Quarta { get { return GetDecimal(Quarta_Name); } set { SetSProperty(Quarta_Name, value); } }
		public decimal Quinta { get { return GetDecimal(Quinta_Name); } set { SetSProperty(Quinta_Name, value); } }
		public decimal Sexta { get { return GetDecimal(Sexta_Name); } set { SetSProperty(Sexta_Name, value); } }
		public decimal Sabado { get { return GetDecimal(Sabado_Name); } set { SetSProperty(Sabado_Name, value); } }
		public decimal Domingo { get { return GetDecimal(Domingo_Name); } set { SetSProperty(Domingo_Name, value); } }
		/// <summary>
		/// Each Dia property reads its own column through GetShort and is independent of the value
		/// property of the same weekday.
		/// </summary>
		public short DiaSegunda { get { return GetShort(DiaSegunda_Name); } set { SetSProperty(DiaSegunda_Name, value); } }
		public short DiaTerca { get { return GetShort(DiaTerca_Name); } set { SetSProperty(DiaTerca_Name, value); } }
		public short DiaQuarta { get { return GetShort(DiaQuarta_Name); } set { SetSProperty(DiaQuarta_Name, value); } }
		public short DiaQuinta { get { return GetShort(DiaQuinta_Name); } set { SetSProperty(DiaQuinta_Name, value); } }
		public short DiaSexta { get { return GetShort(DiaSexta_Name); } set { SetSProperty(DiaSexta_Name, value); } }
		public short DiaSabado { get { return GetShort(DiaSabado_Name); } set { SetSProperty(DiaSabado_Name, value); } }
		public short DiaDomingo { get { return GetShort(DiaDomingo_Name); } set { SetSProperty(DiaDomingo_Name, value); } }
		public decimal TotalSemana { get { return GetDecimal(TotalSemana_Name); } set { SetSProperty(TotalSemana_Name, value); } }
	}
}
