/*
 * Represents one measurement closing under the definition "FechamentosMedicoes", tying an Empresa,
 * a Contrato, a CronogramaMedicao and a Pedido to the closing's document, tax and fee totals.
 * DetalheServico rows point back here through their FechamentoMedicao field, and
 * FechamentosMedicoes finds closings by Pedido. The totals are plain stored decimals that nothing
 * here recomputes from those detail rows, so they change only when set.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Fechamento de medição de um contrato num cronograma (tabela fechamentosmedicoes).</summary>
	public class FechamentoMedicao : BrabevexPersistentObject
	{
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string Contrato_Name = "Contrato";
		public const string CronogramaMedicao_Name = "CronogramaMedicao";
		public const string Pedido_Name = "Pedido";
		public const string ValorDocumento_Name = "ValorDocumento";
		/// <summary>
		/// The name is plural, unlike ValorImposto on DetalheServico, so the two classes use
		/// different field names for the tax amount.
		/// </summary>
		public const string ValorImpostos_Name = "ValorImpostos";
		public const string ValorTaxa_Name = "ValorTaxa";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("FechamentosMedicoes");

		public FechamentoMedicao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Empresa FiltroEmpresa { get { return GetObject<Empresa>(FiltroEmpresa_Name); } set { SetObject(FiltroEmpresa_Name, value); } }
		public Contrato Contrato { get { return GetObject<Contrato>(Contrato_Name); } set { SetObject(Contrato_Name, value); } }
		public CronogramaMedicao CronogramaMedicao { get { return GetObject<CronogramaMedicao>(CronogramaMedicao_Name); } set { SetObject(CronogramaMedicao_Name, value); } }
		public Pedido Pedido { get { return GetObject<Pedido>(Pedido_Name); } set { SetObject(Pedido_Name, value); } }
		public decimal ValorDocumento { get { return GetDecimal(ValorDocumento_Name); } set { SetSProperty(ValorDocumento_Name, value); } }
		public decimal ValorImpostos { get { return GetDecimal(ValorImpostos_Name); } set { SetSProperty(ValorImpostos_Name, value); } }
		public decimal ValorTaxa { get { return GetDecimal(ValorTaxa_Name); } set { SetSProperty(ValorTaxa_Name, value); } }
	}
}
