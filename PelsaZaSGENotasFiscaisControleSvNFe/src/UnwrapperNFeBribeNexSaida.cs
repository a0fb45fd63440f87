/*
 * Output-invoice twin of the entry unwrapper. It gives the inherited NF-e controller an item
 * controller for the invoice's product items. Itens builds that controller once, on first read. It
 * loads the output invoice by the id kept at construction and wraps it with the broker and the
 * inherited xmlNFe.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>An output invoice of the database as the data source of the NF-e layouts (its product items as Produtos).</summary>
	public class UnwrapperNFeBribeNexSaida : ControleNotaFiscalEletronicaSaida
	{
		/// <summary>
		/// Stored alongside the base call so the lazy load in Itens can find the invoice.
		/// </summary>
		private readonly int idNota;
		private UnwrapperItemProdutoNFeBribeNexSaida itens;

		public UnwrapperNFeBribeNexSaida(BrabevexPersistenceBroker tpb, int idNota, int formaEmissao) : base(tpb, idNota, formaEmissao)
		{
			this.idNota = idNota;
		}

		public UnwrapperNFeBribeNexSaida(BrabevexPersistenceBroker tpb, int idNota, int formaEmissao, DateTime contingenciaDataHora, string contingenciaJustificativa)
			: base(tpb, idNota, formaEmissao, contingenciaDataHora, contingenciaJustificativa)
		{
			this.idNota = idNota;
		}

		protected override ControleItemNotaFiscalEletronica Itens
		{
			get
			{
				// Cache check: the database is hit only on the first read.
				if (itens == null)
				{
					NotaFiscalSaida nota = new NotaFiscalSaida(brabevexPb);
					nota.Load(idNota);
					itens = new UnwrapperItemProdutoNFeBribeNexSaida(brabevexPb, nota, xmlNFe);
				}
				return itens;
			}
		}
	}
}
