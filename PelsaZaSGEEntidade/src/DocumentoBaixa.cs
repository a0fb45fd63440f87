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

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("DocumentosBaixas");

		public DocumentoBaixa(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public TipoRecebimento TipoRecebimentoBaixa { get { return GetObject<TipoRecebimento>(TipoRecebimentoBaixa_Name); } set { SetObject(TipoRecebimentoBaixa_Name, value); } }
		public DateTime DataRecebimento { get { return GetDate(DataRecebimento_Name); } set { SetSProperty(DataRecebimento_Name, value); } }
		public DateTime DataCredito { get { return GetDate(DataCredito_Name); } set { SetSProperty(DataCredito_Name, value); } }
	}
}
