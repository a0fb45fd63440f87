using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	/// <summary>Busca das notas fiscais de entrada (frm:1601; o campo Nota Fiscal de Entrada de 015 e as referências das notas a abrem): por número, emissão e fornecedor (o tipo P é a de emissão própria).</summary>
	public class SelNotaFiscalEntrada : SelCadastroCarvao
	{
		public SelNotaFiscalEntrada(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Notas Fiscais de Entrada")
		{
			Filtro("Numero", "Número", 150, "BrabevexInteger", "", new BrabevexNum());
			Filtro("DataEmissao", "Emissão", 150, "BrabevexDate", "", new BrabevexDate());
			FiltroObjeto("Fornecedor", "Fornecedor", "BrabevexWord", "v,10", "PelsaZa.SGE.Entidade", "Credor", "PelsaZa.SGE.Fronteira", "SelCredor", "FrmCredor", "275")
				.ClientProviders[1] = new Brabevex.Reflection.BrabevexProviderInfo("", "Brabevex", "Brabevex.Primitive", "BrabevexNatural", "v,6", "");
			MostrarCodigo();
			Coluna(new BrabevexNumColumn(), "Numero", "Número", 9, true, "BrabevexInteger", "");
			Coluna(new BrabevexTextColumn(), "Serie", "Série", 5, true, "BrabevexString", "v,5");
			Coluna(new BrabevexDateColumn(), "DataEmissao", "Emissão", 10, true, "BrabevexDate", "");
			Coluna(new BrabevexTextColumn(), "TipoNFE", "Tipo", 4, true, "BrabevexString", "v,1");
			Objeto("Fornecedor", "Fornecedor", "PelsaZa.SGE.Entidade", "Credor");
			Coluna(new BrabevexNumColumn(), "ValorTotal", "Valor Total", 15, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.NotasFiscais.Fronteira", "FrmNotaFiscalEntrada", "1601", "NotaFiscalEntrada", "PelsaZa.SGE.Entidade.NotaFiscalEntrada");
		}
	}
}
