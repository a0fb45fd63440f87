using Brabevex.Server.Forms;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Nível da negociação de um funil de vendas (FunilVendaEmpreendimento.NivelNegociacao): quente ou frio, como os analisadores e relatórios do funil o leem.</summary>
	public class NivelNegociacaoFunil : BrabevexAppObjectSv
	{
		public const string Quente = "Q";
		public const string Frio = "F";

		public NivelNegociacaoFunil() : base(
			Quente, "Quente",
			Frio, "Frio") { }

		public NivelNegociacaoFunil(BrabevexPersistenceBroker pb) : this() { }
	}
}
