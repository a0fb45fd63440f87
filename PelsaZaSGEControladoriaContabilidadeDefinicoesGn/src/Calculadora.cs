namespace PelsaZa.SGE.Controladoria.Contabilidade.DefinicoesGn
{
	/// <summary>Operação com que um operando entra no valor de um campo de relatório contábil.</summary>
	public enum Calculadora
	{
		Adicao = 0,
		Subtracao = 1,
		Multiplicacao = 2,
		Divisao = 3
	}
}
