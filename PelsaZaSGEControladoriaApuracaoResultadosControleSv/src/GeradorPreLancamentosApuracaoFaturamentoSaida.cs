/*
 * Turns the items of an outgoing invoice into result-ledger amounts grouped by account and center.
 * Callers supply the company, the customer, each material or service item with its tax values, and
 * the invoice total. Gerar spreads the gap between that total and the item sums over the items,
 * asks ControleParametrosInterfaceApuracao for an account and center per item, and sums each
 * amount into a DataTable keyed by account and center. When the company's settings ask for taxes
 * on revenue, each item also yields tax rows on the item's center; otherwise IPI is folded into
 * the material's own amount.
 */
using System;
using System.Collections.Generic;
using System.Data;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.Entidade;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;

namespace PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv
{
	public class GeradorPreLancamentosApuracaoFaturamentoSaida : BrabevexControlSv
	{
		/// <summary>
		/// Items are kept in parallel lists: index i of materiais matches index i of every
		/// valores...Materiais list, and the same holds for the service lists. Each InformarItem
		/// overload appends to all six of its lists at once to keep them aligned.
		/// </summary>
		private List<Material> materiais = new List<Material>();
		private List<decimal> valoresTotaisMateriais = new List<decimal>();
		private List<decimal> valoresICMSMateriais = new List<decimal>();
		private List<decimal> valoresIPIMateriais = new List<decimal>();
		private List<decimal> valoresPISMateriais = new List<decimal>();
		private List<decimal> valoresCOFINSMateriais = new List<decimal>();
		
		private List<ServicoPadronizado> servicos = new List<ServicoPadronizado>();
		private List<decimal> valoresTotaisServicos = new List<decimal>();
		private List<decimal> valoresICMSServicos = new List<decimal>();
		private List<decimal> valoresISSServicos = new List<decimal>();
		private List<decimal> valoresPISServicos = new List<decimal>();
		private List<decimal> valoresCOFINSServicos = new List<decimal>();
		
		private Cliente cliente;
		private Empresa empresa;
		private decimal valorTotal;
		
		private ControleParametrosInterfaceApuracao _ctrlParametros = null;
		private DataTable resultado;
		/// <summary>
		/// Boxed bool used as a three-state cache, where null means the setting has not been read
		/// yet.
		/// </summary>
		private object _apuracaoImpostosSobreReceita = null;

		private int NumeroItensProdutos
		{
			get { return materiais.Count; }
		}

		private int NumeroItensServicos
		{
			get { return servicos.Count; }
		}

		/// <summary>
		/// Created on first use with the company set at that moment, so InformarEmpresa must come
		/// before Gerar. The instance holds the decision state (ContaDecidida, CentroDecidido) that
		/// is read right after each Decidir call.
		/// </summary>
		private ControleParametrosInterfaceApuracao CtrlParametros
		{
			get
			{
				if (_ctrlParametros == null)
				{
					_ctrlParametros = new ControleParametrosInterfaceApuracao(brabevexPb, empresa);
				}
				return _ctrlParametros;
			}
		}

		private bool ApuraImpostosSobreReceita
		{
			get
			{
				// Reads the company's ConfiguracoesApuracao once. With no configuration row the
				// flag is false, and later reads reuse the cached value.
				if (_apuracaoImpostosSobreReceita == null)
				{
					var parametros = new ConfiguracoesApuracao(brabevexPb);
					parametros.FilterByFiltroEmpresa(empresa.Codigo);
					parametros.LoadSet();
					if (parametros.HasObjects)
					{
						_apuracaoImpostosSobreReceita = parametros.CurrentObject.ApurarImpostosSobreReceita;
					}
					else
					{
						_apuracaoImpostosSobreReceita = false;
					}
				}
				return (bool)_apuracaoImpostosSobreReceita;
			}
		}


		public GeradorPreLancamentosApuracaoFaturamentoSaida(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
		{
			DefinirEsquemaTabelaResultado();
		}

		private void DefinirEsquemaTabelaResultado()
		{
			resultado = new DataTable("Resultado");
			
			var ccColumn = resultado.Columns.Add("ContaApuracao", typeof(string));
			var crColumn = resultado.Columns.Add("CentroApuracao", typeof(string));
			resultado.Columns.Add("Valor", typeof(decimal));
			resultado.Columns.Add("ApuracaoImpostoSobreReceita", typeof(bool));
			// The key on account and center EKey lets GerarApuracao find an existing row and add
			// to it instead of inserting a duplicate.
			resultado.PrimaryKey = new DataColumn[] {ccColumn, crColumn};
		}

		public void InformarCliente(Cliente cliente)
		{
			this.cliente = cliente;
		}

		public void InformarEmpresa(Empresa empresa)
		{
			this.empresa = empresa;
		}

		public void InformarItem(Material material, decimal valorTotal, decimal valorICMS, decimal valorIPI, decimal valorPIS, decimal valorCOFINS)
		{
			materiais.Add(material);
			valoresTotaisMateriais.Add(valorTotal);
			valoresICMSMateriais.Add(valorICMS);
			valoresIPIMateriais.Add(valorIPI);
			valoresPISMateriais.Add(valorPIS);
			valoresCOFINSMateriais.Add(valorCOFINS);
		}

		public void InformarItem(ServicoPadronizado servico, decimal valorTotal, decimal valorICMS, decimal valorISS, decimal valorPIS, decimal valorCOFINS)
		{
			servicos.Add(servico);
			valoresTotaisServicos.Add(valorTotal);
			valoresICMSServicos.Add(valorICMS);
			valoresISSServicos.Add(valorISS);
			valoresPISServicos.Add(valorPIS);
			valoresCOFINSServicos.Add(valorCOFINS);
		}

		public void InformarValorTotalNotaFiscal(decimal valorTotal)
		{
			this.valorTotal = valorTotal;
		}

		public DataTable Gerar()
		{
			VerificarParametros();
			
			var rateio = CalcularValoresCabecalhoRateadosItens();
			
			for (var indice = 0; indice < NumeroItensProdutos; indice++)
			{
				GerarApuracaoItemMaterial(rateio, indice);
			}

			for (var indice = 0; indice < NumeroItensServicos; indice++)
			{
				GerarApuracaoItemServico(rateio, indice);
			}

			return resultado;
		}

		private void GerarApuracaoItemMaterial(decimal[] rateio, int i)
		{
			// Material shares come first in rateio, so material i uses rateio[i].
			var valorTotalItem = valoresTotaisMateriais[i] + rateio[i];
			
			CtrlParametros.DecidirContaCentro(cliente, materiais[i]);
			
			// Without the revenue-tax setting, IPI is part of the material amount. With it, IPI is
			// neither added here nor given a row of its own.
			if (!ApuraImpostosSobreReceita)
			{
				valorTotalItem += valoresIPIMateriais[i];
			}
			
			GerarApuracao(CtrlParametros.ContaDecidida, CtrlParametros.CentroDecidido, valorTotalItem, false);

			if (ApuraImpostosSobreReceita)
			{
				// The center is held in a local before the tax calls because DecidirConta works on
				// the same parameter object, and each tax row must go to the item's center.
				var centro = CtrlParametros.CentroDecidido;
				GerarApuracaoImpostosSobreReceita("ICMS", valoresICMSMateriais[i], centro);
				GerarApuracaoImpostosSobreReceita("PIS", valoresPISMateriais[i], centro);
				GerarApuracaoImpostosSobreReceita("COFINS", valoresCOFINSMateriais[i], centro);
			}
		}

		private void GerarApuracaoItemServico(decimal[] rateio, int i)
		{
			// Service shares follow all material shares in rateio, hence the offset by
			// NumeroItensProdutos. Services have no IPI to add.
			decimal valorTotalItem = valoresTotaisServicos[i] + rateio[NumeroItensProdutos+i];
			
			CtrlParametros.DecidirContaCentro(cliente, servicos[i]);
			
			GerarApuracao(CtrlParametros.ContaDecidida, CtrlParametros.CentroDecidido, valorTotalItem, false);

			if (ApuraImpostosSobreReceita)
			{
				var centro = CtrlParametros.CentroDecidido;
				GerarApuracaoImpostosSobreReceita("ICMS", valoresICMSServicos[i], centro);
				GerarApuracaoImpostosSobreReceita("ISS", valoresISSServicos[i], centro);
				GerarApuracaoImpostosSobreReceita("PIS", valoresPISServicos[i], centro);
				GerarApuracaoImpostosSobreReceita("COFINS", valoresCOFINSServicos[i], centro);
			}
		}

		private void GerarApuracaoImpostosSobreReceita(string codigoImposto, decimal valorTotalImposto, CentroResultado centro)
		{
			CtrlParametros.DecidirConta(codigoImposto);
			GerarApuracao(CtrlParametros.ContaDecidida, centro, valorTotalImposto, true);
		}

		private void GerarApuracao(ContaDeApuracao contaDeApuracao, CentroResultado centroResultado, decimal valor, bool apuracaoImposto)
		{
			// Zero and negative amounts produce no row, so an item whose negative share outweighs
			// its value is dropped entirely.
			if (valor > 0M)
			{
				var row = resultado.Rows.Find(new object[] {ObterEk(contaDeApuracao), ObterEk(centroResultado)});
				if (row == null)
				{
					// A missing account or center maps to an empty-string key. The
					// ApuracaoImpostoSobreReceita flag comes from the first amount for that key,
					// and later sums do not change it.
					resultado.Rows.Add(ObterEk(contaDeApuracao), ObterEk(centroResultado), valor, apuracaoImposto);
				}
				else
				{
					row["Valor"] = valor + (decimal)row["Valor"];
				}
			}
		}

		private string ObterEk(BrabevexPersistentObject obj)
		{
			return obj != null ? obj.EKey : string.Empty;
		}

		private void VerificarParametros()
		{
			if (empresa == null) throw new InvalidOperationException();
			if (cliente == null) throw new InvalidOperationException();
		}

		private decimal[] CalcularValoresCabecalhoRateadosItens()
		{
			// The header difference is what the invoice total holds beyond products, services and
			// IPI. For example, a total of 1150 with products 700+300, no services and IPI 100
			// gives 50; a total below the sums gives a negative value. UtilidadesGn.Ratear splits
			// it using the item totals as references, materials first and then services, one share
			// per item.
			decimal descontoCabecalho = valorTotal - this.TotalizarProdutos() - this.TotalizarServicos() - this.TotalizarIPI();
			
			decimal[] referencias = new decimal[NumeroItensProdutos+NumeroItensServicos];
			valoresTotaisMateriais.CopyTo(referencias);
			valoresTotaisServicos.CopyTo(referencias, NumeroItensProdutos);
			
			decimal[] rateio = UtilidadesGn.Ratear(descontoCabecalho, referencias);

			return rateio;
		}

		private decimal TotalizarProdutos()
		{
			return Totalizar(valoresTotaisMateriais);
		}

		private decimal TotalizarServicos()
		{
			return Totalizar(valoresTotaisServicos);
		}

		private decimal TotalizarIPI()
		{
			return Totalizar(valoresIPIMateriais);
		}
	
		private decimal Totalizar(List<decimal> valores)
		{
			decimal total = 0M;
			foreach (var valor in valores) total += valor;
			return total;
		}
	}
}
