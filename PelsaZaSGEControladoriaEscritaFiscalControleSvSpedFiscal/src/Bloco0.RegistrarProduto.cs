using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv.SpedFiscal
{
	public partial class Bloco0
	{
		/// <summary>Record 0001, parent of every block 0 detail record.</summary>
		public Registro0001 R0001 { get { return OpeningBlockRecord; } }

		/// <summary>Registers the material's 0200 (and its unit's 0190) once.</summary>
		public void RegistrarProduto(Material material)
		{
			if (material != null && !TemProdutoServico(new Registro0200(material.Codigo)))
				RegistrarProdutoServico(Builder.Wrapper.WrapMaterial(material));
		}
	}
}
