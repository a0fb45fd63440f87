using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Documento bancário; Operacao 1 = crédito (tabela documentosbancos).</summary>
	public class DocumentoBancos : BrabevexPersistentObject
	{
		public const string Numero_Name = "Numero";
		public const string DataLancamento_Name = "DataLancamento";
		public const string Operacao_Name = "Operacao";
		public const string Tipo_Name = "Tipo";
		public const string Data_Name = "Data";
		public const string Valor_Name = "Valor";
		public const string ContaCaixaDocumento_Name = "ContaCaixaDocumento";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosBancos");

		public DocumentoBancos(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DateTime DataLancamento { get { return GetDate(DataLancamento_Name); } set { SetSProperty(DataLancamento_Name, value); } }
		public short Operacao { get { return GetShort(Operacao_Name); } set { SetSProperty(Operacao_Name, value); } }
		public TipoDocumentoBancario Tipo { get { return GetObject<TipoDocumentoBancario>(Tipo_Name); } set { SetObject(Tipo_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public decimal Valor { get { return GetDecimal(Valor_Name); } set { SetSProperty(Valor_Name, value); } }
		public ContaCaixa ContaCaixaDocumento { get { return GetObject<ContaCaixa>(ContaCaixaDocumento_Name); } set { SetObject(ContaCaixaDocumento_Name, value); } }
	}
}
