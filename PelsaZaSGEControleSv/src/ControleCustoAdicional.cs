/*
 * Turns stored additional charcoal costs into read-only views for callers: a key-value hash of one
 * cost's settings, a one-row id and description DataSet for a grid, and DataSets listing the
 * default costs configured for a company. Every lookup by id goes through ObterCustoAdicional, so
 * an unknown id ends in error 15 of the c-CarvaoSv message pack and an exception. Default-cost
 * tables are built in two steps: first the empty schema from
 * DefinirEsquemaTabelaCustosAdicionaisPadroes, then one PopularTabelaCustosAdicionaisPadroes call
 * per cost, so the column names used by both must stay in step. Enumerated fields are shown as
 * their descriptions through ControleEntidades.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using Brabevex.Server.Control;
using PelsaZa.OfficeManager.ControleEntidadesSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.ControleSv
{
	public class ControleCustoAdicional : BrabevexControlSv
	{
		#region Declarações
		
		private const string PACOTE_MENSAGENS_ERRO = "c-CarvaoSv";

		#endregion

		#region Construtores

		public ControleCustoAdicional(BrabevexPersistenceBroker pb) : base(pb) { }

		#endregion
		/// <summary>
		/// Keys are full dotted names. The three enumerated fields (pay or discount, creditor,
		/// incidence) are stored as description text, while the value and the boolean flags are
		/// stored as the raw property values.
		/// </summary>
		public BrabevexHashTable ObterInfoCustoAdicional(int idCusto)
		{
			CustoAdicionalCarvao cCusto = this.ObterCustoAdicional(idCusto);
			ControleEntidades cEnt = new ControleEntidades(this.Thread);

			BrabevexHashTable hsh = new BrabevexHashTable();
			hsh.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCustosCompostosPagarDescontar", cEnt.ObterDescricaoEnumeracao(new PagamentoDesconto(this.brabevexPb), cCusto.PagarDescontar));
			hsh.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCustosCompostosCredor", cEnt.ObterDescricaoEnumeracao(new CredorCustoCarvao(this.brabevexPb), cCusto.CredorPagamento));
			hsh.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCustosIncidencia", cEnt.ObterDescricaoEnumeracao(new IncidenciaValor(this.brabevexPb), cCusto.Incidencia));
			hsh.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCustosCompostosValor", cCusto.ValorPadrao);
			hsh.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCustosCompostosBoletim", cCusto.CompoeBoletim);
			hsh.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCustosCompostosNFE", cCusto.CompoeNFEntrada);
			hsh.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCustosCompostosCustoCarvao", cCusto.CompoeCustoCarvao);
			hsh.Add("PelsaZa.SGE.Siderurgia.Carvao.HashCustosDiscriminaNFE", cCusto.DiscriminaNFE);
			hsh.Add("PelsaZa.SGE.Siderurgia.Carvao.ParticipaBaseCalculoImposto", cCusto.ParticipaBaseCalculoImpostos);
			hsh.Add("PelsaZa.SGE.Siderurgia.Carvao.SomarTotalProdutosImpressaoNFE", cCusto.SomarTotalProdutosImpressaoNFE);

			return hsh;
		}
		/// <summary>
		/// Only the id and description go into the single row of a table named TabelaValesNF, which
		/// is wrapped in a new DataSet.
		/// </summary>
		public DataSet ObterInfoCustoAdicionalParaGrid(int idCusto)
		{
			CustoAdicionalCarvao cCusto = this.ObterCustoAdicional(idCusto);

			DataTable dt = new DataTable("TabelaValesNF");
			dt.Columns.Add("AutoId", Type.GetType("System.Int32"));
			dt.Columns.Add("Descrição", Type.GetType("System.String"));

			DataRow dr = dt.NewRow();
			dr["AutoId"] = cCusto.AutoId;
			dr["Descrição"] = cCusto.Descricao;

			dt.Rows.Add(dr);

			DataSet ds = new DataSet();
			ds.Tables.Add(dt);

			return ds;
		}
		/// <summary>
		/// The instance that passed Exists is the one returned, so callers read the cost's
		/// properties straight from it. When Exists is false, the message with the missing id is
		/// raised on the thread and a generic Exception carrying its full description is thrown.
		/// </summary>
		private CustoAdicionalCarvao ObterCustoAdicional(int idCusto)
		{
			CustoAdicionalCarvao cCusto = new CustoAdicionalCarvao(this.brabevexPb);
			if(!cCusto.Exists(idCusto))
			{
				this.Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 15, "Id do custo não encontrado: " + idCusto);
				throw new Exception(this.Thread.Exception.FullDescription);
			}
			
			return cCusto;
		}

		/// <summary>
		/// The company comes from the session value EmpresaCorrente. Each configured default adds
		/// one row whose Valor is that cost's own ValorPadrao.
		/// </summary>
		public DataSet ObterCustosAdicionaisPadroes()
		{
			ControleConfiguracaoCarvao cConfigs = new ControleConfiguracaoCarvao(this.brabevexPb);
			ConfiguracaoCarvao config = cConfigs.ObterConfiguracaoEmpresa(this.Thread.Session.CustomValue["EmpresaCorrente"].ToString());
			DataTable tab = this.DefinirEsquemaTabelaCustosAdicionaisPadroes();

			foreach (PadronizacaoCustoAdicional pad in config.CustosPadroes)
			{
				this.PopularTabelaCustosAdicionaisPadroes(tab, pad.CustoAdicional, pad.CustoAdicional.ValorPadrao);
			}

			DataSet ds = new DataSet();
			ds.Tables.Add(tab);

			return ds;
		}
		/// <summary>The default costs of the charcoal settings of the ticket's company (as ObterCustosAdicionaisPadroes()).</summary>
		public DataSet ObterCustosAdicionaisPadroes(PelsaZa.SGE.Siderurgia.Entidade.Ticket ticket)
		{
			// Builds the same rows as the session-based overload, but the company code is taken
			// from the ticket, so the result does not depend on the session.
			ConfiguracaoCarvao config = new ControleConfiguracaoCarvao(this.brabevexPb).ObterConfiguracaoEmpresa(ticket.EmpresaTicket.Codigo);
			DataTable tab = this.DefinirEsquemaTabelaCustosAdicionaisPadroes();
			foreach (PadronizacaoCustoAdicional pad in config.CustosPadroes)
				this.PopularTabelaCustosAdicionaisPadroes(tab, pad.CustoAdicional, pad.CustoAdicional.ValorPadrao);
			DataSet ds = new DataSet();
			ds.Tables.Add(tab);
			return ds;
		}

		/// <summary>
		/// The fraction of the load's price discounted for its measures: the ticket's stick and dirt discounts, each a fraction of
		/// the gross volume (DescontoTicoPercentual + DescontoTerraPercentual), never above 1.
		/// </summary>
		public decimal ObterDescontoPercentualTotalConformeTabelasDescontosMedidas(PelsaZa.SGE.Siderurgia.Entidade.Ticket ticket)
		{
			// Negative discounts count as zero before the sum is capped. For example, 0.05 and
			// 0.10 give 0.15, -0.02 and 0.10 give 0.10, and 0.70 and 0.60 give 1.
			return Math.Min(1m, Math.Max(0m, ticket.DescontoTicoPercentual) + Math.Max(0m, ticket.DescontoTerraPercentual));
		}

		/// <summary>
		/// Column names here must match the keys that PopularTabelaCustosAdicionaisPadroes writes,
		/// because writing a row cell for a column that is not in the table throws.
		/// </summary>
		private DataTable DefinirEsquemaTabelaCustosAdicionaisPadroes()
		{
			DataTable tab = new DataTable();

			///Devolve a chave de acesso do objeto
			tab.Columns.Add("ChaveAcessoCusto", Type.GetType("System.String"));
			///Retorna a descrição do quem paga, 
			tab.Columns.Add("PagarDescontar", Type.GetType("System.String"));
			///quem deve receber o dinheiro
			tab.Columns.Add("CredorPagamento", Type.GetType("System.String"));
			///capta o valor
			tab.Columns.Add("Valor", Type.GetType("System.Decimal"));
			///Percentual
			tab.Columns.Add("Percentual", Type.GetType("System.Decimal"));
			///valor de incidência
			tab.Columns.Add("Incidencia", Type.GetType("System.String"));
			///compoeboletim
			tab.Columns.Add("CompoeBoletim", Type.GetType("System.Boolean"));
			///compoenfc
			tab.Columns.Add("CompoeNFC", Type.GetType("System.Boolean"));
			///compoe nfe
			tab.Columns.Add("CompoeNFE", Type.GetType("System.Boolean"));
			///compoe custo carvao
			tab.Columns.Add("CompoeCustoCarvao", Type.GetType("System.Boolean"));
			///discrimina nfe
			tab.Columns.Add("DiscriminaNFE", Type.GetType("System.Boolean"));
			///participa base de calculo do imposto
			tab.Columns.Add("ParticipaBaseCalculoImposto", Type.GetType("System.Boolean"));
			///Soma o valor na impressão do nfe
			tab.Columns.Add("SomaTotalProdutosImpressaoNFE", Type.GetType("System.Boolean"));

			return tab;
		}
		/// <summary>
		/// Adds one row for the cost to a table with the schema from
		/// DefinirEsquemaTabelaCustosAdicionaisPadroes. Valor takes the valor argument, not the
		/// cost's ValorPadrao, so the caller picks the amount. A null table or cost throws
		/// ArgumentNullException before anything is written.
		/// </summary>
		public void PopularTabelaCustosAdicionaisPadroes(DataTable tab, CustoAdicionalCarvao custo, decimal valor)
		{
			if((tab == null) || (custo == null))
			{
				throw new ArgumentNullException();
			}

			ControleEntidades cEnt = new ControleEntidades(this.Thread);

			DataRow row = tab.NewRow();
			row["ChaveAcessoCusto"] = custo.EKey;
			row["PagarDescontar"] = cEnt.ObterDescricaoEnumeracao(new PagamentoDesconto(this.brabevexPb), custo.PagarDescontar);
			row["CredorPagamento"] = cEnt.ObterDescricaoEnumeracao(new CredorCustoCarvao(this.brabevexPb), custo.CredorPagamento);
			row["Valor"] = valor;
			row["Incidencia"] = cEnt.ObterDescricaoEnumeracao(new IncidenciaValor(this.brabevexPb), custo.Incidencia);
			row["CompoeBoletim"] = custo.CompoeBoletim;
			row["CompoeNFE"] = custo.CompoeNFEntrada;
			row["CompoeCustoCarvao"] = custo.CompoeCustoCarvao;
			row["DiscriminaNFE"] = custo.DiscriminaNFE;
			row["ParticipaBaseCalculoImposto"] = custo.ParticipaBaseCalculoImpostos;
			row["SomaTotalProdutosImpressaoNFE"] = custo.SomarTotalProdutosImpressaoNFE;

			tab.Rows.Add(row);
		}
	}
}
