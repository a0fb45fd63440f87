using System;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>Cursor over the invoices an NF-e refers to (Proximo moves to the next, false past the last).</summary>
	public interface UnwrapperNFeReferenciada
	{
		string ChaveAcessoNFe { get; }
		DateTime DataEmissao { get; }
		string EmitenteCNPJ { get; }
		string EmitenteCodigoUF { get; }
		string EmitenteInscricaoEstadual { get; }
		string Modelo { get; }
		int Numero { get; }
		string Serie { get; }
		bool Proximo();
	}
}
