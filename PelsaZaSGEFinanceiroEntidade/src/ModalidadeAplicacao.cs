/*
 * Maps one row of the ModalidadesAplicacoes table with plain value fields only. Each property
 * reads and writes through the base getters and setters, keyed by the *_Name constants.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Financeiro.Entidade
{
	/// <summary>Modalidade de aplicação financeira (tabela modalidadesaplicacoes); UtilizaFaixaDeducao "S"/"N".</summary>
	public class ModalidadeAplicacao : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Descricao_Name = "Descricao";
		public const string PercentualDeducaoInformada_Name = "PercentualDeducaoInformada";
		public const string RecolhimentoSemestralIRRF_Name = "RecolhimentoSemestralIRRF";
		public const string UtilizaFaixaDeducao_Name = "UtilizaFaixaDeducao";

		/// <summary>
		/// No Reference is declared, unlike AplicacaoFinanceira, because none of this entity's
		/// fields point at another entity.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("ModalidadesAplicacoes");

		public ModalidadeAplicacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public decimal PercentualDeducaoInformada { get { return GetDecimal(PercentualDeducaoInformada_Name); } set { SetSProperty(PercentualDeducaoInformada_Name, value); } }
		/// <summary>
		/// This flag is a real bool.
		/// </summary>
		public bool RecolhimentoSemestralIRRF { get { return GetBool(RecolhimentoSemestralIRRF_Name); } set { SetSProperty(RecolhimentoSemestralIRRF_Name, value); } }
		/// <summary>
		/// This flag is kept as a string. The setter stores any text and does not restrict it to
		/// "S" or "N".
		/// </summary>
		public string UtilizaFaixaDeducao { get { return GetString(UtilizaFaixaDeducao_Name); } set { SetSProperty(UtilizaFaixaDeducao_Name, value); } }
	}
}
