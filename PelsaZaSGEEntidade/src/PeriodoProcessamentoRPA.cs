/*
 * Holds one period of automatic freight RPA generation as a persisted object, with three dates and
 * a reference to a CodigoRecolhimentoIR. The taxes linked to the period come from a collection
 * that is built and loaded each time it is asked for.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Período da geração automática de RPAs de frete: datas dos tickets, data de pagamento e código de recolhimento (tabela periodosprocessamentorpa).</summary>
	public class PeriodoProcessamentoRPA : BrabevexPersistentObject
	{
		public const string DataInicio_Name = "DataInicio";
		public const string DataFinal_Name = "DataFinal";
		public const string DataPGT_Name = "DataPGT";
		public const string CodigoRecebimento_Name = "CodigoRecebimento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PeriodosProcessamentoRPA");

		public PeriodoProcessamentoRPA(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DateTime DataInicio { get { return GetDate(DataInicio_Name); } set { SetSProperty(DataInicio_Name, value); } }
		public DateTime DataFinal { get { return GetDate(DataFinal_Name); } set { SetSProperty(DataFinal_Name, value); } }
		public DateTime DataPGT { get { return GetDate(DataPGT_Name); } set { SetSProperty(DataPGT_Name, value); } }
		public CodigoRecolhimentoIR CodigoRecebimento { get { return GetObject<CodigoRecolhimentoIR>(CodigoRecebimento_Name); } set { SetObject(CodigoRecebimento_Name, value); } }
		/// <summary>Os impostos informados para o período (carregados).</summary>
		public ImpostosPeriodoRPA ListaImpostosProcessamentoRPA
		{
			// Every read constructs a new ImpostosPeriodoRPA on the same broker, filters it by
			// this period and calls LoadSet. Repeated reads therefore load again and return
			// different instances, so keep one reference when iterating.
			get
			{
				ImpostosPeriodoRPA lista = new ImpostosPeriodoRPA(brabevexPb);
				// The filter is set before LoadSet so the load is limited to this period's taxes.
				lista.FilterByPeriodoProcessamentoRPA(this);
				lista.LoadSet();
				return lista;
			}
		}
	}
}
