/*
 * Declares a form with a hidden Contrato link and one Responsavel lookup, then finishes it with
 * Concluir under SelContrato and "1016", the same search and value the other Contrato row forms
 * use.
 */
using Brabevex.Client.Component.Atomics;
using PelsaZa.SGE.Suprimentos.ControleMateriais.Fronteira;

namespace PelsaZa.SGE.Servicos.CtrlServicos.Fronteira
{
	/// <summary>Responsável por um contrato: a linha da grade "ContratoResponsavel" de FrmContrato.</summary>
	public class FrmResponsavelContrato : FrmCadastroSuprimentos
	{
		public FrmResponsavelContrato(Brabevex.Client.Context.BrabevexThreadContext thread) : base(thread, "Responsável pelo Contrato")
		{
			Oculto("Contrato", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade", "Contrato");
			// The lookup component is kept because it is the only trailing argument passed to
			// Concluir.
			BrabevexUserObject responsavel = Objeto("Responsavel", "Responsável", true, "BrabevexString", "v,15", "PelsaZa.SGE.Entidade", "Responsavel",
				"PelsaZa.SGE.Fronteira", "SelResponsavel", "FrmResponsavel", "1582");
			Concluir("PelsaZa.SGE.Servicos.CtrlServicos.Fronteira", "SelContrato", "1016", "ContratoResponsavel", "PelsaZa.SGE.Servicos.CtrlServicos.Entidade.ResponsavelContrato", responsavel);
		}
	}
}
