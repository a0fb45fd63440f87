/*
 * Builds the contract billing report as a DataSet of four tables: one summary row per contract,
 * the contracted service values of its adjustment with worked and excess figures, the service
 * orders in the period, and the service lines of each order. MontarFaturamentoContrato loads the
 * company's active contracts. For each contract it loads the orders and the contract adjustment,
 * then calls the calculation methods below with that adjustment and the same period bounds. Each
 * helper builds its own entity queries. ListaContratados returns an unloaded contracted-items
 * query that callers narrow and load, and the OS-line helpers read the shared listaOSfaturaveis
 * right after calling CriarHashListServicos on the same lines. A period bound equal to
 * DateTime(1,1,1) means that side of the range is not filtered.
 */
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Control;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using PelsaZa.SGE;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Servicos.CtrlServicos;

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
	public partial class ControleRelatorio : BrabevexControlSv
	{

		/// <summary>
		/// Ids and period bounds arrive as object and are unboxed with direct casts. idcontrato and
		/// idcliente must therefore be boxed int and the period values boxed DateTime, or the casts
		/// throw InvalidCastException.
		/// </summary>
		public DataSet MontarFaturamentoContrato(string Mostrar, object idcontrato, object periodoinicio, object periodofim, object idcliente)
		{
			DataSet dataSet = new DataSet();
			DataTable tbResult = new DataTable(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.TABELA_RESULT);
			DataTable tbServicos = new DataTable(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.TABELA_SERVICOS);
			DataTable tbOSs = new DataTable(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.TABELA_OS);
			DataRow rowResult;
			DataRow rowServico;
			DataRow rowOS;
			DataRow rowServicosOS;

			SGE.Servicos.CtrlServicos.Entidade.Contratos contratos = new SGE.Servicos.CtrlServicos.Entidade.Contratos(brabevexPb);
			Hashtable achash = new Hashtable();  // Verificação de OS com ajuste

			// os and servicosOS are created once and reused for every contract and every OS; each
			// use calls Clear before setting new filters, so one contract's filters are not
			// carried into the next query.
			PelsaZa.SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS os = new PelsaZa.SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS(brabevexPb);
			PelsaZa.SGE.Servicos.CtrlServicos.Entidade.ServicosOS servicosOS = new PelsaZa.SGE.Servicos.CtrlServicos.Entidade.ServicosOS(brabevexPb);
			// This table is named by a literal rather than a DefinicaoTabelas constant, so
			// consumers find it under the name ServicosOS.
			DataTable tbServicosOS = new DataTable("ServicosOS");
           

			// Definição do schema da tabela de retorno
			tbResult.Columns.Add(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CODIGO);
			tbResult.Columns.Add(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CLIENTE);
			tbResult.Columns.Add(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_AJUSTE);
			// Only ValorTotalOS is typed decimal. Columns added with a name alone get the
			// DataTable default type string, so numbers assigned to them are stored as text.
			tbResult.Columns.Add("ValorTotalOS", System.Type.GetType("System.Decimal"));
			tbResult.Columns.Add("ValorTotalContrato");
			tbResult.Columns.Add("ValorAdicional");
			tbResult.Columns.Add("ValorDescontos");
			tbResult.Columns.Add("TotalProdutos");
			tbResult.Columns.Add("TotalOutrosServicos");

			// Definição do schema da tabela Servicos
            tbServicos.Columns.Add(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CODIGO);
			tbServicos.Columns.Add(COLUNA_DESCRICAO);
			tbServicos.Columns.Add(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_AJUSTE);
			tbServicos.Columns.Add(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_VALOR);
			tbServicos.Columns.Add("QtTrabalhada");
			tbServicos.Columns.Add("ValorTrabalhado");
			tbServicos.Columns.Add("QtExcedente");
			tbServicos.Columns.Add("ValorExcedente");
			tbServicos.Columns.Add("QtFranquiada");
			tbServicos.Columns.Add("Contrato");

			// Definição do schema da tabela OS
            tbOSs.Columns.Add(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CODIGO);
			tbOSs.Columns.Add(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CLIENTE);
			tbOSs.Columns.Add("ValorServicos");
			tbOSs.Columns.Add("ValorProdutos");
			tbOSs.Columns.Add("ValorAdicional");
			tbOSs.Columns.Add("ValorDescontos");
			tbOSs.Columns.Add("ValorTotal");
			tbOSs.Columns.Add(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_AJUSTE);

			//Definição do schema da tabela ServicosOS
			tbServicosOS.Columns.Add(COLUNA_NOME);
			tbServicosOS.Columns.Add(COLUNA_TEMPO);
			tbServicosOS.Columns.Add("Quantidade");
			tbServicosOS.Columns.Add(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CODIGO);
			tbServicosOS.Columns.Add("OS");
			tbServicosOS.Columns.Add(COLUNA_LOCAL);
			tbServicosOS.Columns.Add(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_VALOR);
			tbServicosOS.Columns.Add("Responsavel");
			tbServicosOS.Columns.Add(COLUNA_DATA);
			tbServicosOS.Columns.Add("ValorUnitario");

			// Pega código da Empresa logada
			PelsaZa.SGE.Entidade.Empresa emp = new PelsaZa.SGE.Entidade.Empresa(brabevexPb);
			// The current company id is read from the session's CustomValue hashtable under
			// EmpresaCorrente. A missing key makes the indexer return null, and ToString then
			// throws NullReferenceException.
			emp.LoadByEKey(((Hashtable)((Brabevex.Context.BrabevexSessionContext)Thread.Session).CustomValue)["EmpresaCorrente"].ToString());
			contratos.FilterByFiltroEmpresa(emp);

			// Zero means no contract filter; any other value restricts the set to that contract's
			// AutoID.
			if ((int)idcontrato != 0)
			{
				contratos.FilterByAutoID(System.Convert.ToInt32(idcontrato));
			}
			// Zero likewise skips the client filter; otherwise the client entity is loaded and
			// used as the filter value.
			if ((int)idcliente != 0)
			{
				PelsaZa.SGE.Entidade.Cliente cliTmp = new PelsaZa.SGE.Entidade.Cliente(brabevexPb);
                cliTmp.Load(idcliente);
				contratos.FilterByCliente(cliTmp);
			}
			contratos.FilterByAtivo(true);
			contratos.LoadSet();

			//pega os contratos faturáveis
			PelsaZa.SGE.Servicos.CtrlServicos.Entidade.AjustesContratuais ajusteTmp = new SGE.Servicos.CtrlServicos.Entidade.AjustesContratuais(brabevexPb);
            // Each contract is handled on its own: its OS and adjustment are reloaded, then rows
            // are written for it only if the adjustment has service values or the contract has OS
            // in the period.
            foreach (SGE.Servicos.CtrlServicos.Entidade.Contrato contrato in contratos)
            {
                //monta lista das OS de contrato do ajuste a ser faturado
                os.Clear();
                // A bound left at DateTime(1,1,1) adds no date condition, so passing that value
                // for both bounds selects the contract's OS of any date.
                if ((System.DateTime)periodoinicio != new System.DateTime(1, 1, 1))
                    os.FilterByDataHoraAtendimento(">=", (System.DateTime)periodoinicio);
                if ((System.DateTime)periodofim != new System.DateTime(1, 1, 1))
                    os.FilterByDataHoraAtendimento("<=", (System.DateTime)periodofim);
                // Courtesy orders are excluded and only status E is kept. The sort by attendance
                // date sets the order of the contract's rows in the OS table.
                os.FilterByCortesia(false);
                os.FilterByStatus("E");
                os.FilterByContratoOS(contrato);
                os.SortByDataHoraAtendimento();
                os.LoadSet();
                //busca o ajuste contratual modificado
                ajusteTmp.Clear();
                // The adjustment must cover the whole period, starting on or before periodoinicio
                // and ending on or after periodofim. With both bounds set, a period inside one
                // adjustment's range matches it, but a period straddling two adjustments matches
                // neither.
                if ((System.DateTime)periodoinicio != new System.DateTime(1, 1, 1))
                    ajusteTmp.FilterByData("<=", (System.DateTime)periodoinicio);
                if ((System.DateTime)periodofim != new System.DateTime(1, 1, 1))
                    ajusteTmp.FilterByDataFinal(">=", (System.DateTime)periodofim);
                ajusteTmp.FilterByContrato(contrato);
                // Every later use reads CurrentObject of this sorted set, so the sort decides
                // which adjustment is billed when several match.
                ajusteTmp.SortByAutoID(true);
                ajusteTmp.LoadSet();

                // Cria tabela OS
                foreach (PelsaZa.SGE.Servicos.CtrlServicos.Entidade.SolicitacaoOS o in os)
                {
                    rowOS = tbOSs.NewRow();
                    rowOS.BeginEdit();
                    rowOS[PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CODIGO] = o.AutoID;
                    rowOS[PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CLIENTE] = o.ClienteOS.PsFormat();
                    rowOS["ValorServicos"] = o.ValorTotalServicos;
                    rowOS["ValorProdutos"] = o.ValorTotalMaterial;
                    rowOS["ValorAdicional"] = o.ValorAdicional;
                    rowOS["ValorDescontos"] = o.Desconto;
                    // ValorTotal takes the order's residual value as given, not a sum of the other
                    // value columns in this row.
                    rowOS["ValorTotal"] = o.ValorResidual;
                    // Each OS row carries the AutoID of the contract's adjustment, or 0 when none
                    // matched, which ties OS rows to the Ajuste column of the result rows.
                    rowOS[PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_AJUSTE] = ajusteTmp.HasObjects ? ajusteTmp.CurrentObject.AutoID : 0;
                    rowOS.EndEdit();
                    tbOSs.Rows.Add(rowOS);

                    //busca os serviços da os
                    servicosOS.Clear();
                    // Lines are loaded per OS, so the ServicosOS table costs one query per order.
                    servicosOS.FilterByOS(o);
                    servicosOS.LoadSet();

                    //monta a tabela servicosOS
                    foreach (PelsaZa.SGE.Servicos.CtrlServicos.Entidade.ServicoOS s in servicosOS)
                    {
                        rowServicosOS = tbServicosOS.NewRow();
                        rowServicosOS.BeginEdit();
                        // The name joins the service description and its unit code with a hyphen:
                        // description X with unit code UN gives "X - UN".
                        rowServicosOS[COLUNA_NOME] = s.Servico.Descricao + " - " + s.Servico.Unidade.Codigo;
                        rowServicosOS[COLUNA_TEMPO] = s.Tempo;
                        rowServicosOS["Quantidade"] = s.Quantidade;
                        rowServicosOS[PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CODIGO] = s.Servico.Codigo;
                        rowServicosOS["OS"] = s.OS.AutoID;
                        rowServicosOS[COLUNA_LOCAL] = s.Local;
                        rowServicosOS[PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_VALOR] = s.ValorTotal;
                        // A line without a responsible gets an empty string rather than DBNull.
                        rowServicosOS["Responsavel"] = s.Responsavel != null ? s.Responsavel.Codigo : "";
                        rowServicosOS[COLUNA_DATA] = s.Data;
                        rowServicosOS["ValorUnitario"] = s.ValorServico;
                        rowServicosOS.EndEdit();
                        tbServicosOS.Rows.Add(rowServicosOS);
                    }
                }//Fim do while dos OSs (loop no ajuste atual)

                // Adjustments whose calculation type has CobrarOSs equal to N are recorded in
                // achash by AutoID. Hashtable.Add throws ArgumentException if that AutoID is
                // already present.
                if (ajusteTmp.HasObjects && ajusteTmp.CurrentObject.TipoApuracaoServico.CobrarOSs.Equals("N"))
                    achash.Add(ajusteTmp.CurrentObject.AutoID, ajusteTmp.CurrentObject);

                SGE.Servicos.CtrlServicos.Entidade.ValoresServico serviçosTmp = new SGE.Servicos.CtrlServicos.Entidade.ValoresServico(brabevexPb);
                serviçosTmp.FilterByAjusteContratual(ajusteTmp.CurrentObject);
                serviçosTmp.LoadSet();
                // A contract with neither service values nor OS in the period produces no rows in
                // any of the four tables.
                if (serviçosTmp.HasObjects || os.HasObjects)
                {
                    rowResult = tbResult.NewRow();
                    rowResult.BeginEdit();
                    rowResult[PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CODIGO] = contrato.AutoID;
                    // With no matching adjustment, Ajuste and every amount column are 0.
                    rowResult["Ajuste"] = (ajusteTmp.CurrentObject == null) ? 0 : ajusteTmp.CurrentObject.AutoID;
                    rowResult[PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CLIENTE] = contrato.Cliente.PsFormat();
                    // Each amount comes from a separate helper that runs its own queries for the
                    // adjustment and period. The additional, discount and products helpers are
                    // passed true as their last argument.
                    rowResult["ValorTotalContrato"] = (ajusteTmp.CurrentObject == null) ? 0 : this.CalculoValorContrato(ajusteTmp.CurrentObject, periodoinicio, periodofim); 
                    rowResult["ValorAdicional"] = (ajusteTmp.CurrentObject == null) ? 0 : this.CalcularTotalAdicionais(ajusteTmp.CurrentObject, periodoinicio, periodofim, true);
                    rowResult["ValorDescontos"] = (ajusteTmp.CurrentObject == null) ? 0 : this.CalcularTotalDescontos(ajusteTmp.CurrentObject, periodoinicio, periodofim, true);
                    rowResult["TotalProdutos"] = (ajusteTmp.CurrentObject == null) ? 0 : this.CalcularValorTotalProdutos(ajusteTmp.CurrentObject, periodoinicio, periodofim, true);
                    rowResult["TotalOutrosServicos"] = (ajusteTmp.CurrentObject == null) ? 0 : this.CalcularValorOutrosServicos(ajusteTmp.CurrentObject, periodoinicio, periodofim);
                    // ValorTotalOS is the services total minus discounts plus additional plus
                    // products. The last three are read back from the string-typed columns, so
                    // Convert.ToDecimal parses their text with the current culture. For example,
                    // services 1000, discounts 50, additional 20 and products 200 give 1170.
                    rowResult["ValorTotalOS"] = (ajusteTmp.CurrentObject == null) ? 0 :
                                                this.CalcularValorTotalServicos(ajusteTmp.CurrentObject, periodoinicio, periodofim, true) -
                                                Convert.ToDecimal(rowResult["ValorDescontos"]) +
                                                Convert.ToDecimal(rowResult["ValorAdicional"]) +
                                                Convert.ToDecimal(rowResult["TotalProdutos"]);
                    rowResult.EndEdit();
                    tbResult.Rows.Add(rowResult);
                    // One service row is written per service value of the adjustment, after the
                    // contract's summary row.
                    foreach (SGE.Servicos.CtrlServicos.Entidade.ValorServico o in serviçosTmp)
                    {
                        rowServico = tbServicos.NewRow();
                        rowServico.BeginEdit();
                        rowServico[PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.COLUNA_CODIGO] = o.Servico.Codigo;
                        rowServico[COLUNA_DESCRICAO] = o.Servico.PsFormat();
                        rowServico["Ajuste"] = o.AjusteContratual.AutoID;
                        rowServico["Contrato"] = o.AjusteContratual.Contrato.AutoID;
                        rowServico["Valor"] = o.ValorFinal;
                        // Worked quantity and worked value each rerun the contracted-items and
                        // OS-line queries for this service.
                        rowServico["QtTrabalhada"] = this.CalculoQtdeTrabalhadas(o.AjusteContratual, o.Servico, periodoinicio, periodofim);
                        rowServico["ValorTrabalhado"] = this.CalculoValoresTrabalhados(o.AjusteContratual, o.Servico, periodoinicio, periodofim);
                        // Excess quantity is the worked quantity above the allowance and is never
                        // negative. Worked 12 with allowance 10 gives 2; worked 8 gives 0.
                        rowServico["QtExcedente"] = (Convert.ToDecimal(rowServico["QtTrabalhada"]) - o.QuantidadeFranqueada > 0) ? Convert.ToDecimal(
                                                    rowServico["QtTrabalhada"]) - o.QuantidadeFranqueada : 0;
                        // Excess value is the worked value minus the allowance priced at the
                        // service value, and is computed only when there is excess. Worked value
                        // 600, allowance 10 and value 50 give 600 - 500 = 100.
                        rowServico["ValorExcedente"] = (Convert.ToDecimal(rowServico["QtExcedente"]) != 0) ? Convert.ToDecimal(
                                                        rowServico["ValorTrabalhado"]) - o.QuantidadeFranqueada * Convert.ToDecimal(
                                                        rowServico["Valor"]) : 0;
                        rowServico["QtFranquiada"] = o.QuantidadeFranqueada;// Guarda os serviços relativos aos valores sumarizados
                        rowServico.EndEdit();
                        tbServicos.Rows.Add(rowServico);
                    }
                }
            }//Fim do while de contratos
              
            // Tables are added in a fixed order, so consumers reading by index get result,
            // services, OS, then OS lines.
            dataSet.Tables.Add(tbResult);
			dataSet.Tables.Add(tbServicos);
			dataSet.Tables.Add(tbOSs);
			dataSet.Tables.Add(tbServicosOS);
            return dataSet;
		}


		/// <summary>
		/// Sums the quantity of this service worked in the period. It adds OS lines of the
		/// contract's orders whose OS is billable, plus the adjustment's contracted items for the
		/// service in the matching periods.
		/// </summary>
		private decimal CalculoQtdeTrabalhadas(PelsaZa.SGE.Servicos.CtrlServicos.Entidade.AjusteContratual _ajuste, PelsaZa.SGE.Entidade.ServicoPadronizado _servico, object periodoinicio, object periodofim)
		{
			// Busca os serviços contratados no Ajuste, filtrados entre as datas de período e filtrado pelo Serviço passado por parâmetro.
			SGE.Servicos.CtrlServicos.Entidade.Contratados contratados = ListaContratados(_ajuste, periodoinicio, periodofim);
			contratados.FilterByServicoContratado(_servico);
			contratados.LoadSet();

			// Busca os serviços relacionados as OS do Contrato do Ajuste passados por parâmetro.
			PelsaZa.SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS os = new SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS(brabevexPb);
			os.FilterByContratoOS(_ajuste.Contrato);
			FiltroBasicoOS(os, periodoinicio, periodofim, _ajuste, false);

			PelsaZa.SGE.Servicos.CtrlServicos.Entidade.ServicosOS servicos = new SGE.Servicos.CtrlServicos.Entidade.ServicosOS(brabevexPb);
			servicos.FilterByOS(os);
			servicos.FilterByServico(_servico);   //Filtra os OS que tenha o serviço desejado
			servicos.LoadSet();

			// Cria listagem de OSs faturáveis.
			CriarHashListServicos(servicos);
			decimal qtde = 0;
            foreach (SGE.Servicos.CtrlServicos.Entidade.ServicoOS o in servicos)
            {
                // Lines whose OS is not in the billable list add nothing, while contracted items
                // are added without that check.
                if (listaOSfaturaveis.ContainsKey(o.OS.AutoID))
                    qtde += o.Quantidade;
            }
		    foreach (SGE.Servicos.CtrlServicos.Entidade.Contratado c in contratados)
			{
				qtde += c.Quantidade;
            }
			return qtde;
		}

		/// <summary>
		/// Runs the same queries as CalculoQtdeTrabalhadas but sums ValorTotal of billable OS lines
		/// and ValorFinal of contracted items. Keeping the filters identical means QtTrabalhada and
		/// ValorTrabalhado in a service row describe the same lines.
		/// </summary>
		private decimal CalculoValoresTrabalhados(PelsaZa.SGE.Servicos.CtrlServicos.Entidade.AjusteContratual _ajuste, PelsaZa.SGE.Entidade.ServicoPadronizado _servico, object periodoinicio, object periodofim)
		{
			// Busca os serviços gerados no Ajuste
			SGE.Servicos.CtrlServicos.Entidade.Contratados contratados = ListaContratados(_ajuste, periodoinicio, periodofim);
			contratados.FilterByServicoContratado(_servico);
			contratados.LoadSet();

			// Busca os serviços relativos as OS do Contrato do Ajuste passados por parâmetro.
			PelsaZa.SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS os = new SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS(brabevexPb);
			os.FilterByContratoOS(_ajuste.Contrato);
			FiltroBasicoOS(os, periodoinicio, periodofim, _ajuste, false);

			PelsaZa.SGE.Servicos.CtrlServicos.Entidade.ServicosOS servicos = new SGE.Servicos.CtrlServicos.Entidade.ServicosOS(brabevexPb);
			servicos.FilterByOS(os);
			servicos.FilterByServico(_servico);
			servicos.LoadSet();

			// Cria listagem de OSs faturáveis, ou seja, serviços em OSs não ligados anteriormente a um ajuste contratual.
			CriarHashListServicos(servicos);
			decimal local = 0;
            foreach (SGE.Servicos.CtrlServicos.Entidade.ServicoOS o in servicos)
            {
                if (listaOSfaturaveis.ContainsKey(o.OS.AutoID))
                    local += o.ValorTotal;
            }
		    foreach (SGE.Servicos.CtrlServicos.Entidade.Contratado c in contratados)
				local += c.ValorFinal;

            return local;
		}

		/// <summary>
		/// Contract value is the sum of ValorFinal over all contracted items of the adjustment in
		/// the period, across all services; with no items it is 0.
		/// </summary>
		public decimal CalculoValorContrato(PelsaZa.SGE.Servicos.CtrlServicos.Entidade.AjusteContratual ajuste, object periodoinicio, object periodofim)
		{
			SGE.Servicos.CtrlServicos.Entidade.Contratados contratados = ListaContratados(ajuste, periodoinicio, periodofim);
			contratados.LoadSet();

			// Monta variáveis para percorrêr os serviços do ajustecontratual
			decimal local = 0;
			SGE.Servicos.CtrlServicos.Entidade.ValoresServico vseTemp = new SGE.Servicos.CtrlServicos.Entidade.ValoresServico(brabevexPb);

			foreach (PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contratado c in contratados)
				local += c.ValorFinal;
			return local;
		}

		/// <summary>
		/// Returns the query unloaded, so callers can add filters such as the service before
		/// calling LoadSet.
		/// </summary>
		private PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contratados ListaContratados(PelsaZa.SGE.Servicos.CtrlServicos.Entidade.AjusteContratual ajuste, object periodoinicio, object periodofim)
		{
			//Busca na tabela de contratados os serviço do ajuste passado para rodar o faturamento
			PelsaZa.SGE.Servicos.CtrlServicos.Entidade.Contratados contratados = new SGE.Servicos.CtrlServicos.Entidade.Contratados(brabevexPb);
			contratados.FilterByAjuste(ajuste);

			// Contracted items are narrowed through a Periodos query whose date lies within the
			// bounds. A default bound adds no condition, so with both bounds default every period
			// of the adjustment counts.
			PelsaZa.SGE.Entidade.Periodos p = new PelsaZa.SGE.Entidade.Periodos(brabevexPb);
			if ((System.DateTime)periodoinicio != new System.DateTime(1, 1, 1))
				p.FilterByData(">=", (System.DateTime)periodoinicio);
			if ((System.DateTime)periodofim != new System.DateTime(1, 1, 1))
				p.FilterByData("<=", (System.DateTime)periodofim);
			contratados.FilterByPeriodo(p);

			return contratados;
		}

        /// <summary>
        /// Sums ValorResidual of the contract's orders selected by FiltroBasicoOS with faturada
        /// false, and returns 0 when none match.
        /// </summary>
        public decimal CalcularValorTotalOS(SGE.Servicos.CtrlServicos.Entidade.AjusteContratual _ajuste, object periodoinicio, object periodofim)
        {
            SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS os = new SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS(brabevexPb);
            os.FilterByContratoOS(_ajuste.Contrato);
            this.FiltroBasicoOS(os, periodoinicio, periodofim, _ajuste, false);
            os.LoadSet();

            decimal local = 0;
            foreach (SGE.Servicos.CtrlServicos.Entidade.SolicitacaoOS o in os)
                local += o.ValorResidual;

            return local;
        }

        /// <summary>
        /// Totals OS service value for the adjustment in two passes. First it takes billable lines
        /// in the adjustment for each service that has a value in the adjustment, reduced by that
        /// service's allowance. Then it adds, in full, every line of the selected orders that
        /// ServicoNoAjuste rejects.
        /// </summary>
        public decimal CalcularValorTotalServicos(SGE.Servicos.CtrlServicos.Entidade.AjusteContratual _ajuste, object periodoinicio, object periodofim, bool faturada)
        {
            SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS os = new SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS(brabevexPb);
            os.FilterByContratoOS(_ajuste.Contrato);
            this.FiltroBasicoOS(os, periodoinicio, periodofim, _ajuste, faturada);

            SGE.Servicos.CtrlServicos.Entidade.ValoresServico servicos = new SGE.Servicos.CtrlServicos.Entidade.ValoresServico(brabevexPb);
            servicos.FilterByAjusteContratual(_ajuste);
            servicos.LoadSet();

            SGE.Servicos.CtrlServicos.Entidade.ServicosOS tmpServOS = new SGE.Servicos.CtrlServicos.Entidade.ServicosOS(brabevexPb);
            decimal totServ = 0;
            decimal vlrUnit = 0;

            // One ServicosOS query is run per service value, reusing tmpServOS after clearing it.
            foreach (SGE.Servicos.CtrlServicos.Entidade.ValorServico serv in servicos)
            {
                vlrUnit = 0;
                tmpServOS.Clear();
                tmpServOS.FilterByOS(os);
                tmpServOS.FilterByServico(serv.Servico);
                tmpServOS.LoadSet();

                // The billable list is rebuilt for each service, so the check below matches the
                // lines just loaded.
                CriarHashListServicos(tmpServOS);
                foreach (SGE.Servicos.CtrlServicos.Entidade.ServicoOS sq in tmpServOS)
                    if (ServicoNoAjuste(sq, _ajuste))
                        if (listaOSfaturaveis.ContainsKey(sq.OS.AutoID))
                        {
                            totServ += sq.ValorTotal;
                            // Keeps the unit price of the last billable line seen; if no line of
                            // this service is billable, the price stays zero and no allowance is
                            // deducted for it.
                            vlrUnit = sq.ValorServico;
                        }
                // The allowance is subtracted from the running total of all services processed so
                // far, and the clamp keeps that total from going below zero. Service A with lines
                // of 300 and no allowance, then service B with billable lines of 100 at unit 50
                // and allowance 5, gives 300 + 100 - 250 = 150.
                totServ -= vlrUnit * serv.QuantidadeFranqueada;
                if (totServ < 0)
                    totServ = 0;
            }
            // The second pass loads all lines of the orders with no service filter and no billable
            // check. It adds only lines outside the adjustment, so no allowance reduces them.
            tmpServOS.Clear();
            tmpServOS.FilterByOS(os);
            tmpServOS.LoadSet();
            foreach (SGE.Servicos.CtrlServicos.Entidade.ServicoOS sq in tmpServOS)
                if (!ServicoNoAjuste(sq, _ajuste))
                    totServ += sq.ValorTotal;

            return totServ;
        }

        /// <summary>
        /// Sums ValorTotalMaterial of the selected orders, forwarding faturada to FiltroBasicoOS
        /// unchanged; it returns 0 when no order matches.
        /// </summary>
        public decimal CalcularValorTotalProdutos(SGE.Servicos.CtrlServicos.Entidade.AjusteContratual _ajuste, object periodoinicio, object periodofim, bool faturada)
        {
            SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS os = new SGE.Servicos.CtrlServicos.Entidade.SolicitacoesOS(brabevexPb);
            os.FilterByContratoOS(_ajuste.Contrato);
            this.FiltroBasicoOS(os, periodoinicio, periodofim, _ajuste, faturada);
            os.LoadSet();
            decimal totMaterial = 0;
            foreach (SGE.Servicos.CtrlServicos.Entidade.SolicitacaoOS o in os)
                totMaterial += o.ValorTotalMaterial;

            return totMaterial;
        }

	}
}
