using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira
{
	/// <summary>Busca de partes componentes (frm:3394; as grades de itens e consumo de 141 a abrem): por código e descrição.</summary>
	public class SelParteComponente : SelCadastroCodigo
	{
		public SelParteComponente(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Partes Componentes", 20, "PelsaZa.SGE.Oficina.CtrlManutencao.Fronteira", "3394", "PelsaZa.SGE.Oficina.CtrlManutencao.Entidade.ParteComponente") { }
	}
}
