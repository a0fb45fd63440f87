namespace PelsaZa.OfficeManager.BANCOS
{
	/// <summary>
	/// Tipo de serviço de um borderô (DocumentoBancos.TipoServicoBordero; lista PelsaZa.SGE.Enumeracoes.TipoServico).
	/// 0, 1/2 (crédito: segmentos A/B), 4/5 (títulos: segmento J) e 22 (tributos: segmento O) são os códigos que o gerador
	/// de remessa (042) lê; 3, 6, 7 e 8 não geram detalhe.
	/// </summary>
	public enum TipoLancamentoBordero : short
	{
		Diversos = 0,
		CreditoContaCorrentePropriobanco = 1,
		CreditoContaCorrente = 2,
		DepositoCodigoBarras = 3,
		PagamentoContasBancoMesmaPosicao = 4,
		PagamentoContasOutroBancoMesmaPosicao = 5,
		PagamentoTitulos = 6,
		TEDMesmaTitularidadeCLORRA = 7,
		TEDOutrasTitularidadesCLIORRA = 8,
		PagamentoTributos = 22
	}
}
