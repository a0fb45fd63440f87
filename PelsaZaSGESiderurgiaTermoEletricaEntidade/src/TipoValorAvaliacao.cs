using Brabevex.Server.Forms;
using Tipo = PelsaZa.SGE.Siderurgia.TermoEletrica.DefinicoesGn.TipoValorAvaliacao;

namespace PelsaZa.SGE.Siderurgia.TermoEletrica.Entidade
{
	/// <summary>Tipos de valor de um item de avaliação da termoelétrica (códigos de DefinicoesGn.TipoValorAvaliacao).</summary>
	public class TipoValorAvaliacao : BrabevexAppObjectSv
	{
		public TipoValorAvaliacao() : base(
			Tipo.MEDIA, "Média",
			Tipo.VALOR_MINIMO_MAXIMO, "Valor mínimo e máximo",
			Tipo.VALOR, "Valor") { }
	}
}
