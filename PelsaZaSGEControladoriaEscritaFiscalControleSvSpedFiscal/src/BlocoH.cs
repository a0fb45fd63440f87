/*
 * When an inventory date is given, this builds the inventory from the stock balances on that date.
 * Each material with a positive available balance gets one H010 under H005, holding its summed
 * quantity and value. H005 keeps the grand total, and each new material is registered as a product
 * in block 0.
 */
using System.Text;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Suprimentos.ControleMateriais.ControleSv;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	/// <summary>
	/// Block H: the inventory on the builder's inventory date (H005), one H010 per material with stock; nothing when
	/// no inventory date was given.
	/// </summary>
	public class BlocoH : ModeloBloco
	{
		private RegistroH001 _h001;
		private RegistroH990 _h990;

		public BlocoH(BrabevexPersistenceBroker brabevexPb, BuilderSpedFiscal builder) : base(brabevexPb, builder)
		{
			_h001 = new RegistroH001(this);
			_h990 = new RegistroH990(this);
		}

		public RegistroH001 H001 { get { return _h001; } }
		public RegistroH990 H990 { get { return _h990; } }

		public override int QuantidadeLinhasBloco
		{
			get { return H001.QuantidadeLinhas + H990.QuantidadeLinhas; }
		}

		public override string GerarArquivo()
		{
			StringBuilder sb = new StringBuilder();
			sb.Append(H001.ToString());
			sb.Append(H990.ToString());
			return sb.ToString();
		}

		public override void GerarRegistros()
		{
			// MinValue means no inventory, so H005 keeps no date and gets no items.
			if (Builder.DataInventario <= System.DateTime.MinValue)
				return;
			RegistroH005 h005 = H001.H005;
			h005.DataInventario = Builder.DataInventario;
			ControleEstoque ctrlEstoque = new ControleEstoque(brabevexPb);
			foreach (Estoque estoque in ctrlEstoque.ObterEstoque(Builder.Periodo.FiltroEmpresa, Builder.DataInventario,
				new System.Collections.Generic.List<int>(), new System.Collections.Generic.List<int>()))
			{
				// Zero or negative balances neither create an H010 nor add to the totals.
				if (estoque.SaldoDisponivel <= 0)
					continue;
				RegistroH010 h010 = null;
				// Several stock rows of one material add into a single H010. For example, rows of
				// 5 and 3 units give a quantity of 8.
				foreach (RegistroH010 r in h005.RegistrosH010)
					if (r.CodigoMaterial == estoque.MaterialEstoque.Codigo)
						h010 = r;
				if (h010 == null)
				{
					h010 = new RegistroH010(h005);
					h010.CodigoMaterial = estoque.MaterialEstoque.Codigo;
					h010.Unidade = estoque.MaterialEstoque.UnidadeEstoque.Codigo;
					h005.AdicionarRegistroH010(h010);
					// The product is registered only when its H010 is first created, so block 0
					// gets it once.
					Builder.Bloco0.RegistrarProduto(estoque.MaterialEstoque);
				}
				h010.SaldoMaterial += estoque.SaldoDisponivel;
				h010.ValorTotal += estoque.ValorEstoque;
				h005.ValorTotalEstoque += estoque.ValorEstoque;
			}
		}
	}
}
