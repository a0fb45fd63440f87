using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Como o estoque do material é reposto: por compra ou por produção.</summary>
	public class TipoRessuprimentoMaterial : BrabevexAppObjectSv
	{
		public TipoRessuprimentoMaterial() : base("C", "Compra", "P", "Produção") { }
	}
}
