namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>indPag: payment at sight, in instalments or other.</summary>
	public enum FormaPagamento
	{
		A_VISTA = 0,
		A_PRAZO = 1,
		OUTROS = 2
	}
}
