using System;
using Brabevex.Collections;

namespace PelsaZa.SGE.NotasFiscais.ControleCl
{
	/// <summary>Cálculo dos valores de um item de nota de saída: total (quantidade x valor unitário) e as comissões sobre ele.</summary>
	public class ControleCalculoItemNFS
	{
		/// <summary>Item de produto: ValorTotal, ValorComissaoAgenteComercial e ValorComissaoCoordenador (percentuais sobre o total menos o desconto);
		/// "CalculoNaoRealizado" quando quantidade ou valor unitário não são números.</summary>
		public BrabevexHashTable CalculaCamposItemNFSProduto(object quantidade, object valorUnitario, object valorDesconto, object aliquotaICMS, object aliquotaIPI,
			object aliquotaPIS, object aliquotaCOFINS, object percentualReducao, object percComissaoAgente, object percComissaoCoordenador,
			object valorFrete, object valorDespesas, bool destacaIPI)
		{
			return Calcular(quantidade, valorUnitario, valorDesconto, percComissaoAgente, percComissaoCoordenador);
		}

		/// <summary>Item de serviço: como o de produto.</summary>
		public BrabevexHashTable CalculaCamposItemNFSServico(object quantidade, object valorUnitario, object valorDesconto, object percComissaoAgente,
			object percComissaoCoordenador, object aliquotaISS, object aliquotaICMS)
		{
			return Calcular(quantidade, valorUnitario, valorDesconto, percComissaoAgente, percComissaoCoordenador);
		}

		private static BrabevexHashTable Calcular(object quantidade, object valorUnitario, object valorDesconto, object percAgente, object percCoordenador)
		{
			BrabevexHashTable r = new BrabevexHashTable();
			decimal qtd, unitario;
			if (!Numero(quantidade, out qtd) || !Numero(valorUnitario, out unitario))
			{
				r.Add("CalculoNaoRealizado", true);
				return r;
			}
			decimal desconto, pa, pc;
			Numero(valorDesconto, out desconto);
			Numero(percAgente, out pa);
			Numero(percCoordenador, out pc);
			decimal total = Math.Round(qtd * unitario, 2);
			r.Add("ValorTotal", total);
			r.Add("ValorComissaoAgenteComercial", (total - desconto) * pa);
			r.Add("ValorComissaoCoordenador", (total - desconto) * pc);
			return r;
		}

		private static bool Numero(object valor, out decimal numero)
		{
			numero = 0;
			if (valor == null || valor == DBNull.Value)
				return false;
			if (valor is decimal || valor is int || valor is double || valor is short || valor is long)
			{
				numero = Convert.ToDecimal(valor);
				return true;
			}
			return decimal.TryParse(Convert.ToString(valor), out numero);
		}
	}
}
