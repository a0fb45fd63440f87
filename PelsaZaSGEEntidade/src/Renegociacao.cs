/*
 * Holds one renegotiation of a DocumentosReceber under the Renegociacoes definition, with dates
 * and decimal totals read through GetDate and GetDecimal and written through SetSProperty. The
 * renegotiated entries are not a stored field: RenegociacaoLancamento builds and loads a
 * LancamentosComplRenegociacoes collection, filtered by this object, each time it is read.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Renegociação de um documento a receber (tabela renegociacoes).</summary>
	public class Renegociacao : BrabevexPersistentObject
	{
		public const string DocumentoReceberRenegociacao_Name = "DocumentoReceberRenegociacao";
		public const string DatadeBase_Name = "DatadeBase";
		public const string NovoVencimento_Name = "NovoVencimento";
		public const string ValoraReceber_Name = "ValoraReceber";
		public const string TotalLancamentosRenegociados_Name = "TotalLancamentosRenegociados";
		public const string ValorFinalNegociado_Name = "ValorFinalNegociado";
		public const string EmpresaRenegociacao_Name = "EmpresaRenegociacao";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Renegociacoes");

		public Renegociacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public DocumentosReceber DocumentoReceberRenegociacao { get { return GetObject<DocumentosReceber>(DocumentoReceberRenegociacao_Name); } set { SetObject(DocumentoReceberRenegociacao_Name, value); } }
		public DateTime DatadeBase { get { return GetDate(DatadeBase_Name); } set { SetSProperty(DatadeBase_Name, value); } }
		public DateTime NovoVencimento { get { return GetDate(NovoVencimento_Name); } set { SetSProperty(NovoVencimento_Name, value); } }
		public decimal ValoraReceber { get { return GetDecimal(ValoraReceber_Name); } set { SetSProperty(ValoraReceber_Name, value); } }
		/// <summary>
		/// This total is a stored decimal, not a sum over RenegociacaoLancamento, and the class
		/// does not keep the two in step.
		/// </summary>
		public decimal TotalLancamentosRenegociados { get { return GetDecimal(TotalLancamentosRenegociados_Name); } set { SetSProperty(TotalLancamentosRenegociados_Name, value); } }
		public decimal ValorFinalNegociado { get { return GetDecimal(ValorFinalNegociado_Name); } set { SetSProperty(ValorFinalNegociado_Name, value); } }
		/// <summary>
		/// The company is held as a string code, not as an Empresa link.
		/// </summary>
		public string EmpresaRenegociacao { get { return GetString(EmpresaRenegociacao_Name); } set { SetSProperty(EmpresaRenegociacao_Name, value); } }
		/// <summary>
		/// Each read creates a new collection on the same broker and calls LoadSet again, so a
		/// caller that uses the entries more than once should keep the returned collection instead
		/// of reading the property again.
		/// </summary>
		public LancamentosComplRenegociacoes RenegociacaoLancamento
		{
			get
			{
				LancamentosComplRenegociacoes lancamentos = new LancamentosComplRenegociacoes(brabevexPb);
				// The filter by this renegotiation is set before LoadSet, so the load is limited
				// to its entries.
				lancamentos.FilterByRenegociacaoLancamento(this);
				lancamentos.LoadSet();
				return lancamentos;
			}
		}
	}
}
