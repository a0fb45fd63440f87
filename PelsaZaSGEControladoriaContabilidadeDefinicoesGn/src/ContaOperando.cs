using System;

namespace PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn
{
	/// <summary>Operando folha: o saldo da conta contábil de estrutura Estrutura.</summary>
	[Serializable]
	public class ContaOperando : Operando
	{
		public string Estrutura { get; set; }
	}
}
