/*
 * Records one service entry inside a measurement closing under the definition "DetalhesServicos".
 * It references its FechamentoMedicao and the PreLancamentoServicoApuracao it came from, and
 * carries document, tax and fee amounts as decimals. Nothing here adds these amounts into the
 * closing, and each one is stored exactly as set.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Entidade
{
	/// <summary>Lançamento de serviço que compõe um fechamento de medição (tabela detalhesservicos).</summary>
	public class DetalheServico : BrabevexPersistentObject
	{
		public const string FechamentoMedicao_Name = "FechamentoMedicao";
		public const string Lancamento_Name = "Lancamento";
		public const string ValorDocumento_Name = "ValorDocumento";
		/// <summary>
		/// The name is singular here, while FechamentoMedicao uses ValorImpostos. Code moving
		/// values between the two classes must use each class's own constant.
		/// </summary>
		public const string ValorImposto_Name = "ValorImposto";
		public const string ValorTaxa_Name = "ValorTaxa";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DetalhesServicos");

		public DetalheServico(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public FechamentoMedicao FechamentoMedicao { get { return GetObject<FechamentoMedicao>(FechamentoMedicao_Name); } set { SetObject(FechamentoMedicao_Name, value); } }
		public PreLancamentoServicoApuracao Lancamento { get { return GetObject<PreLancamentoServicoApuracao>(Lancamento_Name); } set { SetObject(Lancamento_Name, value); } }
		public decimal ValorDocumento { get { return GetDecimal(ValorDocumento_Name); } set { SetSProperty(ValorDocumento_Name, value); } }
		public decimal ValorImposto { get { return GetDecimal(ValorImposto_Name); } set { SetSProperty(ValorImposto_Name, value); } }
		public decimal ValorTaxa { get { return GetDecimal(ValorTaxa_Name); } set { SetSProperty(ValorTaxa_Name, value); } }
	}
}
