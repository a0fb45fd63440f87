namespace PelsaZa.SGE.NotasFiscais.DefinicoesGn
{
	/// <summary>Veículo de um CT-e importado.</summary>
	public class WrapperVeiculoCTeXML
	{
		public string Placa { get; set; } = "";
	}
}
