/*
 * Turns a receipt model and a finished sale-linkage calculation into a DataSet holding one
 * GruposRecebimentos table, with one row per model group. Gerar runs a fixed sequence: it checks
 * the inputs, builds a fresh table schema in the tab field, and adds one row per group. It then
 * moves percentage rounding leftovers onto the last row and wraps the table in a new DataSet. Each
 * row starts from the column defaults, takes matching values from the model group, and gets its
 * amounts from the calculation according to the group's series type. ModeloRecebimento and
 * CalculoVinculacao must be set before Gerar is called.
 */
using System;
using System.Data;

using Brabevex.Server.Persistence;

using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.CalculoVinculacaoVenda
{

	public class GeradorGruposRecebimentosVinculacao
	{
		private ModeloRecebimento _modeloRecebimento;
		private CalculadoraVinculacaoVenda _calculoVinculacao;
		private TiposAmortizacoes _tiposAmortizacoesPossiveis;

		/// <summary>
		/// Rebuilt on every Gerar call and shared by all the private steps; the returned DataSet
		/// holds this same table.
		/// </summary>
		private DataTable tab;


		#region Propriedades

		public ModeloRecebimento ModeloRecebimento
		{
			get
			{
				return _modeloRecebimento;
			}
			set
			{
				_modeloRecebimento = value;
			}
		}

		public CalculadoraVinculacaoVenda CalculoVinculacao
		{
			get
			{
				return _calculoVinculacao;
			}
			set
			{
				_calculoVinculacao = value;
			}
		}

		public TiposAmortizacoes TiposAmortizacoesPossiveis
		{
			get
			{
				return _tiposAmortizacoesPossiveis;
			}
			set
			{
				_tiposAmortizacoesPossiveis = value;
			}
		}

		#endregion //Propriedades


		#region Métodos Públicos

		public GeradorGruposRecebimentosVinculacao()
		{
		}


		public DataSet Gerar()
		{
			// The order matters: rows can only be added after the schema exists, and the rounding
			// correction needs every row in place.
			CrivoParametros();
			DefinirEsquemaGruposRecebimentosProposta();
			GerarGrupos();
			return Entregar();
		}

		#endregion //Métodos Públicos


		#region Métodos Privados
		
		private void CrivoParametros()
		{
			if (ModeloRecebimento == null)
				throw new InvalidOperationException("Sem modelo.");
			if (!ModeloRecebimento.Grupos.HasObjects)
				throw new InvalidOperationException("Modelo sem grupos.");
			if (CalculoVinculacao == null)
				throw new InvalidOperationException("Sem cálculo da vinculação.");
			// A zero sale value is read as a calculation that has not run; otherwise Razao would
			// turn every percentage into 0.
			if (CalculoVinculacao.ValorVenda == 0)
				throw new InvalidOperationException("Cálculo da vinculação não foi efetuado.");
		}


		private void DefinirEsquemaGruposRecebimentosProposta()
		{
			tab = new DataTable("GruposRecebimentos");
			// The defaults matter because PopularDadosComuns only overwrites a column when the
			// model group has a non-null value for it.
			tab.Columns.Add(GrupoRecebimento.CobrarTaxaBoleto_Name, typeof (bool)).DefaultValue = false;
			tab.Columns.Add(GrupoRecebimento.Correcao_Name, typeof (string)).DefaultValue      = string.Empty;
			tab.Columns.Add(GrupoRecebimento.DataInicioReajuste_Name, typeof (DateTime));
			tab.Columns.Add(GrupoRecebimento.DataPrimeiroVencimento_Name, typeof (DateTime));
			tab.Columns.Add(GrupoRecebimento.Deflacao_Name, typeof (bool)).DefaultValue                  = false;
			tab.Columns.Add(GrupoRecebimento.Descricao_Name, typeof (string)).DefaultValue               = string.Empty;
			tab.Columns.Add(GrupoRecebimento.IndiceCorrecao_Name, typeof (string)).DefaultValue          = string.Empty;
			tab.Columns.Add(GrupoRecebimento.PercentualPrecoVenda_Name, typeof (decimal)).DefaultValue   = 0;
			tab.Columns.Add(GrupoRecebimento.QuantidadeParcelas_Name, typeof (decimal)).DefaultValue      = 0;
			tab.Columns.Add(GrupoRecebimento.Retroagir_Name, typeof (int)).DefaultValue                  = 0;
			tab.Columns.Add(GrupoRecebimento.Sequencial_Name, typeof (int)).DefaultValue                 = 1;
			tab.Columns.Add(GrupoRecebimento.TaxaJurosMensal_Name, typeof (decimal)).DefaultValue        = 0;
			tab.Columns.Add(GrupoRecebimento.TipoAmortizacao_Name, typeof (string)).DefaultValue         = string.Empty;
			tab.Columns.Add(GrupoRecebimento.TipoSerie_Name, typeof (string)).DefaultValue               = string.Empty;
			tab.Columns.Add(GrupoRecebimento.TirarCorrecaoAntecipacaoParcel_Name, typeof (bool))
			   .DefaultValue = false;
			tab.Columns.Add(GrupoRecebimento.RecebeValorSeguro_Name, typeof (bool)).DefaultValue
				= false;
			tab.Columns.Add(GrupoRecebimento.ValorPrincipal_Name, typeof (decimal)).DefaultValue                      = 0;
			tab.Columns.Add(GrupoRecebimento.ValorParcelas_Name, typeof (decimal)).DefaultValue                       = 0;
			tab.Columns.Add(GrupoRecebimento.DiasCarenciaJuros_Name, typeof (int)).DefaultValue                       = 0;
			tab.Columns.Add(GrupoRecebimento.DiasCarenciaMulta_Name, typeof(int)).DefaultValue                        = 0;
			tab.Columns.Add(GrupoRecebimento.PercentualJurosDiaAtraso_Name, typeof(decimal)).DefaultValue             = 0;
			tab.Columns.Add(GrupoRecebimento.PercentualMultaAtraso_Name, typeof(decimal)).DefaultValue                = 0;
		}


		private void GerarGrupos()
		{
			this.ModeloRecebimento.Grupos.MoveFirst();
			// Each group adds exactly one row, in enumeration order, so Sequencial runs 1, 2, 3
			// and so on.
			foreach (GrupoRecebimentoPadrao grupoPadrao in this.ModeloRecebimento.Grupos)
				GerarGrupo(grupoPadrao);
			CorrigirDiferencaArredondamentoPercentuaisPrecoVenda();
		}


		private void GerarGrupo(GrupoRecebimentoPadrao grupoPadrao)
		{
			// The checks run in this order, so a series flagged as more than one kind follows the
			// first match; series of no listed kind get zero amounts.
			if (grupoPadrao.TipoSerie.Intermediacao)
			{
				GerarGrupoIntermediacao(grupoPadrao);
			}
			else if (grupoPadrao.TipoSerie.Entrada)
			{
				GerarGrupoEntrada(grupoPadrao);
			}
			else if (grupoPadrao.TipoSerie.Financiamento)
			{
				GerarGrupoFinanciamento(grupoPadrao);
			}
			else
			{
				GerarGrupoOutroTipoSerie(grupoPadrao);
			}
		}


		private void GerarGrupoIntermediacao(GrupoRecebimentoPadrao grupoPadrao)
		{
			// The installment value is the total split evenly and rounded to cents, e.g. 1000.00
			// over 3 installments gives 333.33; zero installments give 0.
			Popular(grupoPadrao, CalculoVinculacao.TotalIntermediacao, Razao(CalculoVinculacao.TotalIntermediacao, grupoPadrao.QuantidadeParcelas));
		}


		private void GerarGrupoEntrada(GrupoRecebimentoPadrao grupoPadrao)
		{
			Popular(grupoPadrao, CalculoVinculacao.TotalEntrada, Razao(CalculoVinculacao.TotalEntrada, grupoPadrao.QuantidadeParcelas));
		}


		private void GerarGrupoFinanciamento(GrupoRecebimentoPadrao grupoPadrao)
		{
			// Financing takes the installment value already computed by the calculation instead of
			// dividing the total.
			Popular(grupoPadrao, CalculoVinculacao.TotalParcelas, CalculoVinculacao.ValorParcela);
		}


		private void GerarGrupoOutroTipoSerie(GrupoRecebimentoPadrao grupoPadrao)
		{
			Popular(grupoPadrao, 0, 0);
		}


		private void Popular(GrupoRecebimentoPadrao grupoPadrao, decimal valorPrincipal, decimal valorParcelas)
		{
			DataRow row = PopularDadosComuns(grupoPadrao);
			row[GrupoRecebimento.ValorPrincipal_Name]        = valorPrincipal;
			// Percentage of the sale price, rounded to 2 places after multiplying by 100; e.g.
			// 3333.33 of 10000.00 gives 33.33.
			row[GrupoRecebimento.PercentualPrecoVenda_Name]  = Razao(100.0M * valorPrincipal, CalculoVinculacao.ValorVenda);
			row[GrupoRecebimento.ValorParcelas_Name]         = valorParcelas;
			// The monthly rate is stored as a percentage with 6 decimals, e.g. 0.0125 becomes
			// 1.250000; it is zero when interest is embedded in the price.
			row[GrupoRecebimento.TaxaJurosMensal_Name]       = CalculoVinculacao.TaxaJurosEmbutida ? 0 : decimal.Round(100.0M * CalculoVinculacao.TaxaJuros, 6);
			tab.Rows.Add(row);
		}


		private DataRow PopularDadosComuns(GrupoRecebimentoPadrao padrao)
		{
			DataRow row = tab.NewRow();
			// Copies each column that also exists in the model group's underlying row; null or
			// DBNull values are skipped so the column default stays.
			foreach (DataColumn column in tab.Columns)
				if (padrao.BrabevexObjectRow.Table.Columns.Contains(column.ColumnName))
				{
					object valor = padrao.GetSProperty(column.ColumnName);
					if (valor != null && valor != DBNull.Value)
						row[column] = valor;
				}
			// The row is not in the table yet, so the count plus one gives the 1-based position it
			// will take.
			row[GrupoRecebimento.Sequencial_Name] = tab.Rows.Count + 1;
			// These overrides replace whatever was copied: related objects are stored by their
			// key, and the amortization code is stored as its name.
			row[GrupoRecebimento.TipoAmortizacao_Name] = WrapTipoAmortizacao(ModeloRecebimento.SistemaAmortizacao);
			row[GrupoRecebimento.TipoSerie_Name] = padrao.TipoSerie.EKey;
			if (padrao.IndiceCorrecao != null)
				row[GrupoRecebimento.IndiceCorrecao_Name] = padrao.IndiceCorrecao.EKey;
			if (padrao.Correcao != null)
				row[GrupoRecebimento.Correcao_Name] = padrao.Correcao.EKey;
			// Grace days and late-payment percentages are forced to zero, whatever the model group
			// holds.
			row[GrupoRecebimento.DiasCarenciaJuros_Name] = 0;
			row[GrupoRecebimento.DiasCarenciaMulta_Name] = 0;
			row[GrupoRecebimento.PercentualJurosDiaAtraso_Name] = 0;
			row[GrupoRecebimento.PercentualMultaAtraso_Name] = 0;
			return row;
		}


		private string WrapTipoAmortizacao(string codigoTipoAmortizacao)
		{
			string nome = string.Empty;
			// A null or empty code returns an empty name without enumerating
			// TiposAmortizacoesPossiveis; an unknown code also yields an empty name.
			if (!string.IsNullOrEmpty(codigoTipoAmortizacao))
			{
				foreach (TipoAmortizacao tipoAmortizacao in TiposAmortizacoesPossiveis)
					if (tipoAmortizacao.Codigo == codigoTipoAmortizacao)
					{
						nome = tipoAmortizacao.Nome;
						break;
					}
			}
			return nome;
		}


		private decimal Razao(decimal numerador, decimal denominador)
		{
			// A denominator of zero or below gives 0 instead of dividing; other results are
			// rounded to 2 places.
			return denominador > 0 ? Decimal.Round(numerador/denominador, 2) : 0;
		}


		/// <summary>
		/// Sets the last row's percentage to 100 minus the sum of the others, so rounding leftovers
		/// fall on it; e.g. 33.33 + 33.33 makes the last 33.34.
		/// </summary>
		private void CorrigirDiferencaArredondamentoPercentuaisPrecoVenda()
		{
			// This applies to the last row whatever its series type; with a single row the loop is
			// skipped and that row gets 100.00.
			int ultimaLinha = tab.Rows.Count - 1;
			decimal soma = 0;
			for (int i = 0; i < ultimaLinha; i++)
			{
				soma += UtilidadesSv.LerDecimal(tab.Rows[i], GrupoRecebimento.PercentualPrecoVenda_Name);
			}
			tab.Rows[ultimaLinha][GrupoRecebimento.PercentualPrecoVenda_Name] = 100.00M-soma;
		}
		
		
		private DataSet Entregar()
		{
			DataSet ds = new DataSet();
			ds.Tables.Add(tab);
			return ds;
		}

		#endregion //Métodos Privados

	}


}
