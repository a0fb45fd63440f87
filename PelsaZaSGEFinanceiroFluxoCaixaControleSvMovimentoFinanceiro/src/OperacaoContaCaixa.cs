namespace PelsaZa.SGE.Financeiro.FluxoCaixa.ControleSv.MovimentoFinanceiro
{
	/// <summary>
	/// Operações de documento bancário (DocumentoBancos.Operacao) que o movimento financeiro despreza
	/// nas entradas e saídas (códigos além dos 0-9 das telas de documentos bancários).
	/// </summary>
	public enum OperacaoContaCaixa : short
	{
		TarifaBancaria = 10,
		EstornoRendimento = 11
	}
}
