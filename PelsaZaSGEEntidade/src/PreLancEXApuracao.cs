/*
 * Records one export pre-posting with its own Data field, company filter string, result centre,
 * apuração account, amount and history. Unlike the sibling pre-posting classes, it keeps the
 * document as a plain int rather than an object reference. PreLancsEXApuracao filters on Data and
 * sorts on that int.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Pré-lançamento de apuração de uma exportação (tabela prelancsexapuracao).</summary>
	public class PreLancEXApuracao : BrabevexPersistentObject
	{
		public const string DocumentoApuracao_Name = "DocumentoApuracao";
		public const string Data_Name = "Data";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		public const string CentroApuracao_Name = "CentroApuracao";
		public const string ContaApuracao_Name = "ContaApuracao";
		public const string Valor_Name = "Valor";
		public const string Historico_Name = "Historico";

		/// <summary>
		/// Shared static definition returned by MetaDef and Def alike.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("PreLancsEXApuracao");

		public PreLancEXApuracao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Read with GetInt and written with SetSProperty, so callers get the raw number, not a
		/// loaded document object.
		/// </summary>
		public int DocumentoApuracao { get { return GetInt(DocumentoApuracao_Name); } set { SetSProperty(DocumentoApuracao_Name, value); } }
		/// <summary>
		/// Unlike the other ...Apuracao classes shown, this one has its own date field, and
		/// PreLancsEXApuracao.FilterByData targets it.
		/// </summary>
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
		public CentroResultado CentroApuracao { get { return GetObject<CentroResultado>(CentroApuracao_Name); } set { SetObject(CentroApuracao_Name, value); } }
		public ContaDeApuracao ContaApuracao { get { return GetObject<ContaDeApuracao>(ContaApuracao_Name); } set { SetObject(ContaApuracao_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public string Historico { get { return GetString(Historico_Name); } set { SetSProperty(Historico_Name, value); } }
	}
}
