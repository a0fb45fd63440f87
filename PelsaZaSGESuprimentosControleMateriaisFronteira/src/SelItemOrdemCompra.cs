/*
 * Sets up the search over purchase order items: a numeric Código filter and a Material filter that
 * opens SelMaterial/FrmMaterial (1236). It then adds columns for code, order, material, ordered
 * and pending quantities and delivery forecast, and ends with Concluir on FrmItemOrdemCompra
 * (1265). The order and material columns go through the private Referencia helper rather than
 * calling Coluna directly.
 */
using Brabevex.Reflection;
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca de itens de ordem de compra (frm:1265; FrmItemOrdemCompra e o item de OC do ticket de 158 a abrem): por código e material.</summary>
	public class SelItemOrdemCompra : SelCadastroCarvao
	{
		public SelItemOrdemCompra(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Itens de Ordem de Compra")
		{
			Filtro("Codigo", "Código", 200, "BrabevexNaturalZero", "v,3", new BrabevexNum());
			FiltroObjeto("Material", "Material", "BrabevexWord", "v,8", "PelsaZa.SGE.Entidade", "Material",
				"PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "SelMaterial", "FrmMaterial", "1236");
			Coluna(new BrabevexNumColumn(), "Codigo", "Código", 3, true, "BrabevexNaturalZero", "v,3");
			Referencia("OrdemCompra", "Ordem de Compra", "OrdemCompra");
			Referencia("Material", "Material", "Material");
			Coluna(new BrabevexNumColumn(), "QuantidadeOrdenada", "Qtde. Ordenada", 12, true, "BrabevexNumber", "v,13,3");
			Coluna(new BrabevexNumColumn(), "QuantidadePendente", "Qtde. Pendente", 12, true, "BrabevexNumber", "v,13,3");
			Coluna(new BrabevexDateColumn(), "PrevisaoEntrega", "Previsão Entrega", 10, true, "BrabevexDate", "");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmItemOrdemCompra", "1265", "ItemOrdemCompra", "PelsaZa.SGE.Entidade.ItemOrdemCompra");
		}

		/// <summary>
		/// Adds an object column: Coluna registers the new instance with width 9 and the
		/// "BrabevexWord"/"v,8" spec. The same instance then gets PfLength 30 and a server provider
		/// pointing at the named entity in PelsaZa.SGE.Entidade.
		/// </summary>
		private void Referencia(string nome, string rotulo, string entidade)
		{
			BrabevexUserObjectColumn c = new BrabevexUserObjectColumn();
			Coluna(c, nome, rotulo, 9, true, "BrabevexWord", "v,8");
			c.PfLength = 30;
			c.ServerProvider = new BrabevexProviderInfo("", "e-SGE", "PelsaZa.SGE.Entidade", entidade, "", "");
		}
	}
}
