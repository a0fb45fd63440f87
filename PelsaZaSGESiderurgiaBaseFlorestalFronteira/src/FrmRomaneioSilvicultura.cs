/*
 * Data-entry screen for RomaneioSilvicultura with a required Numero, an optional issue date and a
 * required Fazenda looked up through SelFazenda. Concluir then binds the screen to the entity and
 * to SelRomaneioSilvicultura as its search.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira
{
	/// <summary>Cadastro dos romaneios de silvicultura das fazendas (frm:4612; o campo Romaneio Fazenda do ticket de carvão o abre).</summary>
	public class FrmRomaneioSilvicultura : FrmCadastroCarvao
	{
		public FrmRomaneioSilvicultura(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Romaneio de Silvicultura")
		{
			BrabevexNum numero = Campo<BrabevexNum>("Numero", "Número", true, "BrabevexNatural", "v,9");
			Campo<BrabevexDate>("DataEmissao", "Data de Emissão", false, "BrabevexDate", "");
			BrabevexUserObject fazenda = Objeto("Fazenda", "Fazenda", true, "BrabevexString", "v,60", "PelsaZa.SGE.Siderurgia.Entidade", "Fazenda",
				"PelsaZa.SGE.Siderurgia.Carvao.Fronteira", "SelFazenda", "FrmFazenda", "1787");
			// Only the two required controls, numero and fazenda, are handed to Concluir; the date
			// control is not.
			Concluir("PelsaZa.SGE.Siderurgia.BaseFlorestal.Fronteira", "SelRomaneioSilvicultura", "4612", "RomaneioSilvicultura",
				"PelsaZa.SGE.Siderurgia.BaseFlorestal.Entidade.RomaneioSilvicultura", numero, fazenda);
		}
	}
}
