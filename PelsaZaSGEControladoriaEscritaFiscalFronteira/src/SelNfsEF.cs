/*
 * Declares the exit-invoice search, in the same layout as SelNfeEF. It differs in showing the
 * emission date and the Pessoa client, and it is linked back to FrmNfsEF under 1580.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira
{
	/// <summary>Busca das notas fiscais de saída escrituradas (frm:1580): por número e série.</summary>
	public class SelNfsEF : SelCadastroCarvao
	{
		public SelNfsEF(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Notas Fiscais de Saída (Escrita Fiscal)")
		{
			Filtro("Numero", "Número", 100, "BrabevexNatural", "v,9", new BrabevexNum());
			Filtro("Serie", "Série", 60, "BrabevexWord", "v,3");
			Coluna(new BrabevexNumColumn(), "Numero", "Número", 9, true, "BrabevexNatural", "v,9");
			Coluna(new BrabevexTextColumn(), "Serie", "Série", 3, true, "BrabevexWord", "v,3");
			// This column shows DataEmissao where SelNfeEF shows DataEntrada. Each is the date by
			// which period processing links that kind of note.
			Coluna(new BrabevexDateColumn(), "DataEmissao", "Emissão", 10, true, "BrabevexDate", "");
			// The client column is given the OfficeManager Pessoa entity, the same one used by
			// FrmNfsEF's client lookup.
			Objeto("ClienteNota", "Cliente", "PelsaZa.OfficeManager.Entidade", "Pessoa");
			Coluna(new BrabevexNumColumn(), "ValorContabil", "Valor Contábil", 15, true, "BrabevexCurrency", "");
			Concluir("PelsaZa.SGE.Controladoria.EscritaFiscal.Fronteira", "FrmNfsEF", "1580", "NfsEF", "PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade.NfsEF");
		}
	}
}
