using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Indicador do tipo de operação da venda de unidade imobiliária (IND_OPER do registro F200 do SPED Contribuições).</summary>
	public class IndicadorTipoOperacaoImobiliaria : BrabevexAppObjectSv
	{
		public const string VendaVistaConcluida = "01";
		public const string VendaPrazoConcluida = "02";
		public const string VendaVistaEmConstrucao = "03";
		public const string VendaPrazoEmConstrucao = "04";
		public const string Outras = "05";

		public IndicadorTipoOperacaoImobiliaria() : base(
			VendaVistaConcluida, "Venda a vista de unidade concluída",
			VendaPrazoConcluida, "Venda a prazo de unidade concluída",
			VendaVistaEmConstrucao, "Venda a vista de unidade em construção",
			VendaPrazoEmConstrucao, "Venda a prazo de unidade em construção",
			Outras, "Outras") { }
	}
}
