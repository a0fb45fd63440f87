/*
 * Builds the vehicle search: filters and result columns on chassis and description, then Concluir
 * links it to FrmVeiculoConcessionaria, form 4262 and the VeiculoConcessionaria entity.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Busca dos veículos da concessionária (frm:4262): pelo chassi ou pela descrição.</summary>
	public class SelVeiculoConcessionaria : SelCadastroCarvao
	{
		public SelVeiculoConcessionaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Veículos")
		{
			// The chassis filter and column keep the 17-character "v,17" length of the
			// registration form, and the column widths 17 and 60 equal those lengths.
			Filtro("Chassi", "Chassi", 170, "BrabevexString", "v,17");
			Filtro("Descricao", "Descrição", 300, "BrabevexString", "v,60");
			Coluna(new BrabevexTextColumn(), "Chassi", "Chassi", 17, true, "BrabevexString", "v,17");
			Coluna(new BrabevexTextColumn(), "Descricao", "Descrição", 60, true, "BrabevexString", "v,60");
			Concluir("PelsaZa.SGE.AutoEstoque.Fronteira", "FrmVeiculoConcessionaria", "4262", "VeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Entidade.VeiculoConcessionaria");
		}
	}
}
