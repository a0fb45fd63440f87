using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Fronteira
{
	/// <summary>Search of the result centres (frm:1008; the centre fields of the reports and apportionments open it): by structure and description.</summary>
	public class SelCentroResultado : SelCadastroCarvao
	{
		public SelCentroResultado(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Centros de Resultado")
		{
			Filtro("Estrutura", "Estrutura", 200, "BrabevexWord", "v,60");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			MostrarCodigo();
			Coluna(new BrabevexTextColumn(), "Estrutura", "Estrutura", 20, true, "BrabevexWord", "v,60");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.Fronteira", "FrmCentroResultado", "1008", "CentroResultado", "PelsaZa.SGE.Entidade.CentroResultado");
		}
	}
}
