/*
 * Picks the Parcelador subclass for an amortization code: null, empty or "0" give SAC, "1" gives
 * Price and "2" gives incremental SAC; any other code throws ArgumentException naming it.
 */
using System;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Financiamento
{
	public static class FabricaParcelador
	{
		public static Parcelador Fabricar(string tipoAmortizacao, int quantidadeParcelas)
		{
			Parcelador parcelador = null;
			switch (tipoAmortizacao)
			{
				case null:
				case "":
				case "0":	parcelador = new ParceladorSAC(quantidadeParcelas); break;
				case "1":	parcelador = new ParceladorPrice(quantidadeParcelas); break;
				case "2":	parcelador = new ParceladorSACIncremental(quantidadeParcelas); break;
			}
			if (parcelador == null)
				throw new ArgumentException("Tipo de amortização inválido: " + tipoAmortizacao);
			return parcelador;
		}
	}
}
