using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Embarque de um lote de exportação (tabela embarqueslotesexportacao).</summary>
	public class EmbarqueLoteExportacao : BrabevexPersistentObject
	{
		public const string Codigo_Name = "Codigo";
		public const string Data_Name = "Data";
		public const string NumeroDeclaracao_Name = "NumeroDeclaracao";
		public const string RegistroExportacao_Name = "RegistroExportacao";
		public const string QuantidadeEmbarcada_Name = "QuantidadeEmbarcada";
		public const string PedidoVenda_Name = "PedidoVenda";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EmbarquesLotesExportacao");

		public EmbarqueLoteExportacao(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public string NumeroDeclaracao { get { return GetString(NumeroDeclaracao_Name); } set { SetSProperty(NumeroDeclaracao_Name, value); } }
		public string RegistroExportacao { get { return GetString(RegistroExportacao_Name); } set { SetSProperty(RegistroExportacao_Name, value); } }
		public decimal QuantidadeEmbarcada { get { return GetDecimal(QuantidadeEmbarcada_Name); } set { SetSProperty(QuantidadeEmbarcada_Name, value); } }
		public PedidoVenda PedidoVenda { get { return GetObject<PedidoVenda>(PedidoVenda_Name); } set { SetObject(PedidoVenda_Name, value); } }
		/// <summary>Itens de notas fiscais embarcados (carregados a cada leitura).</summary>
		public ItensNotasEmbarcados ItensNotasEmbarcados
		{
			get
			{
				ItensNotasEmbarcados itens = new ItensNotasEmbarcados(BrabevexPb);
				itens.FilterByEmbarque(this);
				itens.LoadSet();
				return itens;
			}
		}
	}
}
