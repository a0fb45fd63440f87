/*
 * Maps one source-document row of a CT-e, pointing at its NotaFiscalSaida through CTe. It holds
 * the document type, number, NF-e access key, product and total values, quantity, unit and measure
 * type. Each field is read through a typed getter and written with SetSProperty or SetObject,
 * keyed by its _Name constant.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento originário da carga de um CT-e (grade "Documentos Originários", frm:4060); salvo com a nota (tabela documentosoriginarioscte).</summary>
	public class DocumentoOriginarioCTe : BrabevexPersistentObject
	{
		public const string CTe_Name = "CTe";
		public const string TipoDocumentoOriginario_Name = "TipoDocumentoOriginario";
		public const string Numero_Name = "Numero";
		public const string ChaveAcessoNFe_Name = "ChaveAcessoNFe";
		public const string ValorTotalProdutos_Name = "ValorTotalProdutos";
		public const string ValorTotal_Name = "ValorTotal";
		public const string Quantidade_Name = "Quantidade";
		public const string Unidade_Name = "Unidade";
		public const string TipoMedida_Name = "TipoMedida";

		/// <summary>
		/// The definition is built with Key over CTe and then Numero, so rows that share the same
		/// CTe are told apart by Numero.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosOriginariosCTe").Key(CTe_Name, Numero_Name);

		public DocumentoOriginarioCTe(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public NotaFiscalSaida CTe { get { return GetObject<NotaFiscalSaida>(CTe_Name); } set { SetObject(CTe_Name, value); } }
		public string TipoDocumentoOriginario { get { return GetString(TipoDocumentoOriginario_Name); } set { SetSProperty(TipoDocumentoOriginario_Name, value); } }
		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		/// <summary>
		/// ChaveAcessoNFe, Unidade and TipoMedida are plain strings, and this class makes no length
		/// or format check on them.
		/// </summary>
		public string ChaveAcessoNFe { get { return GetString(ChaveAcessoNFe_Name); } set { SetSProperty(ChaveAcessoNFe_Name, value); } }
		public decimal ValorTotalProdutos { get { return GetDecimal(ValorTotalProdutos_Name); } set { SetSProperty(ValorTotalProdutos_Name, value); } }
		/// <summary>
		/// ValorTotalProdutos and ValorTotal are stored separately; ValorTotal is not derived from
		/// ValorTotalProdutos here.
		/// </summary>
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		public decimal Quantidade { get { return GetDecimal(Quantidade_Name); } set { SetSProperty(Quantidade_Name, value); } }
		public string Unidade { get { return GetString(Unidade_Name); } set { SetSProperty(Unidade_Name, value); } }
		public string TipoMedida { get { return GetString(TipoMedida_Name); } set { SetSProperty(TipoMedida_Name, value); } }
	}
}
