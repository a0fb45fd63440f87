/*
 * Presents an entry invoice, identified by its id, to the inherited NF-e controller and supplies
 * the controller for its product items. The item controller is built on the first read of Itens.
 * At that point the invoice is loaded by the stored id and wrapped with the broker and the
 * inherited xmlNFe, and the wrapper is cached for later reads.
 */
using System;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>An entry invoice of the database as the data source of the NF-e layouts (its product items as Produtos).</summary>
	public class UnwrapperNFeBribeNexEntrada : ControleNotaFiscalEletronicaEntrada
	{
		/// <summary>
		/// Kept here as well as passed to the base, because Itens needs it to load the invoice
		/// later.
		/// </summary>
		private readonly int idNota;
		private UnwrapperItemProdutoNFeBribeNexEntrada itens;

		public UnwrapperNFeBribeNexEntrada(BrabevexPersistenceBroker tpb, int idNota, int formaEmissao) : base(tpb, idNota, formaEmissao)
		{
			this.idNota = idNota;
		}

		public UnwrapperNFeBribeNexEntrada(BrabevexPersistenceBroker tpb, int idNota, int formaEmissao, DateTime contingenciaDataHora, string contingenciaJustificativa)
			: base(tpb, idNota, formaEmissao, contingenciaDataHora, contingenciaJustificativa)
		{
			this.idNota = idNota;
		}

		protected override ControleItemNotaFiscalEletronica Itens
		{
			get
			{
				// Only the first read loads the invoice. Later reads reuse the same wrapper.
				if (itens == null)
				{
					NotaFiscalEntrada nota = new NotaFiscalEntrada(brabevexPb);
					nota.Load(idNota);
					itens = new UnwrapperItemProdutoNFeBribeNexEntrada(brabevexPb, nota, xmlNFe);
				}
				return itens;
			}
		}
	}
}
