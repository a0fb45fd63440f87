/*
 * Persistent operand of a report field's total. It points to the totalizing field, carries a
 * Sequencia used for ordering, and references a conta and another field as possible operands,
 * which are combined by Operador. OperandosTotalizacoesRelatoriosCt filters these operands by
 * CampoTotalizador and sorts them by Sequencia using the same constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn;

namespace PelsaZa.SGE.Controladoria.Contabilidade.Entidade
{
	/// <summary>Operando de um campo de relatório de fechamento: o saldo de uma conta ou o resultado de outro campo, aplicado pelo Operador (tabela operandostotalizacoesrelatoriosct).</summary>
	public class OperandoTotalizacaoRelatorioCt : BrabevexPersistentObject
	{
		public const string CampoTotalizador_Name = "CampoTotalizador";
		public const string Sequencia_Name = "Sequencia";
		public const string ContaOperando_Name = "ContaOperando";
		public const string CampoOperando_Name = "CampoOperando";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("OperandosTotalizacoesRelatoriosCt");

		public OperandoTotalizacaoRelatorioCt(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// CampoTotalizador and CampoOperando both reference CampoRelatorioContabil: the first
		/// names the field that receives the result, the second a field that is used as input.
		/// </summary>
		public CampoRelatorioContabil CampoTotalizador { get { return GetObject<CampoRelatorioContabil>(CampoTotalizador_Name); } set { SetObject(CampoTotalizador_Name, value); } }
		public int Sequencia { get { return GetInt(Sequencia_Name); } set { SetSProperty(Sequencia_Name, value); } }
		public Conta ContaOperando { get { return GetObject<Conta>(ContaOperando_Name); } set { SetObject(ContaOperando_Name, value); } }
		public CampoRelatorioContabil CampoOperando { get { return GetObject<CampoRelatorioContabil>(CampoOperando_Name); } set { SetObject(CampoOperando_Name, value); } }
		public const string Operador_Name = "Operador";
		/// <summary>
		/// Operador is stored as its int value, and the getter casts GetInt back to the enum, so 0
		/// to 3 read back as Adicao to Divisao; the cast does not check the range, so any other
		/// integer comes back as an undefined Calculadora value.
		/// </summary>
		public Calculadora Operador { get { return (Calculadora)GetInt(Operador_Name); } set { SetSProperty(Operador_Name, (int)value); } }
	}
}
