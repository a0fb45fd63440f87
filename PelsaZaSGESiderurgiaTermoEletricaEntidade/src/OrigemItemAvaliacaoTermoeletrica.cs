using Brabevex.Server.Forms;
using Origem = PelsaZa.SGE.Siderurgia.TermoEletrica.DefinicoesGn.TipoOrigemItemAvaliacaoTermoeletrica;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Equipamentos de origem de um item de avaliação da termoelétrica (códigos de DefinicoesGn.TipoOrigemItemAvaliacaoTermoeletrica).</summary>
	public class OrigemItemAvaliacaoTermoeletrica : BrabevexAppObjectSv
	{
		public OrigemItemAvaliacaoTermoeletrica() : base(
			Origem.CALDEIRA, "Caldeira",
			Origem.TURBINA, "Turbina",
			Origem.TORRE_RESFRIAMENTO, "Torre de resfriamento") { }
	}
}
