/*
 * Builds two report DataSets for the current company's processed fiscal periods: an IPI entry and
 * exit register, and an ICMS assessment summary. Both load PeriodosFiscais filtered by company,
 * processed flag and an optional period id, then copy rows into untyped DataTables. The IPI method
 * fills per-item rows for entries and exits and buckets each by the CFOP Tipo code into in-state,
 * out-of-state and foreign subtotals. The ICMS method writes one row per period, routes each
 * adjustment into one of five detail tables by its usage indicator, and derives the debit, credit
 * and balance columns. Neither method saves anything.
 */
using Brabevex.Server.Control;
using System.Data;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using System;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public partial class ControleRelatorioEscritaFiscal : BrabevexControlSv
    {
        /// <summary>
        /// Returns five tables: Result (entry items), SubTotais (entry subtotals), Empresa (one
        /// header row), SubTotaisSaida (exit subtotals) and Saida (exit items). Entries and exits
        /// take the same route, each through its own period collection. Every column is added
        /// without a type, so DataTable stores each decimal as a string.
        /// </summary>
        public DataSet RegistroApuracaoEntradaIPI(int periodoEntrada)
        {
            // Accumulators for the three CFOP buckets: Estado for Tipo "D", OutrosEstado for "F"
            // and Exterior for "X". Each bucket has five measures, and the Totais group sums all
            // three buckets. The Estado, OutrosEstado and Exterior groups are zeroed again and
            // reused for exits.
            decimal TotalValorContabilEstado = 0;
            decimal TotalBaseCalculoEstado = 0;
            decimal TotalImpostoCreditadoEstado = 0;
            decimal TotalIsentasEstado = 0;
            decimal TotalOutrasEstado = 0;
            decimal TotalValorContabilOutrosEstado = 0;
            decimal TotalBaseCalculoOutrosEstado = 0;
            decimal TotalImpostoCreditadoOutrosEstado = 0;
            decimal TotalIsentasOutrosEstado = 0;
            decimal TotalOutrasOutrosEstado = 0;
            decimal TotalValorContabilExterior = 0;
            decimal TotalBaseCalculoExterior = 0;
            decimal TotalImpostoCreditadoExterior = 0;
            decimal TotalIsentasExterior = 0;
            decimal TotalOutrasExterior = 0;
            decimal TotalValorContabilTotais = 0;
            decimal TotalBaseCalculoTotais = 0;
            decimal TotalImpostoCreditadoTotais = 0;
            decimal TotalIsentasTotais = 0;
            decimal TotalOutrasTotais = 0;
            // Exit grand totals are kept apart from the entry Totais variables, because those are
            // not reset before the exit loop.
            decimal totalValorContabilTotaisSaidas = 0;
            decimal totalBaseCalculoTotaisSaidas = 0;
            decimal totalImpostoCreditadoTotaisSaidas = 0;
            decimal totalIsentasTotaisSaidas = 0;
            decimal totalOutrasTotaisSaidas = 0;

            ColecaoCalculoEntradaIPI ColecaoEntradasIPI = new ColecaoCalculoEntradaIPI(this.brabevexPb);
            PeriodosFiscais PeriodoFiscal = new PeriodosFiscais(this.brabevexPb);
            // The CFOP collection is sorted and loaded with no filter, and is then passed to both
            // the entry and the exit collections as their CFOP restriction.
            CFOps cfops = new CFOps(this.brabevexPb);
            cfops.SortByCodigo();
            cfops.LoadSet();

            // filtrar por empresa corrente
            PeriodoFiscal.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            // A period id of 0 means no id filter, so every processed period of the current
            // company is loaded and its items are merged into one report.
            if (periodoEntrada != 0)
            {
                PeriodoFiscal.FilterByAutoID(periodoEntrada);
            }
            // Only periods flagged as processed are loaded. If none match, both item collections
            // come from an empty period set.
            PeriodoFiscal.FilterByProcessado("=", true);
            PeriodoFiscal.LoadSet();
            // The period collection must be loaded before it is passed here. The entry items are
            // then restricted to those periods and to the loaded CFOPs.
            ColecaoEntradasIPI.FilterByPeriodoPai(PeriodoFiscal);
            ColecaoEntradasIPI.FilterByCFOPCalculado(cfops);
            ColecaoEntradasIPI.LoadSet();
            
            ColecaoCalculoSaidaIPI ColecaoSaidasIPI = new ColecaoCalculoSaidaIPI(this.brabevexPb);
            // A second, independent period collection with the same filters feeds the exit items
            // and the header's period text.
            PeriodosFiscais PeriodoFiscalSaida = new PeriodosFiscais(this.brabevexPb);
            // filtrar por empresa corrente
            PeriodoFiscalSaida.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            if (periodoEntrada != 0)
            {
                PeriodoFiscalSaida.FilterByAutoID(periodoEntrada);
            }
            PeriodoFiscalSaida.FilterByProcessado("=", true);
            PeriodoFiscalSaida.LoadSet();
            ColecaoSaidasIPI.FilterByPeriodoPai(PeriodoFiscalSaida);
            ColecaoSaidasIPI.FilterByCFOPCalculado(cfops);
            ColecaoSaidasIPI.LoadSet();
            
            DataSet DataSet = new DataSet();

            // The entry detail table. The exit table below has the same column names, so one
            // report layout can render both.
            System.Data.DataTable table = new DataTable("Result");
            table.Columns.Add("AutoId");
            table.Columns.Add("ValorContabilIPI");
            table.Columns.Add("BaseCalculoIPI");
            table.Columns.Add("ImpostoCreditadoIPI");
            table.Columns.Add("IsentasEntradaIPI");
            table.Columns.Add("OutrasIPI");
            table.Columns.Add("Contabil");
            table.Columns.Add("Codigo");
            
            // Holds a single row with the 20 entry subtotal values: five measures for each of the
            // three buckets plus the grand totals.
            System.Data.DataTable SubTotaisTable = new DataTable("SubTotais");
            SubTotaisTable.Columns.Add("ValorContabilEstado");
            SubTotaisTable.Columns.Add("BaseCalculoEstado");
            SubTotaisTable.Columns.Add("ImpostoCreditadoEstado");
            SubTotaisTable.Columns.Add("IsentasEstado");
            SubTotaisTable.Columns.Add("OutrasEstado");
            SubTotaisTable.Columns.Add("ValorContabilOutrosEstado");
            SubTotaisTable.Columns.Add("BaseCalculoOutrosEstado");
            SubTotaisTable.Columns.Add("ImpostoCreditadoOutrosEstado");
            SubTotaisTable.Columns.Add("IsentasOutrosEstado");
            SubTotaisTable.Columns.Add("OutrasOutrosEstado");
            SubTotaisTable.Columns.Add("ValorContabilExterior");
            SubTotaisTable.Columns.Add("BaseCalculoExterior");
            SubTotaisTable.Columns.Add("ImpostoCreditadoExterior");
            SubTotaisTable.Columns.Add("IsentasExterior");
            SubTotaisTable.Columns.Add("OutrasExterior");
            SubTotaisTable.Columns.Add("ValorContabilTotais");
            SubTotaisTable.Columns.Add("BaseCalculoTotais");
            SubTotaisTable.Columns.Add("ImpostoCreditadoTotais");
            SubTotaisTable.Columns.Add("IsentasTotais");
            SubTotaisTable.Columns.Add("OutrasTotais");

            // Header data for the report. The Filial column is created but never filled, so it
            // stays DBNull.
            System.Data.DataTable EmpresaTable = new DataTable("Empresa");
            EmpresaTable.Columns.Add("Firma");
            EmpresaTable.Columns.Add("InscricaoEstadual");
            EmpresaTable.Columns.Add("Folha");
            EmpresaTable.Columns.Add("Filial");
            EmpresaTable.Columns.Add("CNPJ");
            EmpresaTable.Columns.Add("MesPeriodo");
            
            System.Data.DataTable tableSaidas = new DataTable("Saida");
            tableSaidas.Columns.Add("AutoId");
            tableSaidas.Columns.Add("ValorContabilIPI");
            tableSaidas.Columns.Add("BaseCalculoIPI");
            tableSaidas.Columns.Add("ImpostoCreditadoIPI");
            tableSaidas.Columns.Add("IsentasEntradaIPI");
            tableSaidas.Columns.Add("OutrasIPI");
            tableSaidas.Columns.Add("Contabil");
            tableSaidas.Columns.Add("Codigo");
            
            System.Data.DataTable SubTotaisSaidasTable = new DataTable("SubTotaisSaida");
            SubTotaisSaidasTable.Columns.Add("ValorContabilEstado");
            SubTotaisSaidasTable.Columns.Add("BaseCalculoEstado");
            SubTotaisSaidasTable.Columns.Add("ImpostoCreditadoEstado");
            SubTotaisSaidasTable.Columns.Add("IsentasEstado");
            SubTotaisSaidasTable.Columns.Add("OutrasEstado");
            SubTotaisSaidasTable.Columns.Add("ValorContabilOutrosEstado");
            SubTotaisSaidasTable.Columns.Add("BaseCalculoOutrosEstado");
            SubTotaisSaidasTable.Columns.Add("ImpostoCreditadoOutrosEstado");
            SubTotaisSaidasTable.Columns.Add("IsentasOutrosEstado");
            SubTotaisSaidasTable.Columns.Add("OutrasOutrosEstado");
            SubTotaisSaidasTable.Columns.Add("ValorContabilExterior");
            SubTotaisSaidasTable.Columns.Add("BaseCalculoExterior");
            SubTotaisSaidasTable.Columns.Add("ImpostoCreditadoExterior");
            SubTotaisSaidasTable.Columns.Add("IsentasExterior");
            SubTotaisSaidasTable.Columns.Add("OutrasExterior");
            SubTotaisSaidasTable.Columns.Add("ValorContabilTotais");
            SubTotaisSaidasTable.Columns.Add("BaseCalculoTotais");
            SubTotaisSaidasTable.Columns.Add("ImpostoCreditadoTotais");
            SubTotaisSaidasTable.Columns.Add("IsentasTotais");
            SubTotaisSaidasTable.Columns.Add("OutrasTotais");
            

            ConfiguracoesEscritaFiscal CtrConfiguracoesEscrita = new ConfiguracoesEscritaFiscal(this.brabevexPb);
            CtrConfiguracoesEscrita.LoadSet();
            ConfiguracaoEscritaFiscal Configuracao = CtrConfiguracoesEscrita.CurrentObject;
            
            // Company header row. It is built once, from the company currently selected, not from
            // the loaded periods.
            DataRow Row = EmpresaTable.NewRow();
            string firmaEmpresa = ctrlEmpresa.EmpresaCorrente.Pessoa.RazaoSocial;
            // Falls back to the person's Nome only when RazaoSocial equals String.Empty. A null
            // RazaoSocial is not equal to String.Empty, so it stays null.
            if (firmaEmpresa == String.Empty)
            {
                firmaEmpresa = ctrlEmpresa.EmpresaCorrente.Pessoa.Nome;
            }
            Row["Firma"] = firmaEmpresa;
            Row["InscricaoEstadual"] = ctrlEmpresa.EmpresaCorrente.Pessoa.InscrEstadual;
            // Folha is written as an empty string here, so the report leaves the sheet number
            // blank.
            Row["Folha"] = "";
            Row["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(ctrlEmpresa.EmpresaCorrente.Pessoa.CNP);
            // The period text reads CurrentObject of the exit period collection, formatted as
            // "dd/MM/yyyy a dd/MM/yyyy". This assumes at least one processed period was loaded.
            // With an id of 0 and several periods, only one of them appears in the header.
            Row["MesPeriodo"] = PeriodoFiscalSaida.CurrentObject.DataInicio.ToString("dd/MM/yyyy") + " a " + PeriodoFiscalSaida.CurrentObject.DataFim.ToString("dd/MM/yyyy");
            
            // Add the row to the coolection.
            EmpresaTable.Rows.Add(Row);
            
            ColecaoCalculoEntradaIPI.ColecaoCalculoEntradaIPIEnumerator calculoEntradaIPIBeanIter = ColecaoEntradasIPI.GetEnumerator();

            // Each entry item gets one detail row, and its values are also added to exactly one
            // CFOP bucket and to the Totais group.
            while (calculoEntradaIPIBeanIter.MoveNext())
            {
                CalculoEntradaIPI itemCalculoIter = calculoEntradaIPIBeanIter.Current;

                // The row is added to the table before its fields are set. DataRow values are
                // written through the reference, so the added row still receives them.
                DataRow item = table.NewRow();
                // Add the row to the coolection.
                table.Rows.Add(item);

                item["AutoId"] = itemCalculoIter.AutoID;
                item["ValorContabilIPI"] = itemCalculoIter.ValorContabil;
                item["BaseCalculoIPI"] = itemCalculoIter.BaseCalculo;
                item["ImpostoCreditadoIPI"] = itemCalculoIter.ImpostoCreditado;
                item["IsentasEntradaIPI"] = itemCalculoIter.Isentas;
                item["OutrasIPI"] = itemCalculoIter.Outras;
                // Contabil is an empty string for entries. The exit loop writes 0 to the same
                // column.
                item["Contabil"] = "";
                item["Codigo"] = itemCalculoIter.CFOPCalculado.Codigo;


                // An item whose CFOP Tipo is not "D", "F" or "X" still appears in the detail table
                // but adds to no subtotal, including the Totais group. The comparison is exact and
                // case-sensitive.
                switch (itemCalculoIter.CFOPCalculado.Tipo)
                {
                    case "D":
                        {
                            // Example: entries of 100 and 50 with Tipo "D" and one of 30 with Tipo
                            // "X" give ValorContabilEstado 150, ValorContabilExterior 30 and
                            // ValorContabilTotais 180.
                            TotalValorContabilEstado += itemCalculoIter.ValorContabil;
                            TotalBaseCalculoEstado += itemCalculoIter.BaseCalculo;
                            TotalImpostoCreditadoEstado += itemCalculoIter.ImpostoCreditado;
                            TotalIsentasEstado += itemCalculoIter.Isentas;
                            TotalOutrasEstado += itemCalculoIter.Outras;

                            TotalValorContabilTotais += itemCalculoIter.ValorContabil;
                            TotalBaseCalculoTotais += itemCalculoIter.BaseCalculo;
                            TotalImpostoCreditadoTotais += itemCalculoIter.ImpostoCreditado;
                            TotalIsentasTotais += itemCalculoIter.Isentas;
                            TotalOutrasTotais += itemCalculoIter.Outras;
                        }
                        break;
                    case "F":
                        {
                            TotalValorContabilOutrosEstado += itemCalculoIter.ValorContabil;
                            TotalBaseCalculoOutrosEstado += itemCalculoIter.BaseCalculo;
                            TotalImpostoCreditadoOutrosEstado += itemCalculoIter.ImpostoCreditado;
                            TotalIsentasOutrosEstado += itemCalculoIter.Isentas;
                            TotalOutrasOutrosEstado += itemCalculoIter.Outras;

                            TotalValorContabilTotais += itemCalculoIter.ValorContabil;
                            TotalBaseCalculoTotais += itemCalculoIter.BaseCalculo;
                            TotalImpostoCreditadoTotais += itemCalculoIter.ImpostoCreditado;
                            TotalIsentasTotais += itemCalculoIter.Isentas;
                            TotalOutrasTotais += itemCalculoIter.Outras;
                        }
                        break;
                    case "X":
                        {
                            TotalValorContabilExterior += itemCalculoIter.ValorContabil;
                            TotalBaseCalculoExterior += itemCalculoIter.BaseCalculo;
                            TotalImpostoCreditadoExterior += itemCalculoIter.ImpostoCreditado;
                            TotalIsentasExterior += itemCalculoIter.Isentas;
                            TotalOutrasExterior += itemCalculoIter.Outras;

                            TotalValorContabilTotais += itemCalculoIter.ValorContabil;
                            TotalBaseCalculoTotais += itemCalculoIter.BaseCalculo;
                            TotalImpostoCreditadoTotais += itemCalculoIter.ImpostoCreditado;
                            TotalIsentasTotais += itemCalculoIter.Isentas;
                            TotalOutrasTotais += itemCalculoIter.Outras;
                        }
                        break;
                }

            }

            // The entry subtotal row is filled only after the loop, so it holds the final sums.
            // The decimal values are copied into the row at assignment, so later resets of the
            // variables do not change it.
            DataRow rowTotais = SubTotaisTable.NewRow();
            // Add the row to the coolection.
            SubTotaisTable.Rows.Add(rowTotais);
            rowTotais["ValorContabilEstado"] = TotalValorContabilEstado;
            rowTotais["BaseCalculoEstado"] = TotalBaseCalculoEstado;
            rowTotais["ImpostoCreditadoEstado"] = TotalImpostoCreditadoEstado;
            rowTotais["IsentasEstado"] = TotalIsentasEstado;
            rowTotais["OutrasEstado"] = TotalOutrasEstado;
            rowTotais["ValorContabilOutrosEstado"] = TotalValorContabilOutrosEstado;
            rowTotais["BaseCalculoOutrosEstado"] = TotalBaseCalculoOutrosEstado;
            rowTotais["ImpostoCreditadoOutrosEstado"] = TotalImpostoCreditadoOutrosEstado;
            rowTotais["IsentasOutrosEstado"] = TotalIsentasOutrosEstado;
            rowTotais["OutrasOutrosEstado"] = TotalOutrasOutrosEstado;
            rowTotais["ValorContabilExterior"] = TotalValorContabilExterior;
            rowTotais["BaseCalculoExterior"] = TotalBaseCalculoExterior;
            rowTotais["ImpostoCreditadoExterior"] = TotalImpostoCreditadoExterior;
            rowTotais["IsentasExterior"] = TotalIsentasExterior;
            rowTotais["OutrasExterior"] = TotalOutrasExterior;
            rowTotais["ValorContabilTotais"] = TotalValorContabilTotais;
            rowTotais["BaseCalculoTotais"] = TotalBaseCalculoTotais;
            rowTotais["ImpostoCreditadoTotais"] = TotalImpostoCreditadoTotais;
            rowTotais["IsentasTotais"] = TotalIsentasTotais;
            rowTotais["OutrasTotais"] = TotalOutrasTotais;


            #region Saidas

            // The three bucket groups are zeroed so the exit loop starts clean. Without this, exit
            // subtotals would include the entry sums already written to SubTotais.
            TotalValorContabilEstado = 0;
            TotalBaseCalculoEstado = 0;
            TotalImpostoCreditadoEstado = 0;
            TotalIsentasEstado = 0;
            TotalOutrasEstado = 0;
            TotalValorContabilOutrosEstado = 0;
            TotalBaseCalculoOutrosEstado = 0;
            TotalImpostoCreditadoOutrosEstado = 0;
            TotalIsentasOutrosEstado = 0;
            TotalOutrasOutrosEstado = 0;
            TotalValorContabilExterior = 0;
            TotalBaseCalculoExterior = 0;
            TotalImpostoCreditadoExterior = 0;
            TotalIsentasExterior = 0;
            TotalOutrasExterior = 0;

            ColecaoCalculoSaidaIPI.ColecaoCalculoSaidaIPIEnumerator calculoSaidaIPIBeanIter = ColecaoSaidasIPI.GetEnumerator();
            
            // Mirrors the entry loop over exit items. The only differences are the tax amount read
            // and the grand total variables used.
            while (calculoSaidaIPIBeanIter.MoveNext())
            {
                CalculoSaidaIPI itemCalculoIter = calculoSaidaIPIBeanIter.Current;

                DataRow item = tableSaidas.NewRow();
                // Add the row to the coolection.
                tableSaidas.Rows.Add(item);

                item["AutoId"] = itemCalculoIter.AutoID;
                item["ValorContabilIPI"] = itemCalculoIter.ValorContabil;
                item["BaseCalculoIPI"] = itemCalculoIter.BaseCalculo;
                // An exit item carries ImpostoDebitado, not ImpostoCreditado. It is stored under
                // the shared ImpostoCreditadoIPI column name so the exit table keeps the entry
                // table's layout.
                item["ImpostoCreditadoIPI"] = itemCalculoIter.ImpostoDebitado;
                item["IsentasEntradaIPI"] = itemCalculoIter.Isentas;
                item["OutrasIPI"] = itemCalculoIter.Outras;
                item["Contabil"] = 0;
                item["Codigo"] = itemCalculoIter.CFOPCalculado.Codigo;

                // Same bucket rules as for entries: "D", "F" and "X" only. Any other Tipo is
                // listed but not summed.
                switch (itemCalculoIter.CFOPCalculado.Tipo)
                {
                    case "D":
                        {
                            TotalValorContabilEstado += itemCalculoIter.ValorContabil;
                            TotalBaseCalculoEstado += itemCalculoIter.BaseCalculo;
                            TotalImpostoCreditadoEstado += itemCalculoIter.ImpostoDebitado;
                            TotalIsentasEstado += itemCalculoIter.Isentas;
                            TotalOutrasEstado += itemCalculoIter.Outras;

                            // Exit grand totals go to the separate Saidas variables, since the
                            // entry Totais variables still hold entry sums.
                            totalValorContabilTotaisSaidas += itemCalculoIter.ValorContabil;
                            totalBaseCalculoTotaisSaidas += itemCalculoIter.BaseCalculo;
                            totalImpostoCreditadoTotaisSaidas += itemCalculoIter.ImpostoDebitado;
                            totalIsentasTotaisSaidas += itemCalculoIter.Isentas;
                            totalOutrasTotaisSaidas += itemCalculoIter.Outras;
                        }
                        break;
                    case "F":
                        {
                            TotalValorContabilOutrosEstado += itemCalculoIter.ValorContabil;
                            TotalBaseCalculoOutrosEstado += itemCalculoIter.BaseCalculo;
                            TotalImpostoCreditadoOutrosEstado += itemCalculoIter.ImpostoDebitado;
                            TotalIsentasOutrosEstado += itemCalculoIter.Isentas;
                            TotalOutrasOutrosEstado += itemCalculoIter.Outras;

                            totalValorContabilTotaisSaidas += itemCalculoIter.ValorContabil;
                            totalBaseCalculoTotaisSaidas += itemCalculoIter.BaseCalculo;
                            totalImpostoCreditadoTotaisSaidas += itemCalculoIter.ImpostoDebitado;
                            totalIsentasTotaisSaidas += itemCalculoIter.Isentas;
                            totalOutrasTotaisSaidas += itemCalculoIter.Outras;
                        }
                        break;
                    case "X":
                        {
                            TotalValorContabilExterior += itemCalculoIter.ValorContabil;
                            TotalBaseCalculoExterior += itemCalculoIter.BaseCalculo;
                            TotalImpostoCreditadoExterior += itemCalculoIter.ImpostoDebitado;
                            TotalIsentasExterior += itemCalculoIter.Isentas;
                            TotalOutrasExterior += itemCalculoIter.Outras;

                            totalValorContabilTotaisSaidas += itemCalculoIter.ValorContabil;
                            totalBaseCalculoTotaisSaidas += itemCalculoIter.BaseCalculo;
                            totalImpostoCreditadoTotaisSaidas += itemCalculoIter.ImpostoDebitado;
                            totalIsentasTotaisSaidas += itemCalculoIter.Isentas;
                            totalOutrasTotaisSaidas += itemCalculoIter.Outras;
                        }
                        break;
                }
            }

            // The exit subtotal row uses the entry column names. Its Totais columns come from the
            // Saidas accumulators.
            DataRow rowTotaisSaidas = SubTotaisSaidasTable.NewRow();
            // Add the row to the coolection.
            SubTotaisSaidasTable.Rows.Add(rowTotaisSaidas);
            rowTotaisSaidas["ValorContabilEstado"] = TotalValorContabilEstado;
            rowTotaisSaidas["BaseCalculoEstado"] = TotalBaseCalculoEstado;
            rowTotaisSaidas["ImpostoCreditadoEstado"] = TotalImpostoCreditadoEstado;
            rowTotaisSaidas["IsentasEstado"] = TotalIsentasEstado;
            rowTotaisSaidas["OutrasEstado"] = TotalOutrasEstado;
            rowTotaisSaidas["ValorContabilOutrosEstado"] = TotalValorContabilOutrosEstado;
            rowTotaisSaidas["BaseCalculoOutrosEstado"] = TotalBaseCalculoOutrosEstado;
            rowTotaisSaidas["ImpostoCreditadoOutrosEstado"] = TotalImpostoCreditadoOutrosEstado;
            rowTotaisSaidas["IsentasOutrosEstado"] = TotalIsentasOutrosEstado;
            rowTotaisSaidas["OutrasOutrosEstado"] = TotalOutrasOutrosEstado;
            rowTotaisSaidas["ValorContabilExterior"] = TotalValorContabilExterior;
            rowTotaisSaidas["BaseCalculoExterior"] = TotalBaseCalculoExterior;
            rowTotaisSaidas["ImpostoCreditadoExterior"] = TotalImpostoCreditadoExterior;
            rowTotaisSaidas["IsentasExterior"] = TotalIsentasExterior;
            rowTotaisSaidas["OutrasExterior"] = TotalOutrasExterior;
            rowTotaisSaidas["ValorContabilTotais"] = totalValorContabilTotaisSaidas;
            rowTotaisSaidas["BaseCalculoTotais"] = totalBaseCalculoTotaisSaidas;
            rowTotaisSaidas["ImpostoCreditadoTotais"] = totalImpostoCreditadoTotaisSaidas;
            rowTotaisSaidas["IsentasTotais"] = totalIsentasTotaisSaidas;
            rowTotaisSaidas["OutrasTotais"] = totalOutrasTotaisSaidas;
            
            #endregion


            // When there are no entry items, one placeholder row with AutoId 0 is added, so the
            // Result table is never empty. Its other columns stay DBNull. The Saida table gets no
            // such row and can be empty.
            if (table.Rows.Count == 0)
            {
                DataRow item = table.NewRow();
                // Add the row to the coolection.
                item["AutoId"] = 0;
                table.Rows.Add(item);
            }
            
            // Tables are added in a fixed order: Result, SubTotais, Empresa, SubTotaisSaida,
            // Saida. A consumer that reads tables by index depends on this order.
            DataSet.Tables.Add(table);
            DataSet.Tables.Add(SubTotaisTable);
            DataSet.Tables.Add(EmpresaTable);
            DataSet.Tables.Add(SubTotaisSaidasTable);

            DataSet.Tables.Add(tableSaidas);
            return DataSet;
        }


        /// <summary>
        /// Builds the ICMS assessment summary. It returns one Result row per processed period, five
        /// detail tables of adjustments linked to it by period AutoID, and one Empresa header row.
        /// </summary>
        public DataSet ResumoApuracaoImpostoICMS(int periodoEntrada)
        {
            // Per-period sums of adjustment values, one per usage indicator. They are reset at the
            // start of each period.
            decimal totalOutrosDebitosICMS = 0;
            decimal totalEstornosCreditosICMS = 0;
            decimal totalOutrosCreditosICMS = 0;
            decimal totalEstornosDebitosICMS = 0;
            decimal totalDeducoesICMS = 0;

            PeriodosFiscais PeriodoFiscal = new PeriodosFiscais(this.brabevexPb);

            // filtrar por empresa corrente
            PeriodoFiscal.FilterByFiltroEmpresa(ctrlEmpresa.EmpresaCorrente);
            // Two processed filters are applied, the numeric FilterByProcessado(1) and the
            // comparison form below, plus the company and the optional id filter.
            PeriodoFiscal.FilterByProcessado(1);
            // An id of 0 leaves out the id filter, so all of the company's processed periods
            // produce rows.
            if (periodoEntrada != 0)
            {
                PeriodoFiscal.FilterByAutoID(periodoEntrada);
            }
            PeriodoFiscal.FilterByProcessado("=", true);
            PeriodoFiscal.LoadSet();
            
            DataSet DataSet = new DataSet();

            // One row per period: the period's own ICMS totals, the carried-over credit balance
            // and the values derived from them. The Id columns serve as links to the detail
            // tables.
            System.Data.DataTable table = new DataTable("Result");
            table.Columns.Add("AutoId");
            table.Columns.Add("Saidas");
            table.Columns.Add("Entradas");
            table.Columns.Add("SaldoAnterior");
            table.Columns.Add("DebImpTotal");
            table.Columns.Add("CredImpTotal");
            table.Columns.Add("CredImpSubTotal");
            table.Columns.Add("ApuSaldDevedor");
            table.Columns.Add("ApuSaldImpostoRecolher");
            table.Columns.Add("ApuSaldCredor");
            table.Columns.Add("IdOutrosDebitosICMS");
            table.Columns.Add("IdEstornosCreditosICMS");
            table.Columns.Add("IdOutrosCreditosICMS");
            table.Columns.Add("IdEstornosDebitosICMS");
            table.Columns.Add("IdDeducoesICMS");
            table.Columns.Add("ObservacoesICMS");
            
            // The five adjustment tables share one layout: a period id column named after the
            // matching Result column, then descricao and valor.
            System.Data.DataTable TableOutrosDebitos = new DataTable("Outros Debitos");
            TableOutrosDebitos.Columns.Add("IdOutrosDebitosICMS");
            TableOutrosDebitos.Columns.Add("descricao");
            TableOutrosDebitos.Columns.Add("valor");
            
            System.Data.DataTable TableEstornosCreditos = new DataTable("Estorno Creditos");
            TableEstornosCreditos.Columns.Add("IdEstornosCreditosICMS");
            TableEstornosCreditos.Columns.Add("descricao");
            TableEstornosCreditos.Columns.Add("valor");
            
            System.Data.DataTable TableOutrosCreditos = new DataTable("Outros Creditos");
            TableOutrosCreditos.Columns.Add("IdOutrosCreditosICMS");
            TableOutrosCreditos.Columns.Add("descricao");
            TableOutrosCreditos.Columns.Add("valor");

            System.Data.DataTable TableEstornosDebitos = new DataTable("Estorno Debitos");
            TableEstornosDebitos.Columns.Add("IdEstornosDebitosICMS");
            TableEstornosDebitos.Columns.Add("descricao");
            TableEstornosDebitos.Columns.Add("valor");
            
            System.Data.DataTable TableDeducoesICMS = new DataTable("Deducoes ICMS");
            TableDeducoesICMS.Columns.Add("IdDeducoesICMS");
            TableDeducoesICMS.Columns.Add("descricao");
            TableDeducoesICMS.Columns.Add("valor");

            System.Data.DataTable EmpresaTable = new DataTable("Empresa");
            EmpresaTable.Columns.Add("Firma");
            EmpresaTable.Columns.Add("InscricaoEstadual");
            EmpresaTable.Columns.Add("Folha");
            EmpresaTable.Columns.Add("Filial");
            EmpresaTable.Columns.Add("CNPJ");
            EmpresaTable.Columns.Add("MesPeriodo");
            
            // Acts as a flag, 0 until the header row is written and 1 afterwards. It limits the
            // Empresa table to one row, taken from the first period enumerated. With no periods,
            // Empresa stays empty.
            int EmpresaInexistente = 0;
            
            PeriodosFiscais.PeriodosFiscaisEnumerator PeriodosFiscaisIter = PeriodoFiscal.GetEnumerator();
            while (PeriodosFiscaisIter.MoveNext())
            {
                PeriodoFiscal itemPeriodoFiscalIter = PeriodosFiscaisIter.Current;

                if (EmpresaInexistente == 0)
                {
                    DataRow Row = EmpresaTable.NewRow();
                    // Unlike the IPI method, the company data comes from the period's
                    // FiltroEmpresa, not from the selected company. An empty RazaoSocial falls
                    // back to Nome, but null does not.
                    string firmaEmpresa = itemPeriodoFiscalIter.FiltroEmpresa.Pessoa.RazaoSocial;
                    if (firmaEmpresa == String.Empty)
                    {
                        firmaEmpresa = itemPeriodoFiscalIter.FiltroEmpresa.Pessoa.Nome;
                    }
                    Row["Firma"] = firmaEmpresa;
                    Row["InscricaoEstadual"] = itemPeriodoFiscalIter.FiltroEmpresa.Pessoa.InscrEstadual;
                    Row["Folha"] = "";
                    Row["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(itemPeriodoFiscalIter.FiltroEmpresa.Pessoa.CNP);
                    // The header shows the date range of the first period only, even when several
                    // periods are listed.
                    Row["MesPeriodo"] = itemPeriodoFiscalIter.DataInicio.ToString("dd/MM/yyyy") + " a " + itemPeriodoFiscalIter.DataFim.ToString("dd/MM/yyyy");
                    // Add the row to the coolection.
                    EmpresaTable.Rows.Add(Row);
                    EmpresaInexistente = 1;
                }

                DataRow item = table.NewRow();
                // Add the row to the coolection.
                table.Rows.Add(item);

                item["AutoId"] = itemPeriodoFiscalIter.AutoID;
                item["Saidas"] = itemPeriodoFiscalIter.TotalDebitosICMS;
                item["Entradas"] = itemPeriodoFiscalIter.TotalCreditosICMS;
                item["ObservacoesICMS"] = itemPeriodoFiscalIter.ObsResumoICMS;
                
                // The previous period's SaldoCredorICMS is carried in as the opening credit. With
                // no previous period it is 0.
                decimal saldoCredorAnterior = 0;
                if (itemPeriodoFiscalIter.PeriodoAnterior != null)
                {
                    saldoCredorAnterior = itemPeriodoFiscalIter.PeriodoAnterior.SaldoCredorICMS;
                }
                item["SaldoAnterior"] = saldoCredorAnterior;

                // Each Id starts at 0 and becomes the period AutoID only if at least one
                // adjustment of that kind exists. A 0 tells the report there are no detail rows
                // for that kind.
                item["IdOutrosDebitosICMS"] = 0;
                item["IdEstornosCreditosICMS"] = 0;
                item["IdOutrosCreditosICMS"] = 0;
                item["IdEstornosDebitosICMS"] = 0;
                item["IdDeducoesICMS"] = 0;
                // The totals are reset for every period so adjustments do not carry over between
                // rows of the Result table.
                totalOutrosDebitosICMS = 0;
                totalEstornosCreditosICMS = 0;
                totalOutrosCreditosICMS = 0;
                totalEstornosDebitosICMS = 0;
                totalDeducoesICMS = 0;
                
                AjustesApuracaoICMS.AjustesApuracaoICMSEnumerator AjustesApuracaoICMSBeanIter = itemPeriodoFiscalIter.AjustesApuracaoICMS.GetEnumerator();
                
                while (AjustesApuracaoICMSBeanIter.MoveNext())
                {
                    AjusteApuracaoICMS itemAjusteIter = AjustesApuracaoICMSBeanIter.Current;

                    // Routing by indicator: "0" Outros Debitos, "1" Estorno Creditos, "2" Outros
                    // Creditos, "3" Estorno Debitos, "4" Deducoes. Any other value is skipped and
                    // neither listed nor summed. Several adjustments of one kind each add a detail
                    // row with the same period id.
                    switch (itemAjusteIter.AjusteSaldoApuracaoICMS.IndicadorUtilizacao)
                    {
                        case "2":
                            {
                                // Outros Creditos
                                DataRow item2 = TableOutrosCreditos.NewRow();

                                item2["IdOutrosCreditosICMS"] = itemPeriodoFiscalIter.AutoID;
                                // The period row's Id is set to its own AutoID, which links it to
                                // the detail rows just written. Setting it again for a later
                                // adjustment of the same kind gives the same value.
                                item["IdOutrosCreditosICMS"] = itemPeriodoFiscalIter.AutoID;
                                item2["descricao"] = itemAjusteIter.AjusteSaldoApuracaoICMS.Descricao;
                                item2["valor"] = itemAjusteIter.Valor;
                                // Add the row to the coolection.
                                TableOutrosCreditos.Rows.Add(item2);
                                totalOutrosCreditosICMS += itemAjusteIter.Valor;
                            }
                            break;
                        case "3":
                            {
                                // Estornos dos Debitos
                                DataRow item2 = TableEstornosDebitos.NewRow();

                                item2["IdEstornosDebitosICMS"] = itemPeriodoFiscalIter.AutoID;
                                item["IdEstornosDebitosICMS"] = itemPeriodoFiscalIter.AutoID;
                                item2["descricao"] = itemAjusteIter.AjusteSaldoApuracaoICMS.Descricao;
                                item2["valor"] = itemAjusteIter.Valor;
                                // Add the row to the coolection.
                                TableEstornosDebitos.Rows.Add(item2);
                                totalEstornosDebitosICMS += itemAjusteIter.Valor;
                            }
                            break;
                        case "4":
                            {
                                // Deducoes 
                                DataRow item2 = TableDeducoesICMS.NewRow();
                                item2["IdDeducoesICMS"] = itemPeriodoFiscalIter.AutoID;
                                item["IdDeducoesICMS"] = itemPeriodoFiscalIter.AutoID;
                                item2["descricao"] = itemAjusteIter.AjusteSaldoApuracaoICMS.Descricao;
                                item2["valor"] = itemAjusteIter.Valor;
                                // Add the row to the coolection.
                                TableDeducoesICMS.Rows.Add(item2);
                                // Deductions are listed and summed here, but neither creditoTotal
                                // nor debitoTotal below includes this total.
                                totalDeducoesICMS += itemAjusteIter.Valor;
                            }
                            break;
                        case "0":
                            {
                                // Outros Debitos
                                DataRow item2 = TableOutrosDebitos.NewRow();
                                item2["IdOutrosDebitosICMS"] = itemPeriodoFiscalIter.AutoID;
                                item["IdOutrosDebitosICMS"] = itemPeriodoFiscalIter.AutoID;
                                item2["descricao"] = itemAjusteIter.AjusteSaldoApuracaoICMS.Descricao;
                                item2["valor"] = itemAjusteIter.Valor;
                                // Add the row to the coolection.
                                TableOutrosDebitos.Rows.Add(item2);
                                totalOutrosDebitosICMS += itemAjusteIter.Valor;
                            }
                            break;
                        case "1":
                            {
                                // Estorno dos Creditos
                                DataRow item2 = TableEstornosCreditos.NewRow();
                                item2["IdEstornosCreditosICMS"] = itemPeriodoFiscalIter.AutoID;
                                item["IdEstornosCreditosICMS"] = itemPeriodoFiscalIter.AutoID;
                                item2["descricao"] = itemAjusteIter.AjusteSaldoApuracaoICMS.Descricao;
                                item2["valor"] = itemAjusteIter.Valor;
                                // Add the row to the coolection.
                                TableEstornosCreditos.Rows.Add(item2);
                                totalEstornosCreditosICMS += itemAjusteIter.Valor;
                            }
                            break;
                    }

                }


                // Credit side: the period's ICMS credits plus other credits plus reversals of
                // debits. Debit side: the period's ICMS debits plus other debits plus reversals of
                // credits.
                decimal creditoTotal = itemPeriodoFiscalIter.TotalCreditosICMS + totalOutrosCreditosICMS + totalEstornosDebitosICMS;
                // Example: debits 1000, other debits 50 and credit reversals 20 give debitoTotal
                // 1070. Credits 600, other credits 30 and debit reversals 10 give creditoTotal
                // 640.
                decimal debitoTotal = itemPeriodoFiscalIter.TotalDebitosICMS + totalOutrosDebitosICMS + totalEstornosCreditosICMS;
                
                item["DebImpTotal"] = debitoTotal;
                item["CredImpSubTotal"] = creditoTotal;
                // CredImpTotal adds the carried-in balance. Continuing the example with an opening
                // credit of 100: 640 + 100 = 740.
                item["CredImpTotal"] = creditoTotal + saldoCredorAnterior;
                // ApuSaldDevedor is the debit total minus all credits, so 1070 − 740 = 330 in the
                // example. When credits exceed debits the value is negative and is not clamped at
                // 0.
                item["ApuSaldDevedor"] = debitoTotal - (creditoTotal + saldoCredorAnterior);
                // The amount to pay and the closing credit balance are copied from the stored
                // period fields, not derived from the figures above. They can therefore differ
                // from ApuSaldDevedor.
                item["ApuSaldImpostoRecolher"] = itemPeriodoFiscalIter.ImpostoRecolherICMS;
                item["ApuSaldCredor"] = itemPeriodoFiscalIter.SaldoCredorICMS;
            }

            // Tables are added in a fixed order: Result, the five adjustment tables, then Empresa.
            // Unlike the IPI method, no placeholder row is added, so Result is empty when no
            // period matches.
            DataSet.Tables.Add(table);
            DataSet.Tables.Add(TableOutrosDebitos);
            DataSet.Tables.Add(TableEstornosCreditos);
            DataSet.Tables.Add(TableOutrosCreditos);
            DataSet.Tables.Add(TableEstornosDebitos);
            DataSet.Tables.Add(TableDeducoesICMS);
            DataSet.Tables.Add(EmpresaTable);

            return DataSet;
        }
    }
}
