/*
 * Maps one persistent record, stored under the definition "DocumentosArrecadacaoNFS", that ties a
 * document number, an amount and a due date to a NotaFiscalSaida. Each property reads through a
 * typed getter keyed by its _Name constant. Scalars are written with SetSProperty and the invoice
 * reference with SetObject, so the constant strings must stay equal to the stored field names.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento de arrecadação referenciado pela nota fiscal de saída (frm:5586); salvo com a nota (tabela documentosarrecadacaonfs).</summary>
	public class DocumentoArrecadacaoNFS : BrabevexPersistentObject
	{
		public const string NotaFiscal_Name = "NotaFiscal";
		public const string NumeroDocumento_Name = "NumeroDocumento";
		public const string Valor_Name = "Valor";
		public const string DataVencimento_Name = "DataVencimento";

		/// <summary>
		/// One static definition is shared by every instance, and both MetaDef and Def return it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosArrecadacaoNFS");

		public DocumentoArrecadacaoNFS(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalSaida NotaFiscal { get { return GetObject<NotaFiscalSaida>(NotaFiscal_Name); } set { SetObject(NotaFiscal_Name, value); } }
		public string NumeroDocumento { get { return GetString(NumeroDocumento_Name); } set { SetSProperty(NumeroDocumento_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public DateTime DataVencimento { get { return GetDate(DataVencimento_Name); } set { SetSProperty(DataVencimento_Name, value); } }
	}
}
