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

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosBancos");

		public DocumentoBancos(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Numero { get { return GetString(Numero_Name); } set { SetSProperty(Numero_Name, value); } }
		public DateTime DataLancamento { get { return GetDate(DataLancamento_Name); } set { SetSProperty(DataLancamento_Name, value); } }
		public short Operacao { get { return GetShort(Operacao_Name); } set { SetSProperty(Operacao_Name, value); } }
		public TipoDocumentoBancario Tipo { get { return GetObject<TipoDocumentoBancario>(Tipo_Name); } set { SetObject(Tipo_Name, value); } }
	}
}
