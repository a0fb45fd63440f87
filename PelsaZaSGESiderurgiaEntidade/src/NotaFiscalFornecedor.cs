/*
 * Persistent record for the NotasFiscaisFornecedor table holding a supplier invoice's identity
 * (number, series, issue date, access key, supplier), its amounts (volume, unit price, freight,
 * ICMS base, rate and value, total) and its weights (gross, tare, net). Each field is stored as
 * given and none is computed from the others here. Ticket refers to it twice, as NFFornecedor and
 * NFFornecedor2, and keeps its own weights and note figures apart from these.
 */
using System;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Nota fiscal do fornecedor de carvão que acompanha o ticket (tabela notasfiscaisfornecedor).</summary>
	public class NotaFiscalFornecedor : BrabevexPersistentObject
	{
		public const string NumeroNF_Name = "NumeroNF";
		public const string Serie_Name = "Serie";
		public const string DataEmissao_Name = "DataEmissao";
		public const string Fornecedor_Name = "Fornecedor";
		public const string Volume_Name = "Volume";
		public const string PrecoUnitario_Name = "PrecoUnitario";
		public const string Frete_Name = "Frete";
		public const string BaseCalculoICMS_Name = "BaseCalculoICMS";
		public const string AliquotaICMS_Name = "AliquotaICMS";
		public const string ValorICMS_Name = "ValorICMS";
		public const string ValorTotal_Name = "ValorTotal";
		public const string PesoBruto_Name = "PesoBruto";
		public const string Tara_Name = "Tara";
		public const string PesoLiquido_Name = "PesoLiquido";
		public const string ChaveAcessoNFe_Name = "ChaveAcessoNFe";

		private static readonly BrabevexPersistentDef def = new BrabevexPersistentDef("NotasFiscaisFornecedor");

		public NotaFiscalFornecedor(BrabevexPersistenceBroker pb) : base(pb) { }
		public static BrabevexPersistentDef MetaDef(BrabevexThreadContext thread) { return def; }
		public override BrabevexPersistentDef Def { get { return def; } }

		/// <summary>
		/// NumeroNF is a decimal read with GetDecimal, not an int or a string.
		/// </summary>
		public decimal NumeroNF { get { return GetDecimal(NumeroNF_Name); } set { SetSProperty(NumeroNF_Name, value); } }
		public string Serie { get { return GetString(Serie_Name); } set { SetSProperty(Serie_Name, value); } }
		public DateTime DataEmissao { get { return GetDate(DataEmissao_Name); } set { SetSProperty(DataEmissao_Name, value); } }
		/// <summary>
		/// A Credor reference, the same type Ticket uses for FornecedorCarvao, TransportadorCarvao
		/// and Cotista.
		/// </summary>
		public Credor Fornecedor { get { return GetObject<Credor>(Fornecedor_Name); } set { SetObject(Fornecedor_Name, value); } }
		public decimal Volume { get { return GetDecimal(Volume_Name); } set { SetSProperty(Volume_Name, value); } }
		public decimal PrecoUnitario { get { return GetDecimal(PrecoUnitario_Name); } set { SetSProperty(PrecoUnitario_Name, value); } }
		public decimal Frete { get { return GetDecimal(Frete_Name); } set { SetSProperty(Frete_Name, value); } }
		/// <summary>
		/// BaseCalculoICMS, AliquotaICMS and ValorICMS are separate columns; ValorICMS is not
		/// derived from base × rate in this class, so changing one leaves the others as they were.
		/// </summary>
		public decimal BaseCalculoICMS { get { return GetDecimal(BaseCalculoICMS_Name); } set { SetSProperty(BaseCalculoICMS_Name, value); } }
		public decimal AliquotaICMS { get { return GetDecimal(AliquotaICMS_Name); } set { SetSProperty(AliquotaICMS_Name, value); } }
		public decimal ValorICMS { get { return GetDecimal(ValorICMS_Name); } set { SetSProperty(ValorICMS_Name, value); } }
		public decimal ValorTotal { get { return GetDecimal(ValorTotal_Name); } set { SetSProperty(ValorTotal_Name, value); } }
		/// <summary>
		/// PesoBruto, Tara and PesoLiquido are the invoice's own weights; unlike
		/// Ticket.RecalcularMedidas, nothing here sets PesoLiquido from the other two.
		/// </summary>
		public decimal PesoBruto { get { return GetDecimal(PesoBruto_Name); } set { SetSProperty(PesoBruto_Name, value); } }
		public decimal Tara { get { return GetDecimal(Tara_Name); } set { SetSProperty(Tara_Name, value); } }
		public decimal PesoLiquido { get { return GetDecimal(PesoLiquido_Name); } set { SetSProperty(PesoLiquido_Name, value); } }
		/// <summary>
		/// A plain string with no ?? "" fallback and no length or format check in this class.
		/// </summary>
		public string ChaveAcessoNFe { get { return GetString(ChaveAcessoNFe_Name); } set { SetSProperty(ChaveAcessoNFe_Name, value); } }
		/// <summary>The invoice's unit price (PrecoUnitario) and quantity in cubic metres (Volume), as the ticket screen names them.</summary>
		public decimal Preco { get { return GetDecimal(PrecoUnitario_Name); } set { SetSProperty(PrecoUnitario_Name, value); } }
		/// <summary>
		/// Metragem reads and writes the Volume_Name field, as Preco does the PrecoUnitario_Name
		/// field, so each alias and its original property are one stored value: setting Metragem =
		/// 40 makes Volume read 40.
		/// </summary>
		public decimal Metragem { get { return GetDecimal(Volume_Name); } set { SetSProperty(Volume_Name, value); } }
	}
}
