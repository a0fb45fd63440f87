/*
 * Picks the remittance writer from the three-digit bank code: "001" gets the Banco do Brasil CNAB
 * 400 writer, and every other code, listed or not and including null, gets EscritorRemessaPadrao,
 * with a new instance on each call.
 */
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.EscritoresArquivoRemessa;
using PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa.ArquivoRemessa;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural.Remessa
{
	public static class FabricaEscritorRemessa
	{
		public static EscritorRemessa FabricarEscritorRemessaBanco(string codigoBanco)
		{
			switch (codigoBanco)
			{
				//Banco do Brasil
				case "001": return new EscritorRemessaBancoBrasilCNAB400();
				
				//Santander
				case "033": return new EscritorRemessaPadrao();

				// HSBC
				case "399": return new EscritorRemessaPadrao();

				//Bradesco
				case "237": return new EscritorRemessaPadrao();

				// Itaú
				case "341": return new EscritorRemessaPadrao();

				case "422": return new EscritorRemessaPadrao();

				case "748": return new EscritorRemessaPadrao();
				default: return new EscritorRemessaPadrao();
			}
		}
	}
}
