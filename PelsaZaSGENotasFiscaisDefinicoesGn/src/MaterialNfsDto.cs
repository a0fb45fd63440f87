using System;

namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>O material de uma linha de pedido (sua chave).</summary>
	public class MaterialNfsDto
	{
		public string EkMaterial { get; set; }
	}
}
