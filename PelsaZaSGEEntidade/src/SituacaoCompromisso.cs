using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Entidade
{
	/// <summary>Situações de um compromisso a pagar (Compromisso.SituacaoCompromissoCompromisso; ServerProvider da coluna Situação de FrmDocumento).</summary>
	public class SituacaoCompromisso : BrabevexAppObjectSv
	{
		public SituacaoCompromisso() : base(
			"PD", "Pendente",
			"PP", "Pago Parcialmente",
			"PG", "Pago",
			"CS", "Em Aprovação") { }
	}
}
