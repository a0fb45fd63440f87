using System;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>O serviço de uma linha de pedido (sua chave).</summary>
	public class ServicoNfsDto
	{
		public string EkServico { get; set; }
	}
}
