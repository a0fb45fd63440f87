/*
 * Maps a persistent settlement record holding the receipt type, receipt and credit dates, document
 * number and date, company, receiving agent, return file name, total and a note. Scalar properties
 * go through GetString, GetDate or GetDecimal and are written with SetSProperty. References to
 * TipoRecebimento and AgenteRecebedor go through GetObject and SetObject. All of them are keyed by
 * the _Name constants that DocumentosBaixas also uses for its helpers. ListadeRecebimentos follows
 * the link the other way, loading the Recebimentos that point at this record.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Baixa (recebimento) de documentos: tipo e datas (tabela documentosbaixas).</summary>
	public class DocumentoBaixa : BrabevexPersistentObject
	{
		public const string TipoRecebimentoBaixa_Name = "TipoRecebimentoBaixa";
		public const string DataRecebimento_Name = "DataRecebimento";
		public const string DataCredito_Name = "DataCredito";
		public const string NumeroDocumento_Name = "NumeroDocumento";
		public const string DataDocumento_Name = "DataDocumento";
		public const string EmpresaBaixa_Name = "EmpresaBaixa";
		public const string AgenteRecebedorBaixa_Name = "AgenteRecebedorBaixa";
		public const string ArquivoRetorno_Name = "ArquivoRetorno";
		public const string ValorTotal_Name = "ValorTotal";
		public const string Observacao_Name = "Observacao";

		/// <summary>
		/// The definition is static and shared by all instances; unlike DocumentoBancos, no Key
		/// call is made on it.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosBaixas");

		public DocumentoBaixa(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public TipoRecebimento TipoRecebimentoBaixa { get { return GetObject<TipoRecebimento>(TipoRecebimentoBaixa_Name); } set { SetObject(TipoRecebimentoBaixa_Name, value); } }
		public DateTime DataRecebimento { get { return GetDate(DataRecebimento_Name); } set { SetSProperty(DataRecebimento_Name, value); } }
		public DateTime DataCredito { get { return GetDate(DataCredito_Name); } set { SetSProperty(DataCredito_Name, value); } }
		public string NumeroDocumento { get { return GetString(NumeroDocumento_Name); } set { SetSProperty(NumeroDocumento_Name, value); } }
		public DateTime DataDocumento { get { return GetDate(DataDocumento_Name); } set { SetSProperty(DataDocumento_Name, value); } }
		public string EmpresaBaixa { get { return GetString(EmpresaBaixa_Name); } set { SetSProperty(EmpresaBaixa_Name, value); } }
		public AgenteRecebedor AgenteRecebedorBaixa { get { return GetObject<AgenteRecebedor>(AgenteRecebedorBaixa_Name); } set { SetObject(AgenteRecebedorBaixa_Name, value); } }
		public string ArquivoRetorno { get { return GetString(ArquivoRetorno_Name); } set { SetSProperty(ArquivoRetorno_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public string Observacao { get { return GetString(Observacao_Name); } set { SetSProperty(Observacao_Name, value); } }
		/// <summary>
		/// Each read builds a new Recebimentos on the base's brabevexPb, filters it by this record
		/// and calls LoadSet. Every access therefore gives a separate list, so keep the result in a
		/// local when it is needed more than once.
		/// </summary>
		public Recebimentos ListadeRecebimentos { get { Recebimentos lista = new Recebimentos(brabevexPb); lista.FilterByDocumentoBaixaRecebimento(this); lista.LoadSet(); return lista; } }
	}
}
