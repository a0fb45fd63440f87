namespace PelsaZa.SGE.CarteiraClientes.ControleSv.AntecipacaoParcelas
{
	/// <summary>
	/// Resultado de uma antecipação de parcelas: valor presente e desconto de cada parcela (pelo número no grupo) e os totais.
	/// </summary>
	public interface ICalculadoraAntecipacaoParcelas
	{
		decimal TotalPrincipalParcelasAntecipadas { get; }
		decimal DescontoPremioTotal { get; }
		decimal ObterValorPresenteParcela(int numeroParcela);
		decimal ObterDescontoConcedidoParcela(int numeroParcela);
	}
}
