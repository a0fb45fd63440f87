using System;
using Brabevex.Client.Component.Atomics;
using Brabevex.Reflection;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
	/// <summary>
	/// Cadastro das referências de preço do carvão (frm:2165): o preço unitário de um fornecedor e classe numa faixa de densidade seca
	/// (FrmTicket as procura pela densidade do ticket). A empresa é a corrente (FrmReferenciaPrecoSv).
	/// </summary>
	public class FrmReferenciaPreco : FrmCadastroCarvao
	{
		public FrmReferenciaPreco(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Referência de Preço")
		{
			BrabevexNum codigo = Campo<BrabevexNum>("Codigo", "Código", true, "BrabevexNatural", "v,9");
			BrabevexUserObject fornecedor = Objeto("Fornecedor", "Fornecedor", true, "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor",
				"PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275");
			fornecedor.ClientProviders[1] = new BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			Objeto("ClasseCarvao", "Classe de Carvão", true, "BrabevexString", "v,10", "PelsaZa.SGE.Entidade", "ClasseCarvao",
				"PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelClasseCarvao", "FrmClasseCarvao", "1736");
			Campo<BrabevexNum>("DensidadeInicial", "Densidade Inicial", false, "BrabevexNumber", "v,9,3");
			Campo<BrabevexNum>("DensidadeFinal", "Densidade Final", false, "BrabevexNumber", "v,9,3");
			Campo<BrabevexNum>("PrecoUnitarioCarvao", "Preço Unitário", true, "BrabevexCurrency", "");
			Campo<BrabevexBoolean>("AjustarPrecoConfTabFaixas", "Ajustar o preço conforme a tabela de faixas", false, null, null);
			Concluir("PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelReferenciaPreco", "2165", "ReferenciaPreco", "PelsaZa.SGE.Siderurgia.Entidade.ReferenciaPreco", codigo, fornecedor);
		}
	}
}
