/*
 * Builds a single DataSet for an ICMS ledger report of entries and exits for the current company.
 * It loads the company's fiscal periods, optionally narrowed to one period, and loads the CFOP
 * list. It then loads the entry and exit ICMS calculation records whose parent period is among
 * those periods and whose CFOP is in the list. Each record becomes one detail row, and its amounts
 * are added into subtotals by CFOP Tipo "D", "F" and "X", plus a grand total. A company header row
 * is added, and five tables are returned in a fixed order. PreencheDemonstrativoEstado is a
 * separate helper that copies thirteen ICMS and IPI totals onto a row the caller supplies.
 */
using System;
using Brabevex.Server;
using Brabevex.Server.Control;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using System.Data;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Entidade;


namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    public partial class ControleRelatorioEscritaFiscal : BrabevexControlSv
    {
        /// <summary>
        /// Writes the state code, the company id and thirteen totals onto a row the caller
        /// provides. The totals are three ICMS bases, three ICMS credits, three IPI bases, three
        /// IPI credits and the accounting value. The row must come from a table that already has
        /// every column named here, or the DataRow indexer throws ArgumentException. The row is
        /// never added to a table here, so the caller must add it.
        /// </summary>
        private void PreencheDemonstrativoEstado(DataRow drTotalEntrada, string estado, int empresa,
                    decimal totalNotaBaseCalculo1ICMS,
                    decimal totalNotaBaseCalculo2ICMS,
                    decimal totalNotaBaseCalculo3ICMS,
                    decimal totalNotaImpostoCreditado1ICMS,
                    decimal totalNotaImpostoCreditado2ICMS,
                    decimal totalNotaImpostoCreditado3ICMS,
                    decimal totalNotaBaseCalculo1IPI,
                    decimal totalNotaBaseCalculo2IPI,
                    decimal totalNotaBaseCalculo3IPI,
                    decimal totalNotaImpostoCreditado1IPI,
                    decimal totalNotaImpostoCreditado2IPI,
                    decimal totalNotaImpostoCreditado3IPI,
                    decimal totalNotaValorContabil)
        {
            drTotalEntrada["Estado"] = estado;
            // The same company id goes into both AutoIdTotal and AutoIdTotalResult, so a report
            // that keys on either column finds the same value.
            drTotalEntrada["AutoIdTotal"] = empresa;
            drTotalEntrada["AutoIdTotalResult"] = empresa;
            drTotalEntrada["TotalNotaBaseCalculo1ICMS"] = totalNotaBaseCalculo1ICMS;
            drTotalEntrada["TotalNotaBaseCalculo2ICMS"] = totalNotaBaseCalculo2ICMS;
            drTotalEntrada["TotalNotaBaseCalculo3ICMS"] = totalNotaBaseCalculo3ICMS;
            drTotalEntrada["TotalNotaImpostoCreditado1ICMS"] = totalNotaImpostoCreditado1ICMS;
            drTotalEntrada["TotalNotaImpostoCreditado2ICMS"] = totalNotaImpostoCreditado2ICMS;
            drTotalEntrada["TotalNotaImpostoCreditado3ICMS"] = totalNotaImpostoCreditado3ICMS;
            drTotalEntrada["TotalNotaBaseCalculo1IPI"] = totalNotaBaseCalculo1IPI;
            drTotalEntrada["TotalNotaBaseCalculo2IPI"] = totalNotaBaseCalculo2IPI;
            drTotalEntrada["TotalNotaBaseCalculo3IPI"] = totalNotaBaseCalculo3IPI;
            drTotalEntrada["TotalNotaImpostoCreditado1IPI"] = totalNotaImpostoCreditado1IPI;
            drTotalEntrada["TotalNotaImpostoCreditado2IPI"] = totalNotaImpostoCreditado2IPI;
            drTotalEntrada["TotalNotaImpostoCreditado3IPI"] = totalNotaImpostoCreditado3IPI;
            drTotalEntrada["TotalNotaValorContabil"] = totalNotaValorContabil;
        }

        /// <summary>
        /// A periodoEntrada of 0 means all fiscal periods of the current company; any other value
        /// limits the report to the period with that AutoID. The returned tables are, in order:
        /// Result, SubTotais, Empresa, SubTotaisSaida, Saidas.
        /// </summary>
        public DataSet RegistroApuracaoICMS(int periodoEntrada)
        {

            // Entry accumulators come in four groups of five, and so do the exit ones below. The
            // first three groups match CFOP Tipo "D", "F" and "X". Totais receives the same
            // additions as whichever of those groups the record matched.
            decimal valorContabilICMSEstado = 0;
            decimal baseCalculoICMSEstado = 0;
            decimal impostoCreditadoICMSEstado = 0;
            decimal isentasEstado = 0;
            decimal outrasEstado = 0;

            decimal valorContabilICMSOutrosEstado = 0;
            decimal baseCalculoICMSOutrosEstado = 0;
            decimal impostoCreditadoICMSOutrosEstado = 0;
            decimal isentasOutrosEstado = 0;
            decimal outrasEstadoOutrosEstado = 0;

            decimal valorContabilICMSExterior = 0;
            decimal baseCalculoICMSExterior = 0;
            decimal impostoCreditadoICMSExterior = 0;
            decimal isentasExterior = 0;
            decimal outrasExterior = 0;

            decimal valorContabilICMSTotais = 0;
            decimal baseCalculoICMSTotais = 0;
            decimal impostoCreditadoICMSTotais = 0;
            decimal isentasTotais = 0;
            decimal outrasTotais = 0;

            // Exit accumulators mirror the entry ones. Here the tax sum is the debited tax
            // (ImpostoDebitado), not a credited tax.
            decimal valorContabilSaidaICMSEstado = 0;
            decimal baseCalculoSaidaICMSEstado = 0;
            decimal impostoDebitadoSaidaICMSEstado = 0;
            decimal isentasSaidaEstado = 0;
            decimal outrasSaidaEstado = 0;

            decimal valorContabilSaidaICMSOutrosEstado = 0;
            decimal baseCalculoSaidaICMSOutrosEstado = 0;
            decimal impostoDebitadoSaidaICMSOutrosEstado = 0;
            decimal isentasSaidaOutrosEstado = 0;
            decimal outrasSaidaEstadoOutrosEstado = 0;

            decimal valorContabilSaidaICMSExterior = 0;
            decimal baseCalculoSaidaICMSExterior = 0;
            decimal impostoDebitadoSaidaICMSExterior = 0;
            decimal isentasSaidaExterior = 0;
            decimal outrasSaidaExterior = 0;

            decimal valorContabilSaidaICMSTotais = 0;
            decimal baseCalculoSaidaICMSTotais = 0;
            decimal impostoDebitadoSaidaICMSTotais = 0;
            decimal isentasSaidaTotais = 0;
            decimal outrasSaidaTotais = 0;


            ColecaoCalculoEntradaICMS colecaoCalculoEntradaICMS = new ColecaoCalculoEntradaICMS(brabevexPb);
            PeriodosFiscais periodoFiscal = new PeriodosFiscais(brabevexPb);
            // One CFOP collection, sorted by code and loaded once, serves as the CFOP filter for
            // both the entry and the exit calculation collections.
            CFOps colecaoCFOP = new CFOps(brabevexPb);
            colecaoCFOP.SortByCodigo();
            colecaoCFOP.LoadSet();


            // Periods are always restricted to the company currently selected in ctrlEmpresa,
            // whether or not a single period is requested.
            periodoFiscal.FilterByFiltroEmpresa((PelsaZa.SGE.Entidade.Empresa)this.ctrlEmpresa.EmpresaCorrente);
            // With periodoEntrada equal to 0 the AutoID filter is skipped, so every period of the
            // company is loaded.
            if (periodoEntrada != 0)
                periodoFiscal.FilterByAutoID(periodoEntrada);
            periodoFiscal.LoadSet();
            periodoFiscal.FilterByProcessado("=", true);
            

            // The periods collection is passed as the parent filter, so only calculation records
            // belonging to those periods are loaded. The CFOP filter further limits them to
            // records whose calculated CFOP is in colecaoCFOP.
            colecaoCalculoEntradaICMS.FilterByPeriodoPai(periodoFiscal);
            colecaoCalculoEntradaICMS.FilterByCFOPCalculado(colecaoCFOP);

            colecaoCalculoEntradaICMS.LoadSet();



            /* SAIDA */
            ColecaoCalculoSaidaICMS colecaoCalculoSaidaICMS = new ColecaoCalculoSaidaICMS(brabevexPb);
            // Exit records use their own periods collection, built with the same company and
            // period filters as the entry side.
            PeriodosFiscais periodoFiscalSaida = new PeriodosFiscais(brabevexPb);
            periodoFiscalSaida.FilterByFiltroEmpresa((PelsaZa.SGE.Entidade.Empresa)this.ctrlEmpresa.EmpresaCorrente);
            if (periodoEntrada != 0)
                periodoFiscalSaida.FilterByAutoID(periodoEntrada);
            periodoFiscalSaida.FilterByProcessado("=", true);

            // The header row's period text later comes from this collection's CurrentObject, so
            // the collection has to be loaded before the header is built.
            periodoFiscalSaida.LoadSet();
            colecaoCalculoSaidaICMS.FilterByPeriodoPai(periodoFiscalSaida);

            colecaoCalculoSaidaICMS.FilterByCFOPCalculado(colecaoCFOP);

            colecaoCalculoSaidaICMS.LoadSet();

            DataSet ds = new DataSet();

            /* ENTRADA */
            DataTable dtEntrada = new DataTable("Result");
            // Columns are added with no DataType, so ADO.NET creates string columns. Every amount
            // put into these tables is therefore stored as text.
            dtEntrada.Columns.Add("AutoId");
            dtEntrada.Columns.Add("ValorContabilICMS");
            dtEntrada.Columns.Add("BaseCalculoICMS");
            dtEntrada.Columns.Add("ImpostoCreditadoICMS");
            dtEntrada.Columns.Add("IsentasEntradaICMS");
            dtEntrada.Columns.Add("OutrasICMS");
            dtEntrada.Columns.Add("Contabil");
            dtEntrada.Columns.Add("Codigo");

            // SubTotais holds exactly one row. It has five amounts for each of the three CFOP
            // groups and five for the grand total.
            DataTable dtSubTotais = new DataTable("SubTotais");
            dtSubTotais.Columns.Add("ValorContabilEstado");
            dtSubTotais.Columns.Add("BaseCalculoEstado");
            dtSubTotais.Columns.Add("ImpostoCreditadoEstado");
            dtSubTotais.Columns.Add("IsentasEstado");
            dtSubTotais.Columns.Add("OutrasEstado");

            dtSubTotais.Columns.Add("ValorContabilOutrosEstado");
            dtSubTotais.Columns.Add("BaseCalculoOutrosEstado");
            dtSubTotais.Columns.Add("ImpostoCreditadoOutrosEstado");
            dtSubTotais.Columns.Add("IsentasOutrosEstado");
            dtSubTotais.Columns.Add("OutrasOutrosEstado");

            dtSubTotais.Columns.Add("ValorContabilExterior");
            dtSubTotais.Columns.Add("BaseCalculoExterior");
            dtSubTotais.Columns.Add("ImpostoCreditadoExterior");
            dtSubTotais.Columns.Add("IsentasExterior");
            dtSubTotais.Columns.Add("OutrasExterior");

            dtSubTotais.Columns.Add("ValorContabilTotais");
            dtSubTotais.Columns.Add("BaseCalculoTotais");
            dtSubTotais.Columns.Add("ImpostoCreditadoTotais");
            dtSubTotais.Columns.Add("IsentasTotais");
            dtSubTotais.Columns.Add("OutrasTotais");

            // Empresa holds the single header row: company name, state registration, formatted
            // CNPJ and the period text.
            DataTable dtEmpresa = new DataTable("Empresa");
            dtEmpresa.Columns.Add("Firma");
            dtEmpresa.Columns.Add("InscricaoEstadual");
            dtEmpresa.Columns.Add("Folha");
            dtEmpresa.Columns.Add("Filial");
            dtEmpresa.Columns.Add("CNPJ");
            dtEmpresa.Columns.Add("MesPeriodo");

            /* SAIDA */
            DataTable dtSaida = new DataTable("Saidas");
            dtSaida.Columns.Add("AutoId");
            dtSaida.Columns.Add("ValorContabilICMSSaida");
            dtSaida.Columns.Add("BaseCalculoICMSSaida");
            dtSaida.Columns.Add("ImpostoCreditadoICMSSaida");
            dtSaida.Columns.Add("IsentasEntradaICMSSaida");
            dtSaida.Columns.Add("OutrasICMSSaida");
            dtSaida.Columns.Add("ContabilSaida");
            dtSaida.Columns.Add("CodigoSaida");

            // SubTotaisSaida mirrors SubTotais, with a Saida suffix on every column. Its tax
            // columns keep the word Creditado but receive the debited tax.
            DataTable dtSubTotaisSaida = new DataTable("SubTotaisSaida");
            dtSubTotaisSaida.Columns.Add("ValorContabilEstadoSaida");
            dtSubTotaisSaida.Columns.Add("BaseCalculoEstadoSaida");
            dtSubTotaisSaida.Columns.Add("ImpostoCreditadoEstadoSaida");
            dtSubTotaisSaida.Columns.Add("IsentasEstadoSaida");
            dtSubTotaisSaida.Columns.Add("OutrasEstadoSaida");

            dtSubTotaisSaida.Columns.Add("ValorContabilOutrosEstadoSaida");
            dtSubTotaisSaida.Columns.Add("BaseCalculoOutrosEstadoSaida");
            dtSubTotaisSaida.Columns.Add("ImpostoCreditadoOutrosEstadoSaida");
            dtSubTotaisSaida.Columns.Add("IsentasOutrosEstadoSaida");
            dtSubTotaisSaida.Columns.Add("OutrasOutrosEstadoSaida");

            dtSubTotaisSaida.Columns.Add("ValorContabilExteriorSaida");
            dtSubTotaisSaida.Columns.Add("BaseCalculoExteriorSaida");
            dtSubTotaisSaida.Columns.Add("ImpostoCreditadoExteriorSaida");
            dtSubTotaisSaida.Columns.Add("IsentasExteriorSaida");
            dtSubTotaisSaida.Columns.Add("OutrasExteriorSaida");

            dtSubTotaisSaida.Columns.Add("ValorContabilTotaisSaida");
            dtSubTotaisSaida.Columns.Add("BaseCalculoTotaisSaida");
            dtSubTotaisSaida.Columns.Add("ImpostoCreditadoTotaisSaida");
            dtSubTotaisSaida.Columns.Add("IsentasTotaisSaida");
            dtSubTotaisSaida.Columns.Add("OutrasTotaisSaida");

            ConfiguracoesEscritaFiscal confEscritaFiscal = new ConfiguracoesEscritaFiscal(brabevexPb);
            confEscritaFiscal.LoadSet();

            var confEmpresa = confEscritaFiscal.CurrentObject;


            DataRow drEmpresa;
            drEmpresa = dtEmpresa.NewRow();

            // The legal name falls back to Nome only when RazaoSocial equals an empty string; a
            // null RazaoSocial is not replaced.
            string strFirma = ctrlEmpresa.EmpresaCorrente.Pessoa.RazaoSocial;
            if (strFirma == string.Empty) strFirma = ctrlEmpresa.EmpresaCorrente.Pessoa.Nome;

            drEmpresa["Firma"] = strFirma;
            drEmpresa["InscricaoEstadual"] = ctrlEmpresa.EmpresaCorrente.Pessoa.InscrEstadual;
            // Folha is written as an empty string. Filial is never assigned, so it stays null in
            // the header row.
            drEmpresa["Folha"] = "";
            // The CNP value is passed through ControleFormatos.MascararCPF_CNPJ, so the header
            // shows the masked form rather than the raw digits.
            drEmpresa["CNPJ"] = ControleFormatos.MascararCPF_CNPJ(ctrlEmpresa.EmpresaCorrente.Pessoa.CNP);
            // The period text is two dd/MM/yyyy dates joined by " a ". Both come from whichever
            // exit period is CurrentObject after LoadSet; when periodoEntrada is 0 and several
            // periods load, only that one period's dates appear.
            drEmpresa["MesPeriodo"] = periodoFiscalSaida.CurrentObject.DataInicio.ToString("dd/MM/yyyy") + " a " + periodoFiscalSaida.CurrentObject.DataFim.ToString("dd/MM/yyyy");

            dtEmpresa.Rows.Add(drEmpresa);





            // Every loaded entry record produces a detail row, whatever its CFOP Tipo. Only Tipo
            // "D", "F" or "X" adds to the subtotals.
            foreach (CalculoEntradaICMS ocorrAux in colecaoCalculoEntradaICMS)
            {
                DataRow drEntrada;
                drEntrada = dtEntrada.NewRow();
                // The row is added to the table before its fields are set. That is fine because
                // values set on a DataRow after Rows.Add still land in the table.
                dtEntrada.Rows.Add(drEntrada);

                drEntrada["AutoId"] = ocorrAux.AutoID;
                drEntrada["ValorContabilICMS"] = ocorrAux.ValorContabil;
                drEntrada["BaseCalculoICMS"] = ocorrAux.BaseCalculo;
                // Decimal.Round with two places uses banker's rounding by default: 10.125 becomes
                // 10.12, while 10.135 becomes 14 cents, 10.14. The same rounded value is summed
                // below, so detail rows and subtotals agree.
                drEntrada["ImpostoCreditadoICMS"] = Decimal.Round(ocorrAux.ImpostoCreditado, 2);
                drEntrada["IsentasEntradaICMS"] = ocorrAux.Isentas;
                drEntrada["OutrasICMS"] = ocorrAux.Outras;
                // Contabil is left as an empty string for entries, while the exit side writes 0
                // into ContabilSaida.
                drEntrada["Contabil"] = "";
                drEntrada["Codigo"] = ocorrAux.CFOPCalculado.Codigo;
                // Tipo is compared with Equals, so the match is exact and case-sensitive. A record
                // with any other Tipo still gets its detail row but adds nothing to any subtotal
                // or to Totais. Totais therefore always equals the sum of the three groups.
                if (ocorrAux.CFOPCalculado.Tipo.Equals("D"))
                {
                    valorContabilICMSEstado += ocorrAux.ValorContabil;
                    baseCalculoICMSEstado += ocorrAux.BaseCalculo;
                    // Each record's credit is rounded before being added. For example, a "D"
                    // credit of 10.125 plus an "F" credit of 5.00 gives Estado 10.12, OutrosEstado
                    // 5.00 and Totais 15.12.
                    impostoCreditadoICMSEstado += Decimal.Round(ocorrAux.ImpostoCreditado, 2);
                    isentasEstado += ocorrAux.Isentas;
                    outrasEstado += ocorrAux.Outras;

                    valorContabilICMSTotais += ocorrAux.ValorContabil;
                    baseCalculoICMSTotais += ocorrAux.BaseCalculo;
                    impostoCreditadoICMSTotais += Decimal.Round(ocorrAux.ImpostoCreditado, 2);
                    isentasTotais += ocorrAux.Isentas;
                    outrasTotais += ocorrAux.Outras;
                }
                else if (ocorrAux.CFOPCalculado.Tipo.Equals("F"))
                {
                    valorContabilICMSOutrosEstado += ocorrAux.ValorContabil;
                    baseCalculoICMSOutrosEstado += ocorrAux.BaseCalculo;
                    impostoCreditadoICMSOutrosEstado += Decimal.Round(ocorrAux.ImpostoCreditado, 2);
                    isentasOutrosEstado += ocorrAux.Isentas;
                    outrasEstadoOutrosEstado += ocorrAux.Outras;

                    valorContabilICMSTotais += ocorrAux.ValorContabil;
                    baseCalculoICMSTotais += ocorrAux.BaseCalculo;
                    impostoCreditadoICMSTotais += Decimal.Round(ocorrAux.ImpostoCreditado, 2);
                    isentasTotais += ocorrAux.Isentas;
                    outrasTotais += ocorrAux.Outras;
                }
                else if (ocorrAux.CFOPCalculado.Tipo.Equals("X"))
                {
                    valorContabilICMSExterior += ocorrAux.ValorContabil;
                    baseCalculoICMSExterior += ocorrAux.BaseCalculo;
                    impostoCreditadoICMSExterior += Decimal.Round(ocorrAux.ImpostoCreditado, 2);
                    isentasExterior += ocorrAux.Isentas;
                    outrasExterior += ocorrAux.Outras;

                    valorContabilICMSTotais += ocorrAux.ValorContabil;
                    baseCalculoICMSTotais += ocorrAux.BaseCalculo;
                    impostoCreditadoICMSTotais += Decimal.Round(ocorrAux.ImpostoCreditado, 2);
                    isentasTotais += ocorrAux.Isentas;
                    outrasTotais += ocorrAux.Outras;
                }
            }


            // The single subtotal row is created and added once, after every entry record has been
            // summed.
            DataRow drSubTotais;
            drSubTotais = dtSubTotais.NewRow();
            dtSubTotais.Rows.Add(drSubTotais);

            drSubTotais["ValorContabilEstado"] = valorContabilICMSEstado;
            drSubTotais["BaseCalculoEstado"] = baseCalculoICMSEstado;
            // Rounding again does not change the value, because every term was already rounded to
            // two places while summing.
            drSubTotais["ImpostoCreditadoEstado"] = Decimal.Round(impostoCreditadoICMSEstado, 2);
            drSubTotais["IsentasEstado"] = isentasEstado;
            drSubTotais["OutrasEstado"] = outrasEstado;

            drSubTotais["ValorContabilOutrosEstado"] = valorContabilICMSOutrosEstado;
            drSubTotais["BaseCalculoOutrosEstado"] = baseCalculoICMSOutrosEstado;
            drSubTotais["ImpostoCreditadoOutrosEstado"] = Decimal.Round(impostoCreditadoICMSOutrosEstado, 2);
            drSubTotais["IsentasOutrosEstado"] = isentasOutrosEstado;
            drSubTotais["OutrasOutrosEstado"] = outrasEstadoOutrosEstado;

            drSubTotais["ValorContabilExterior"] = valorContabilICMSExterior;
            drSubTotais["BaseCalculoExterior"] = baseCalculoICMSExterior;
            drSubTotais["ImpostoCreditadoExterior"] = Decimal.Round(impostoCreditadoICMSExterior, 2);
            drSubTotais["IsentasExterior"] = isentasExterior;
            drSubTotais["OutrasExterior"] = outrasExterior;

            drSubTotais["ValorContabilTotais"] = valorContabilICMSTotais;
            drSubTotais["BaseCalculoTotais"] = baseCalculoICMSTotais;
            drSubTotais["ImpostoCreditadoTotais"] = Decimal.Round(impostoCreditadoICMSTotais, 2);
            drSubTotais["IsentasTotais"] = isentasTotais;
            drSubTotais["OutrasTotais"] = outrasTotais;

            /* SAIDA */

            foreach (CalculoSaidaICMS ocorrAux in colecaoCalculoSaidaICMS)
            {
                DataRow drSaida;
                drSaida = dtSaida.NewRow();
                dtSaida.Rows.Add(drSaida);

                drSaida["AutoId"] = ocorrAux.AutoID;
                drSaida["ValorContabilICMSSaida"] = ocorrAux.ValorContabil;
                drSaida["BaseCalculoICMSSaida"] = ocorrAux.BaseCalculo;
                // The exit detail column keeps the name ImpostoCreditadoICMSSaida but receives
                // ImpostoDebitado. Report fields bound to this column show the debited tax.
                drSaida["ImpostoCreditadoICMSSaida"] = ocorrAux.ImpostoDebitado;
                drSaida["IsentasEntradaICMSSaida"] = ocorrAux.Isentas;
                drSaida["OutrasICMSSaida"] = ocorrAux.Outras;
                drSaida["ContabilSaida"] = 0;
                drSaida["CodigoSaida"] = ocorrAux.CFOPCalculado.Codigo;
                // As on the entry side, only Tipo "D", "F" or "X" adds to the exit subtotals, and
                // Totais receives the same additions as the matched group.
                if (ocorrAux.CFOPCalculado.Tipo.Equals("D"))
                {
                    valorContabilSaidaICMSEstado += ocorrAux.ValorContabil;
                    baseCalculoSaidaICMSEstado += ocorrAux.BaseCalculo;
                    impostoDebitadoSaidaICMSEstado += ocorrAux.ImpostoDebitado;
                    isentasSaidaEstado += ocorrAux.Isentas;
                    outrasSaidaEstado += ocorrAux.Outras;

                    valorContabilSaidaICMSTotais += ocorrAux.ValorContabil;
                    baseCalculoSaidaICMSTotais += ocorrAux.BaseCalculo;
                    impostoDebitadoSaidaICMSTotais += ocorrAux.ImpostoDebitado;
                    isentasSaidaTotais += ocorrAux.Isentas;
                    outrasSaidaTotais += ocorrAux.Outras;
                }
                else if (ocorrAux.CFOPCalculado.Tipo.Equals("F"))
                {
                    valorContabilSaidaICMSOutrosEstado += ocorrAux.ValorContabil;
                    baseCalculoSaidaICMSOutrosEstado += ocorrAux.BaseCalculo;
                    impostoDebitadoSaidaICMSOutrosEstado += ocorrAux.ImpostoDebitado;
                    isentasSaidaOutrosEstado += ocorrAux.Isentas;
                    outrasSaidaEstadoOutrosEstado += ocorrAux.Outras;

                    valorContabilSaidaICMSTotais += ocorrAux.ValorContabil;
                    baseCalculoSaidaICMSTotais += ocorrAux.BaseCalculo;
                    impostoDebitadoSaidaICMSTotais += ocorrAux.ImpostoDebitado;
                    isentasSaidaTotais += ocorrAux.Isentas;
                    outrasSaidaTotais += ocorrAux.Outras;
                }
                else if (ocorrAux.CFOPCalculado.Tipo.Equals("X"))
                {
                    valorContabilSaidaICMSExterior += ocorrAux.ValorContabil;
                    baseCalculoSaidaICMSExterior += ocorrAux.BaseCalculo;
                    impostoDebitadoSaidaICMSExterior += ocorrAux.ImpostoDebitado;
                    isentasSaidaExterior += ocorrAux.Isentas;
                    outrasSaidaExterior += ocorrAux.Outras;

                    valorContabilSaidaICMSTotais += ocorrAux.ValorContabil;
                    baseCalculoSaidaICMSTotais += ocorrAux.BaseCalculo;
                    impostoDebitadoSaidaICMSTotais += ocorrAux.ImpostoDebitado;
                    isentasSaidaTotais += ocorrAux.Isentas;
                    outrasSaidaTotais += ocorrAux.Outras;
                }
            }


            // One exit subtotal row is created, even when no exit records were loaded; in that
            // case every amount in it is 0.
            DataRow drSubTotaisSaida;
            drSubTotaisSaida = dtSubTotaisSaida.NewRow();
            dtSubTotaisSaida.Rows.Add(drSubTotaisSaida);

            drSubTotaisSaida["ValorContabilEstadoSaida"] = valorContabilSaidaICMSEstado;
            drSubTotaisSaida["BaseCalculoEstadoSaida"] = baseCalculoSaidaICMSEstado;
            // The debited tax is stored here unrounded, unlike the entry subtotal, which passes
            // through Decimal.Round.
            drSubTotaisSaida["ImpostoCreditadoEstadoSaida"] = impostoDebitadoSaidaICMSEstado;
            drSubTotaisSaida["IsentasEstadoSaida"] = isentasSaidaEstado;
            drSubTotaisSaida["OutrasEstadoSaida"] = outrasSaidaEstado;

            drSubTotaisSaida["ValorContabilOutrosEstadoSaida"] = valorContabilSaidaICMSOutrosEstado;
            drSubTotaisSaida["BaseCalculoOutrosEstadoSaida"] = baseCalculoSaidaICMSOutrosEstado;
            drSubTotaisSaida["ImpostoCreditadoOutrosEstadoSaida"] = impostoDebitadoSaidaICMSOutrosEstado;
            drSubTotaisSaida["IsentasOutrosEstadoSaida"] = isentasSaidaOutrosEstado;
            drSubTotaisSaida["OutrasOutrosEstadoSaida"] = outrasSaidaEstadoOutrosEstado;

            drSubTotaisSaida["ValorContabilExteriorSaida"] = valorContabilSaidaICMSExterior;
            drSubTotaisSaida["BaseCalculoExteriorSaida"] = baseCalculoSaidaICMSExterior;
            drSubTotaisSaida["ImpostoCreditadoExteriorSaida"] = impostoDebitadoSaidaICMSExterior;
            drSubTotaisSaida["IsentasExteriorSaida"] = isentasSaidaExterior;
            drSubTotaisSaida["OutrasExteriorSaida"] = outrasSaidaExterior;

            drSubTotaisSaida["ValorContabilTotaisSaida"] = valorContabilSaidaICMSTotais;
            drSubTotaisSaida["BaseCalculoTotaisSaida"] = baseCalculoSaidaICMSTotais;
            drSubTotaisSaida["ImpostoCreditadoTotaisSaida"] = impostoDebitadoSaidaICMSTotais;
            drSubTotaisSaida["IsentasTotaisSaida"] = isentasSaidaTotais;
            drSubTotaisSaida["OutrasTotaisSaida"] = outrasSaidaTotais;

            // When no entry record was loaded, a placeholder row is added with AutoId 0 and every
            // other field null, so Result always has at least one row. The Saidas table gets no
            // such placeholder and can be empty.
            if (dtEntrada.Rows.Count == 0)
            {
                DataRow drEntrada;
                drEntrada = dtEntrada.NewRow();
                drEntrada["AutoId"] = 0;
                dtEntrada.Rows.Add(drEntrada);
            }

            // Tables are added in this order, and ds.Tables indexes follow it: 0 Result, 1
            // SubTotais, 2 Empresa, 3 SubTotaisSaida, 4 Saidas. Anything reading the tables by
            // position depends on this order.
            ds.Tables.Add(dtEntrada);
            ds.Tables.Add(dtSubTotais);
            ds.Tables.Add(dtEmpresa);
            ds.Tables.Add(dtSubTotaisSaida);
            ds.Tables.Add(dtSaida);

            return ds;
        }
    }
    

}
