/*
 * Maps a row of TabelasBonusIntermediacoes to an object holding decimal amounts and percentages
 * for a sale, plus references to an Empreendimento and a ModeloRecebimento. Every value is read
 * and written through the base class by its name constant, and nothing here computes one field
 * from another. The TabelasBonusIntermediacoes collection filters rows by the Empreendimento, unit
 * table value, sinal value and Modelo, and sorts by unit table value, so those fields serve to
 * pick a row.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Tabela de bônus e comissões de intermediação de venda (tabela tabelasbonusintermediacoes).</summary>
	public class TabelaBonusIntermediacao : BrabevexPersistentObject
	{
		public const string Bonus_Name = "Bonus";
		public const string ValorSinal_Name = "ValorSinal";
		public const string ComissaoCoordenador_Name = "ComissaoCoordenador";
		public const string ComissaoCorretor_Name = "ComissaoCorretor";
		public const string ComissaoEmpreendimento_Name = "ComissaoEmpreendimento";
		public const string PercentualComissaoCoordenador_Name = "PercentualComissaoCoordenador";
		public const string PercentualComissaoCorretor_Name = "PercentualComissaoCorretor";
		public const string EmpreendimentoParametrizado_Name = "EmpreendimentoParametrizado";
		public const string ValorTabelaUnidade_Name = "ValorTabelaUnidade";
		public const string Modelo_Name = "Modelo";

		/// <summary>
		/// A single definition shared by every instance, built without a Key call.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("TabelasBonusIntermediacoes");

		public TabelaBonusIntermediacao(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// Ignores the thread argument and returns the shared definition.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public decimal Bonus { get { return GetDecimal(Bonus_Name); } set { SetSProperty(Bonus_Name, value); } }
		public decimal ValorSinal { get { return GetDecimal(ValorSinal_Name); } set { SetSProperty(ValorSinal_Name, value); } }
		/// <summary>
		/// Stored apart from PercentualComissaoCoordenador; setting one does not update the other,
		/// so each must be written on its own.
		/// </summary>
		public decimal ComissaoCoordenador { get { return GetDecimal(ComissaoCoordenador_Name); } set { SetSProperty(ComissaoCoordenador_Name, value); } }
		/// <summary>
		/// Stored apart from PercentualComissaoCorretor, with no link kept between them here.
		/// </summary>
		public decimal ComissaoCorretor { get { return GetDecimal(ComissaoCorretor_Name); } set { SetSProperty(ComissaoCorretor_Name, value); } }
		public decimal ComissaoEmpreendimento { get { return GetDecimal(ComissaoEmpreendimento_Name); } set { SetSProperty(ComissaoEmpreendimento_Name, value); } }
		public decimal PercentualComissaoCoordenador { get { return GetDecimal(PercentualComissaoCoordenador_Name); } set { SetSProperty(PercentualComissaoCoordenador_Name, value); } }
		public decimal PercentualComissaoCorretor { get { return GetDecimal(PercentualComissaoCorretor_Name); } set { SetSProperty(PercentualComissaoCorretor_Name, value); } }
		/// <summary>
		/// Reference read with GetObject and written with SetObject; the collection can filter rows
		/// on it.
		/// </summary>
		public Empreendimento EmpreendimentoParametrizado { get { return GetObject<Empreendimento>(EmpreendimentoParametrizado_Name); } set { SetObject(EmpreendimentoParametrizado_Name, value); } }
		/// <summary>
		/// Also the field the collection sorts by, through SortByValorTabelaUnidade.
		/// </summary>
		public decimal ValorTabelaUnidade { get { return GetDecimal(ValorTabelaUnidade_Name); } set { SetSProperty(ValorTabelaUnidade_Name, value); } }
		/// <summary>
		/// Reference to a ModeloRecebimento, which the collection can filter on through
		/// FilterByModelo.
		/// </summary>
		public ModeloRecebimento Modelo { get { return GetObject<ModeloRecebimento>(Modelo_Name); } set { SetObject(Modelo_Name, value); } }
	}
}
