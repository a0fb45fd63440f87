namespace PelsaZa.SGE.Entidade.Enum
{
	/// <summary>
	/// Operação de um documento bancário (DocumentoBancos.Operacao), com os códigos que as telas e os controles usam:
	/// 0 recebimento de adiantamento de cliente, 1 pagamento de adiantamento a credor, 2 contrapartida, 3 lançamento (pagamento) de
	/// compromissos, 5 transferência, 7 rejeitado.
	/// </summary>
	public enum OperacaoDocumentoBancosEnum : short
	{
		RECEBIMENTO_DE_ADIANTAMENTO = 0,
		PAGAMENTO_DE_ADIANTAMENTO = 1,
		CONTRAPARTIDA = 2,
		LANCAMENTO_DE_COMPROMISSO = 3,
		TRANSFERENCIA = 5,
		REJEITADO = 7
	}
}
