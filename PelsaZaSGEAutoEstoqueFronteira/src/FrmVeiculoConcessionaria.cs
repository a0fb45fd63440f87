/*
 * Builds the dealership vehicle registration form: a required chassis of up to 17 characters
 * ("v,17") and a description, an optional dealership lookup over Pessoa records, and an optional
 * integer of grace days. Only chassis and description are handed on to Concluir.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Siderurgia.Carvao.Fronteira;

namespace PelsaZa.SGE.AutoEstoque.Fronteira
{
	/// <summary>Cadastro dos veículos da concessionária (frm:4262; o campo de veículo de FrmCheckInVeiculoConcessionaria o abre): chassi, descrição, concessionária e carência.</summary>
	public class FrmVeiculoConcessionaria : FrmCadastroCarvao
	{
		public FrmVeiculoConcessionaria(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Veículo")
		{
			BrabevexText chassi = Campo<BrabevexText>("Chassi", "Chassi", true, "BrabevexString", "v,17");
			BrabevexText descricao = Campo<BrabevexText>("Descricao", "Descrição", true, "BrabevexString", "v,60");
			// Unlike the sibling forms' text-keyed lookups, this one takes a BrabevexAutoNum key
			// with an empty format string.
			Objeto("Concessionaria", "Concessionária", false, "BrabevexAutoNum", "", "PelsaZa.OfficeManager.Entidade", "Pessoa",
				"PelsaZa.OfficeManager.Fronteira", "SelPessoa", "FrmPessoa", "1129");
			// The field returned by Campo is not kept, because nothing later in the constructor
			// refers to it.
			Campo<BrabevexNum>("DiasCarencia", "Dias de Carência", false, "BrabevexInteger", "");
			Concluir("PelsaZa.SGE.AutoEstoque.Fronteira", "SelVeiculoConcessionaria", "4262", "VeiculoConcessionaria", "PelsaZa.SGE.AutoEstoque.Entidade.VeiculoConcessionaria", chassi, descricao);
		}
	}
}
