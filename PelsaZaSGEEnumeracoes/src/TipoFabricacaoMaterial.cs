using Brabevex.Server.Forms;

namespace PelsaZa.SGE.Enumeracoes
{
	/// <summary>Tipo de fabricação do material: fabricado pela empresa ou adquirido de terceiros.</summary>
	public class TipoFabricacaoMaterial : BrabevexAppObjectSv
	{
		public TipoFabricacaoMaterial() : base("P", "Fabricação própria", "T", "Adquirido de terceiros") { }
	}
}
