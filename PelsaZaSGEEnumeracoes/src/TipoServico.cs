using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Tipo de serviço de um borderô (DocumentoBancos.TipoServicoBordero), com os códigos de PelsaZa.OfficeManager.BANCOS.TipoLancamentoBordero.</summary>
	public class TipoServico : BrabevexAppObjectSv
	{
		public TipoServico() : base(
			"0", "Diversos",
			"1", "Crédito em Conta Corrente do Próprio Banco",
			"2", "Crédito em Conta Corrente",
			"3", "Depósito com Código de Barras",
			"4", "Liquidação de Títulos do Próprio Banco",
			"5", "Pagamento de Títulos em Outros Bancos",
			"6", "Pagamento de Títulos",
			"7", "TED Mesma Titularidade",
			"8", "TED Outra Titularidade",
			"22", "Pagamento de Tributos") { }

		/// <summary>The keys are those of a smallint column (DocumentoBancos.TipoServicoBordero).</summary>
		protected override System.Type KeyType
		{
			get { return typeof(short); }
		}
	}
}
