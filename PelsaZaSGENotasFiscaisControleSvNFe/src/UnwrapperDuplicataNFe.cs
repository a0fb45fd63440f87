using System;

namespace PelsaZa.SGE.NotasFiscais.ControleSv.NFe
{
	/// <summary>Cursor over an NF-e's instalments (Proximo moves to the next, false past the last).</summary>
	public interface UnwrapperDuplicataNFe
	{
		DateTime DataVencimento { get; }
		string Numero { get; }
		decimal Valor { get; }
		bool Proximo();
		void AntesPrimeiro();
	}
}
