/*
 * Maps one export shipment record to a persistent object. Each property reads or writes a named
 * field through the base class, and the sales order, exporting company, port and destination
 * country are held as entity references. The shared static definition names the table without a
 * Key call. Quantities, foreign-currency values, the exchange rate and the national-currency total
 * are stored side by side, and none of them is computed from another here. ItensNotasEmbarcados is
 * the only member that runs a query: it finds the shipped invoice items that point at this
 * shipment.
 */
using System;
using PelsaZa.OfficeManager.Entidade;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Embarque de um lote de exportação (tabela embarqueslotesexportacao).</summary>
	public class EmbarqueLoteExportacao : BrabevexPersistentObject
	{
		/// <summary>
		/// The accessors below use these constants as field names, and so does
		/// EmbarquesLotesExportacao.SortByCodigo.
		/// </summary>
		public const string Codigo_Name = "Codigo";
		public const string Data_Name = "Data";
		public const string NumeroDeclaracao_Name = "NumeroDeclaracao";
		public const string RegistroExportacao_Name = "RegistroExportacao";
		public const string QuantidadeEmbarcada_Name = "QuantidadeEmbarcada";
		public const string PedidoVenda_Name = "PedidoVenda";
		public const string EmpresaExportadora_Name = "EmpresaExportadora";
		public const string QuantidadeEntregue_Name = "QuantidadeEntregue";
		public const string Processada_Name = "Processada";
		public const string PortoEmbarque_Name = "PortoEmbarque";
		public const string Navio_Name = "Navio";
		public const string ValorUnitarioMoedaEstrangeira_Name = "ValorUnitarioMoedaEstrangeira";
		public const string ValorTotalMoedaEstrangeira_Name = "ValorTotalMoedaEstrangeira";
		public const string Cotacao_Name = "Cotacao";
		public const string ValorTotalMoedaNacional_Name = "ValorTotalMoedaNacional";
		public const string TipoDocumentoExportacao_Name = "TipoDocumentoExportacao";
		public const string DataDeclaracaoExportacao_Name = "DataDeclaracaoExportacao";
		public const string NaturezaExportacao_Name = "NaturezaExportacao";
		public const string DataRegistroExportacao_Name = "DataRegistroExportacao";
		public const string ConhecimentoEmbarque_Name = "ConhecimentoEmbarque";
		public const string DataConhecimentoEmbarque_Name = "DataConhecimentoEmbarque";
		public const string DataAverbacaoDeclaracaoEmbarqu_Name = "DataAverbacaoDeclaracaoEmbarqu";
		public const string TipoConhecimentoTransporte_Name = "TipoConhecimentoTransporte";
		public const string PaisDestinoExportacao_Name = "PaisDestinoExportacao";

		/// <summary>
		/// Created once and shared by all instances; MetaDef and Def both return this same object.
		/// </summary>
		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("EmbarquesLotesExportacao");

		public EmbarqueLoteExportacao(BrabevexPersistenceBroker pb) : base(pb) { }
		/// <summary>
		/// The thread context parameter is not used.
		/// </summary>
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		public string Codigo { get { return GetString(Codigo_Name); } set { SetSProperty(Codigo_Name, value); } }
		public DateTime Data { get { return GetDate(Data_Name); } set { SetSProperty(Data_Name, value); } }
		public string NumeroDeclaracao { get { return GetString(NumeroDeclaracao_Name); } set { SetSProperty(NumeroDeclaracao_Name, value); } }
		public string RegistroExportacao { get { return GetString(RegistroExportacao_Name); } set { SetSProperty(RegistroExportacao_Name, value); } }
		/// <summary>
		/// QuantidadeEmbarcada and QuantidadeEntregue are separate fields; setting one leaves the
		/// other as it was.
		/// </summary>
		public decimal QuantidadeEmbarcada { get { return GetDecimal(QuantidadeEmbarcada_Name); } set { SetSProperty(QuantidadeEmbarcada_Name, value); } }
		public Pedido PedidoVenda { get { return GetObject<Pedido>(PedidoVenda_Name); } set { SetObject(PedidoVenda_Name, value); } }
		public Empresa EmpresaExportadora { get { return GetObject<Empresa>(EmpresaExportadora_Name); } set { SetObject(EmpresaExportadora_Name, value); } }
		public decimal QuantidadeEntregue { get { return GetDecimal(QuantidadeEntregue_Name); } set { SetSProperty(QuantidadeEntregue_Name, value); } }
		public bool Processada { get { return GetBool(Processada_Name); } set { SetSProperty(Processada_Name, value); } }
		/// <summary>
		/// PortoEmbarque is typed as Municipio, so the port is stored as a municipality reference.
		/// </summary>
		public Municipio PortoEmbarque { get { return GetObject<Municipio>(PortoEmbarque_Name); } set { SetObject(PortoEmbarque_Name, value); } }
		public string Navio { get { return GetString(Navio_Name); } set { SetSProperty(Navio_Name, value); } }
		/// <summary>
		/// Each of these money fields is written only by its own setter, so changing Cotacao, for
		/// example, leaves ValorTotalMoedaNacional and ValorTotalMoedaEstrangeira unchanged.
		/// </summary>
		public decimal ValorUnitarioMoedaEstrangeira { get { return GetDecimal(ValorUnitarioMoedaEstrangeira_Name); } set { SetSProperty(ValorUnitarioMoedaEstrangeira_Name, value); } }
		public decimal ValorTotalMoedaEstrangeira { get { return GetDecimal(ValorTotalMoedaEstrangeira_Name); } set { SetSProperty(ValorTotalMoedaEstrangeira_Name, value); } }
		public decimal Cotacao { get { return GetDecimal(Cotacao_Name); } set { SetSProperty(Cotacao_Name, value); } }
		public decimal ValorTotalMoedaNacional { get { return GetDecimal(ValorTotalMoedaNacional_Name); } set { SetSProperty(ValorTotalMoedaNacional_Name, value); } }
		/// <summary>
		/// TipoDocumentoExportacao, NaturezaExportacao and TipoConhecimentoTransporte are kept as
		/// raw strings, and no allowed values are checked here.
		/// </summary>
		public string TipoDocumentoExportacao { get { return GetString(TipoDocumentoExportacao_Name); } set { SetSProperty(TipoDocumentoExportacao_Name, value); } }
		/// <summary>
		/// Each export step keeps its own date field, and no order between these dates is enforced
		/// here.
		/// </summary>
		public DateTime DataDeclaracaoExportacao { get { return GetDate(DataDeclaracaoExportacao_Name); } set { SetSProperty(DataDeclaracaoExportacao_Name, value); } }
		public string NaturezaExportacao { get { return GetString(NaturezaExportacao_Name); } set { SetSProperty(NaturezaExportacao_Name, value); } }
		public DateTime DataRegistroExportacao { get { return GetDate(DataRegistroExportacao_Name); } set { SetSProperty(DataRegistroExportacao_Name, value); } }
		public string ConhecimentoEmbarque { get { return GetString(ConhecimentoEmbarque_Name); } set { SetSProperty(ConhecimentoEmbarque_Name, value); } }
		public DateTime DataConhecimentoEmbarque { get { return GetDate(DataConhecimentoEmbarque_Name); } set { SetSProperty(DataConhecimentoEmbarque_Name, value); } }
		public DateTime DataAverbacaoDeclaracaoEmbarqu { get { return GetDate(DataAverbacaoDeclaracaoEmbarqu_Name); } set { SetSProperty(DataAverbacaoDeclaracaoEmbarqu_Name, value); } }
		public string TipoConhecimentoTransporte { get { return GetString(TipoConhecimentoTransporte_Name); } set { SetSProperty(TipoConhecimentoTransporte_Name, value); } }
		public Pais PaisDestinoExportacao { get { return GetObject<Pais>(PaisDestinoExportacao_Name); } set { SetObject(PaisDestinoExportacao_Name, value); } }
		/// <summary>Itens de notas fiscais embarcados (carregados a cada leitura).</summary>
		public ItensNotasEmbarcados ItensNotasEmbarcados
		{
			get
			{
				// Built with BrabevexPb on every get, so each read queries again and returns a new
				// collection. Store it in a local variable when you use it in a loop.
				ItensNotasEmbarcados itens = new ItensNotasEmbarcados(BrabevexPb);
				// The filter is set to this shipment before LoadSet so that the load covers only
				// its items.
				itens.FilterByEmbarque(this);
				itens.LoadSet();
				return itens;
			}
		}
	}
}
