using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Forma de lançamento de um borderô (DocumentoBancos.TipoLancamento), com os códigos do arquivo de remessa CNAB 240 que o gerador (042) escreve.</summary>
	public class TipoLancamento : BrabevexAppObjectSv
	{
		public TipoLancamento() : base(
			"01", "Crédito em Conta Corrente do Próprio Banco",
			"03", "DOC/TED",
			"05", "Crédito em Conta Poupança",
			"30", "Liquidação de Títulos do Próprio Banco",
			"31", "Pagamento de Títulos em Outros Bancos",
			"41", "TED Outra Titularidade",
			"43", "TED Mesma Titularidade") { }
	}
}
