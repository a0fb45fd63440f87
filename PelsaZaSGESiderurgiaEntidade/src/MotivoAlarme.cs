using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Siderurgia.Entidade
{
	/// <summary>Motivo de um alarme de pesagem (coluna Motivo das grades de alarmes): T tara do veículo, F peso líquido do fornecedor.</summary>
	public class MotivoAlarme : BrabevexAppObjectSv
	{
		public MotivoAlarme() : base(
			"T", "Tara do veículo fora da tolerância",
			"F", "Peso do fornecedor fora da tolerância") { }
	}
}
