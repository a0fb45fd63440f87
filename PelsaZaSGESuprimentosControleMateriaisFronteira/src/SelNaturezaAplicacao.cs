/*
 * Sets up the search over application natures: one Descrição filter and one Descrição column, both
 * with spec "v,60", plus MostrarCodigo, concluded on FrmNaturezaAplicacao (1234).
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira
{
	/// <summary>Busca das naturezas de aplicação (frm:1234): pela descrição.</summary>
	public class SelNaturezaAplicacao : SelCadastroCarvao
	{
		public SelNaturezaAplicacao(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Naturezas de Aplicação")
		{
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			MostrarCodigo();
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira", "FrmNaturezaAplicacao", "1234", "NaturezaAplicacao", "PelsaZa.SGE.Entidade.NaturezaAplicacao");
		}
	}
}
