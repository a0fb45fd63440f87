/*
 * Links two Documento records, DocumentoFatura and DocumentoFaturado, and stores a Total and a
 * company filter string. Both links use the same Documento type, so this class does not stop the
 * two sides from naming the same record or being swapped. Only the property used decides which
 * role a document plays.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento a pagar substituído (faturado) por um documento fatura (tabela documentosfaturacp).</summary>
	public class DocumentoFaturaCP : BrabevexPersistentObject
	{
		public const string DocumentoFatura_Name = "DocumentoFatura";
		public const string DocumentoFaturado_Name = "DocumentoFaturado";

		public const string Total_Name = "Total";
		public const string FiltroEmpresa_Name = "FiltroEmpresa";
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosFaturaCP");

		public DocumentoFaturaCP(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public Documento DocumentoFatura { get { return GetObject<Documento>(DocumentoFatura_Name); } set { SetObject(DocumentoFatura_Name, value); } }
		public Documento DocumentoFaturado { get { return GetObject<Documento>(DocumentoFaturado_Name); } set { SetObject(DocumentoFaturado_Name, value); } }
		/// <summary>
		/// Total is stored on the link record itself and is not computed from either Documento.
		/// </summary>
		public decimal Total { get { return GetDecimal(Total_Name); } set { SetSProperty(Total_Name, value); } }
		public string FiltroEmpresa { get { return GetString(FiltroEmpresa_Name); } set { SetSProperty(FiltroEmpresa_Name, value); } }
	}
}
