/*
 * Bank record holding both the bank's identity and the settings for exchanging files with it:
 * paths for generated payments, payment returns, remittances and returns, an electronic-payment
 * standard and the spacing between printed cheques. Most of the other fields are named after
 * return-file items such as document number, occurrence, due date, amounts paid, interest and
 * discounts, and a parallel QCD-prefixed set repeats six of the amounts. Every property except
 * EspacosEntreCheques is read and written as a string, so this class does no date or amount
 * conversion.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Banco; Numero = código de compensação, ex. 001 (tabela bancos).</summary>
	public class Banco : BrabevexPersistentObject
	{
		/// <summary>
		/// The order of the constants differs from the property order below, where
		/// PadraoPagtoEletronico and CaminhoGeracaoPagamento swap places; only the name strings
		/// matter.
		/// </summary>
		public const string Numero_Name = "Numero";
		public const string Descricao_Name = "Descricao";
		/// <summary>
		/// CaminhoRetornoPagamento, CaminhoGeracaoPagamento, CaminhoRemessa and the later
		/// CaminhoRetorno are four separate path columns, so code that handles return files must
		/// pick the right one.
		/// </summary>
		public const string CaminhoRetornoPagamento_Name = "CaminhoRetornoPagamento";
		public const string CaminhoGeracaoPagamento_Name = "CaminhoGeracaoPagamento";
		public const string PadraoPagtoEletronico_Name = "PadraoPagtoEletronico";
		public const string EspacosEntreCheques_Name = "EspacosEntreCheques";
		public const string CaminhoRemessa_Name = "CaminhoRemessa";
		/// <summary>
		/// From here on the fields are named after return-file items and are stored as plain text.
		/// </summary>
		public const string DataLiquidacao_Name = "DataLiquidacao";
		public const string NroDocumento_Name = "NroDocumento";
		public const string NroBanco_Name = "NroBanco";
		public const string Carteira_Name = "Carteira";
		public const string Ocorrencia_Name = "Ocorrencia";
		public const string DataOcorrencia_Name = "DataOcorrencia";
		public const string DataVencimento_Name = "DataVencimento";
		public const string ValorDocumento_Name = "ValorDocumento";
		public const string BancoCobrador_Name = "BancoCobrador";
		public const string AgenciaCobradora_Name = "AgenciaCobradora";
		public const string Especie_Name = "Especie";
		public const string Abatimento_Name = "Abatimento";
		public const string Desconto_Name = "Desconto";
		public const string ValorPago_Name = "ValorPago";
		public const string JurosMora_Name = "JurosMora";
		public const string OutrosAbatimentos_Name = "OutrosAbatimentos";
		public const string DataCredito_Name = "DataCredito";
		public const string OutrosCreditos_Name = "OutrosCreditos";
		/// <summary>
		/// The QCD group repeats six of the amount names above (ValorPago, Abatimento, Desconto,
		/// JurosMora, OutrosAbatimentos, OutrosCreditos) as separate columns.
		/// </summary>
		public const string QCDValorPago_Name = "QCDValorPago";
		public const string QCDAbatimento_Name = "QCDAbatimento";
		public const string QCDDesconto_Name = "QCDDesconto";
		public const string QCDJurosMora_Name = "QCDJurosMora";
		public const string QCDOutrosAbatimentos_Name = "QCDOutrosAbatimentos";
		public const string QCDOutrosCreditos_Name = "QCDOutrosCreditos";
		public const string CaminhoRetorno_Name = "CaminhoRetorno";

		/// <summary>
		/// No Key is declared, and Bancos offers FilterByNumero for lookups by Numero.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("Bancos");

		public Banco(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// Numero is text, so a code with leading zeros keeps them.
		/// </summary>
		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public string Descricao { get { return GetString(Descricao_Name); } set { SetSProperty(Descricao_Name, value); } }
		public string CaminhoRetornoPagamento { get { return GetString(CaminhoRetornoPagamento_Name); } set { SetSProperty(CaminhoRetornoPagamento_Name, value); } }
		public string PadraoPagtoEletronico { get { return GetString(PadraoPagtoEletronico_Name); } set { SetSProperty(PadraoPagtoEletronico_Name, value); } }
		public string CaminhoGeracaoPagamento { get { return GetString(CaminhoGeracaoPagamento_Name); } set { SetSProperty(CaminhoGeracaoPagamento_Name, value); } }
		/// <summary>
		/// EspacosEntreCheques is the only int in this class.
		/// </summary>
		public int EspacosEntreCheques { get { return GetInt(EspacosEntreCheques_Name); } set { SetSProperty(EspacosEntreCheques_Name, value); } }
		public string CaminhoRemessa { get { return GetString(CaminhoRemessa_Name); } set { SetSProperty(CaminhoRemessa_Name, value); } }
		/// <summary>
		/// DataLiquidacao and the dates and amounts below come back as the stored text, so callers
		/// must parse them; for example, a due date has to be converted before any comparison with
		/// a DateTime.
		/// </summary>
		public string DataLiquidacao { get { return GetString(DataLiquidacao_Name); } set { SetSProperty(DataLiquidacao_Name, value); } }
		public string NroDocumento { get { return GetString(NroDocumento_Name); } set { SetSProperty(NroDocumento_Name, value); } }
		public string NroBanco { get { return GetString(NroBanco_Name); } set { SetSProperty(NroBanco_Name, value); } }
		public string Carteira { get { return GetString(Carteira_Name); } set { SetSProperty(Carteira_Name, value); } }
		public string Ocorrencia { get { return GetString(Ocorrencia_Name); } set { SetSProperty(Ocorrencia_Name, value); } }
		public string DataOcorrencia { get { return GetString(DataOcorrencia_Name); } set { SetSProperty(DataOcorrencia_Name, value); } }
		public string DataVencimento { get { return GetString(DataVencimento_Name); } set { SetSProperty(DataVencimento_Name, value); } }
		public string ValorDocumento { get { return GetString(ValorDocumento_Name); } set { SetSProperty(ValorDocumento_Name, value); } }
		public string BancoCobrador { get { return GetString(BancoCobrador_Name); } set { SetSProperty(BancoCobrador_Name, value); } }
		public string AgenciaCobradora { get { return GetString(AgenciaCobradora_Name); } set { SetSProperty(AgenciaCobradora_Name, value); } }
		public string Especie { get { return GetString(Especie_Name); } set { SetSProperty(Especie_Name, value); } }
		public string Abatimento { get { return GetString(Abatimento_Name); } set { SetSProperty(Abatimento_Name, value); } }
		public string Desconto { get { return GetString(Desconto_Name); } set { SetSProperty(Desconto_Name, value); } }
		public string ValorPago { get { return GetString(ValorPago_Name); } set { SetSProperty(ValorPago_Name, value); } }
		public string JurosMora { get { return GetString(JurosMora_Name); } set { SetSProperty(JurosMora_Name, value); } }
		public string OutrosAbatimentos { get { return GetString(OutrosAbatimentos_Name); } set { SetSProperty(OutrosAbatimentos_Name, value); } }
		public string DataCredito { get { return GetString(DataCredito_Name); } set { SetSProperty(DataCredito_Name, value); } }
		public string OutrosCreditos { get { return GetString(OutrosCreditos_Name); } set { SetSProperty(OutrosCreditos_Name, value); } }
		/// <summary>
		/// The QCD values are columns separate from their plain counterparts, so writing ValorPago
		/// leaves QCDValorPago unchanged.
		/// </summary>
		public string QCDValorPago { get { return GetString(QCDValorPago_Name); } set { SetSProperty(QCDValorPago_Name, value); } }
		public string QCDAbatimento { get { return GetString(QCDAbatimento_Name); } set { SetSProperty(QCDAbatimento_Name, value); } }
		public string QCDDesconto { get { return GetString(QCDDesconto_Name); } set { SetSProperty(QCDDesconto_Name, value); } }
		public string QCDJurosMora { get { return GetString(QCDJurosMora_Name); } set { SetSProperty(QCDJurosMora_Name, value); } }
		public string QCDOutrosAbatimentos { get { return GetString(QCDOutrosAbatimentos_Name); } set { SetSProperty(QCDOutrosAbatimentos_Name, value); } }
		public string QCDOutrosCreditos { get { return GetString(QCDOutrosCreditos_Name); } set { SetSProperty(QCDOutrosCreditos_Name, value); } }
		public string CaminhoRetorno { get { return GetString(CaminhoRetorno_Name); } set { SetSProperty(CaminhoRetorno_Name, value); } }
	}
}
