/*
 * Search screen for RomaneioSilvicultura that filters only by Numero and shows number, issue date
 * and Fazenda. It pairs back to FrmRomaneioSilvicultura as its form.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira
{
	/// <summary>Busca dos romaneios de silvicultura (frm:4612): pelo número.</summary>
	public class SelRomaneioSilvicultura : SelCadastroCarvao
	{
		public SelRomaneioSilvicultura(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Romaneios de Silvicultura")
		{
			Filtro("Numero", "Número", 100, "BrabevexNatural", "v,9");
			Coluna(new BrabevexNumColumn(), "Numero", "Número", 9, true, "BrabevexNatural", "v,9");
			Coluna(new BrabevexDateColumn(), "DataEmissao", "Emissão", 10, true, "BrabevexDate", "");
			// Fazenda is added through Objeto with its entity namespace and class instead of a
			// typed column.
			Objeto("Fazenda", "Fazenda", "PelsaZa.SGE.Siderurgia.Entidade", "Fazenda");
			Concluir("PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira", "FrmRomaneioSilvicultura", "4612", "RomaneioSilvicultura",
				"PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade.RomaneioSilvicultura");
		}
	}
}
