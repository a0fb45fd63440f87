/*
 * Checks the invoice total, pushes commission percentages into the product and service items, and
 * builds the printable DataSet for an outgoing invoice form. VerificarValorTotalNota recomputes
 * the total from the form fields and records each part in the session's custom Hashtable through
 * RemoveChaveAdicionaValor. AtualizaComissoesNosItens, ObterValor and GerarDataTableItens walk the
 * product and service grids by moving their expanded detail forms record by record, so calling
 * them changes which detail record is current. The GerarDataTable methods each add one named table
 * to the DataSet they receive. GerarDataTableResult calls GerarObservacao, which expands tags in
 * the observations text through ObterValor.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    using System;
    using System.Text.RegularExpressions;
    using System.Collections;
    using System.Data;
    using System.Windows.Forms;
    using Brabevex.Context;
    using Brabevex.Security;
    using Brabevex.Collections;
    using Brabevex.Client;
    using Brabevex.Client.Context;
    using Brabevex.Client.Component;
    using Brabevex.Client.Component.Atomics;
    using Brabevex.Client.Component.Compounds;
    using Brabevex.Client.Component.Compounds.Forms;
    using Brabevex.Client.Presentation.Forms;
    using PelsaZa.OfficeManager.ControleCl;
    using PelsaZa.OfficeManager.ControleGn;
    
    
    public partial class FrmNotaFiscalSaidaPedido : FrmBrabevexDataEntry
    {
        
        /// <summary>
        /// Throws when the informed total is zero or negative, or when it differs from the
        /// recomputed total: products + services + IPI + expenses − discount − ICMS relief +
        /// packaging + ICMS ST − withheld taxes, plus freight when SomarFrete is set, minus ISS
        /// when clienteRetemISS is set. For example, products 1000, IPI 50, discount 20 and freight
        /// 30 with SomarFrete give 1060, so a field showing 1060.00 passes.
        /// </summary>
        private void VerificarValorTotalNota()
        {
            decimal valorTotalNota = Utilidades.ObterValorCampoDecimal(this.componValorTotalNota);

            if (valorTotalNota <= 0)
            {
                this.Thread.Exception.Raise("FrmNotaFiscalSaidaCl", 24);
                // The exception message is read from Thread.Exception.FullDescription after Raise
                // has run, so Raise must come first.
                throw new Exception(Thread.Exception.FullDescription);
            }
            
            decimal valorTotalProdutos = this.VerificarValorTotalProdutos();
            decimal valorTotalServicos = this.VerificarValorTotalServicos();
            decimal valorTotalIPI = this.VerificarValorTotalIPI();
            
            decimal despesas = Utilidades.ObterValorCampoDecimal(this.componDespesas);
            decimal desconto = Utilidades.ObterValorCampoDecimal(this.componValorTotalDescontoComercial);
            decimal desoneracaoICMS = Utilidades.ObterValorCampoDecimal(this.componValorTotalICMSDesoneracao);
            decimal valorEmbalagem = Utilidades.ObterValorCampoDecimal(this.componValorEmbalagem);
            decimal valorICMSSubstituicao = Utilidades.ObterValorCampoDecimal(this.componValorICMSSubstituicao);
            decimal impostosRetidos = this.TotalizaImpostosRetidos();
            decimal valorFrete = Utilidades.ObterValorCampoDecimal(this.componValorFrete);
            decimal totalIss = this.VerificarValorTotalISS();
            // The ICMS total is stored in the session, but it is not part of the calculated total
            // below.
            decimal totalIcms = Utilidades.ObterValorCampoDecimal(this.componValorTotalICMS);

            // Every part is written to the session before the comparison, so the values are still
            // recorded when the check fails and throws.
            this.RemoveChaveAdicionaValor("ValorTotalProdutos", valorTotalProdutos);
            this.RemoveChaveAdicionaValor("ValorTotalServicos", valorTotalServicos);
            this.RemoveChaveAdicionaValor("ValorTotalIPI", valorTotalIPI);
            this.RemoveChaveAdicionaValor("Despesas", despesas);
            this.RemoveChaveAdicionaValor("Desconto", desconto);
            this.RemoveChaveAdicionaValor("Desoneracao", desoneracaoICMS);
            this.RemoveChaveAdicionaValor("ValorEmbalagem", valorEmbalagem);
            this.RemoveChaveAdicionaValor("ValorICMSSubstituicao", valorICMSSubstituicao);
            this.RemoveChaveAdicionaValor("TotalImpostosRetidos", impostosRetidos);
            this.RemoveChaveAdicionaValor("ValorFrete", valorFrete);
            this.RemoveChaveAdicionaValor("ValorTotalISS", totalIss);
            this.RemoveChaveAdicionaValor("ValorTotalICMS", totalIcms);

            decimal valorTotalNotaCalculado = valorTotalProdutos + valorTotalServicos + valorTotalIPI + despesas - desconto - desoneracaoICMS + valorEmbalagem +
                                                valorICMSSubstituicao - impostosRetidos;

            if (this.SomarFrete)
            {
                valorTotalNotaCalculado = valorTotalNotaCalculado + valorFrete;
                this.RemoveChaveAdicionaValor("ValorFreteAdicionado", true);
            }
            if (this.clienteRetemISS)
            {
                valorTotalNotaCalculado = valorTotalNotaCalculado - totalIss;
                this.RemoveChaveAdicionaValor("ValorTotalISSAdicionado", true);
            }

            this.RemoveChaveAdicionaValor("ValorTotalNotaCalculado", valorTotalNotaCalculado);
            this.RemoveChaveAdicionaValor("ValorTotalNotaInformado", Utilidades.ObterValorCampoDecimal(this.componValorTotalNota));
            
            // Exact decimal equality with no tolerance, so a difference of one cent fails the
            // check, for example 1060.01 against 1060.00.
            if (Utilidades.ObterValorCampoDecimal(this.componValorTotalNota) != valorTotalNotaCalculado)
            {
                this.Thread.Exception.Raise("f-NotasFiscais", 16, string.Format("Existem problemas no cálculo do valor total desta nota fiscal.{0}Por favor verifique se o valor total desta nota fiscal está correta.{0}Caso este erro persista entre em contato com o suporte.", Environment.NewLine));
                throw new Exception(Thread.Exception.FullDescription);
            }
                        
        }

        /// <summary>
        /// Replaces the value under a key in the session's CustomValue, which must be a Hashtable
        /// or the cast throws. The key is removed first because Hashtable.Add throws
        /// ArgumentException when the key already exists, and this method runs again on every
        /// validation.
        /// </summary>
        private void RemoveChaveAdicionaValor(object key, object valor)
        {
            if (((Hashtable)(this.Thread.Session.CustomValue)).ContainsKey(key))
            {
                ((Hashtable)(this.Thread.Session.CustomValue)).Remove(key);
            }

            ((Hashtable)(this.Thread.Session.CustomValue)).Add(key, valor);
        }
        
        /// <summary>
        /// For each product and then each service record, writes the agent and coordinator
        /// percentages, reads quantity and unit price back, and asks ControleCalculoItemNFS for the
        /// commission values. It writes those values only when the result has no
        /// "CalculoNaoRealizado" key, and then re-totals the grid. Only the product agent
        /// percentage goes through Convert.ToDecimal; the other percentages are passed on as
        /// objects.
        /// </summary>
        public void AtualizaComissoesNosItens(object percComAgComProd, object percComAgComServ, object percComCoordProd, object percComCoordServ)
        {
            // One calculator instance serves both grids.
            PelsaZa.SGE.NotasFiscais.ControleCl.ControleCalculoItemNFS _controleCNFS = new PelsaZa.SGE.NotasFiscais.ControleCl.ControleCalculoItemNFS();
            //Atualizando o grid de produtos
            int totalProdutos = this.dgProdutos.Items.Count;
            // The loop count comes from the grid's Items while the records are visited through the
            // expanded entry form, so both must hold the same records in the same order.
            if (totalProdutos > 0)
            {
                BrabevexEntryForm _frmMaterial;
                _frmMaterial = this.componDgProdutos.GetExpandEntryForm().FormCompon;
                // Moving to the first record before the loop makes the walk start at item one
                // whatever record the user had selected.
                _frmMaterial.MoveFirst_Click(null, null);
                for (int i = 0; (i < totalProdutos); i++)// loop de produtos
                {

                    //Preenchendo os campos de percentual dos materiais.
                    Utilidades.PreencherCampoFormulario(_frmMaterial, "PercentualComissaoVendedor", Convert.ToDecimal(percComAgComProd));
                    Utilidades.PreencherCampoFormulario(_frmMaterial, "PercentualComissaoCoordenador", percComCoordProd);

                    //carregando os campos quantidade e valor unitario
                    object qtdadeProd = _frmMaterial.GetFieldValue("Quantidade");
                    // Quantity and unit price are read after the percentages are written, from the
                    // record the form is currently on.
                    object valorUnitProd = _frmMaterial.GetFieldValue("ValorUnitario");
                    //chamando o controle que calcula e retorna uma hashtable
                    Brabevex.Collections.BrabevexHashTable htCalculoCNFS = _controleCNFS.CalculaCamposItemNFSProduto(qtdadeProd, valorUnitProd, 0, 0, 0, 0, 0, 0, percComAgComProd, percComCoordProd, 0, 0, false);
                    //se o calculo está correto, preenchemos as comissões
                    if (!htCalculoCNFS.ContainsKey("CalculoNaoRealizado"))
                    {
                        // Math.Round with two digits uses banker's rounding by default, so 10.125
                        // becomes 10.12 and 10.135 becomes 10.14.
                        Utilidades.PreencherCampoFormulario(_frmMaterial, "ValorComissaoVendedor", Math.Round(Convert.ToDecimal(htCalculoCNFS["ValorComissaoAgenteComercial"]), 2));
                        Utilidades.PreencherCampoFormulario(_frmMaterial, "ValorComissaoCoordenador", Math.Round(Convert.ToDecimal(htCalculoCNFS["ValorComissaoCoordenador"]), 2));
                    }

                    //proximo item do grid de produtos
                    _frmMaterial.MoveNext_Click(null, null);
                }

                //totalizando os itens da nota
                TotalizaGridProdutos();

            }// fim da atualizacao dos campos de comissão de produtos.



            //Atualizando o grid de serviços
            int totalServicos = this.dgServicos.Items.Count;
            // The services pass mirrors the products pass, but it calls the service calculation,
            // which takes fewer arguments, and then totals the services grid.
            if (totalServicos > 0)
            {
                BrabevexEntryForm _frmServico;
               _frmServico = this.componDgServicos.GetExpandEntryForm().FormCompon; 
               _frmServico.MoveFirst_Click(null,null);
                for (int j = 0; (j < totalServicos); j++)// loop de Serviços
                {

                    //Preenchendo os campos de percentual dos Serviços.
                    Utilidades.PreencherCampoFormulario(_frmServico, "PercentualComissaoVendedor", percComAgComServ);
                    Utilidades.PreencherCampoFormulario(_frmServico, "PercentualComissaoCoordenador", percComCoordServ);

                    //carregando os campos quantidade e valor unitario
                    object qtdadeProd2 = _frmServico.GetFieldValue("Quantidade");
                    object valorUnitProd2 = _frmServico.GetFieldValue("ValorUnitario");

                    //chamando o controle que calcula e retorna uma hashtable
                    Brabevex.Collections.BrabevexHashTable htCalculoCNFS = _controleCNFS.CalculaCamposItemNFSServico(qtdadeProd2, valorUnitProd2, 0, percComAgComServ, percComCoordServ, 0, 0);

                    //se o calculo está correto, preenchemos as comissões
                    if (!htCalculoCNFS.ContainsKey("CalculoNaoRealizado"))
                    {
                        Utilidades.PreencherCampoFormulario(_frmServico, "ValorComissaoVendedor", Math.Round(Convert.ToDecimal(htCalculoCNFS["ValorComissaoAgenteComercial"]), 2));
                        Utilidades.PreencherCampoFormulario(_frmServico, "ValorComissaoCoordenador", Math.Round(Convert.ToDecimal(htCalculoCNFS["ValorComissaoCoordenador"]), 2));
                    }
                    //proximo item do grid de Serviços
                    _frmServico.MoveNext_Click(null, null);
                }//fim do loop(for) de Serviços

                //totalizando os itens da nota
                TotalizaGridServicos();

            }// fim da atualizacao dos campos de comissão de servicos.
        
        }// fim do metodo.

        /// <summary>
        /// Expands tags in the observations field and tidies its line breaks. A tag is either
        /// &lt;NAME&gt; or &lt;prefix|NAME&gt;, and ObterValor supplies each replacement. For
        /// example, "Pedido &lt;NUMERO&gt;" + NL + NL + "&lt;Frete: |VALORFRETE&gt;" with zero
        /// freight becomes "Pedido 123" + NL, because the empty freight value leaves a double break
        /// that is then collapsed.
        /// </summary>
        private string GerarObservacao(BrabevexHashTable htRetorno)
        {
            string retorno = this.cpoObservacoes.Text;
            string textoTratado = this.cpoObservacoes.Text;

            // Allows an optional prefix of letters, digits, underscores, whitespace, hyphens and
            // colons, then an optional '|', then a name of ASCII letters, digits and underscores.
            // "<CLIENTE>" matches with no prefix because the greedy prefix gives characters back
            // to the name.
            Regex expressao = new Regex(@"<[\w\s\-\:]*\|{0,1}[A-Za-z_0-9]+>");

            // Matches are taken from the untouched original text while replacements go into
            // textoTratado, so a substituted value that itself looks like a tag is never expanded.
            for (Match m = expressao.Match(retorno, 0); ((m == null) 
                        || m.Success); m = m.NextMatch())
            {
                string valorMarcacao = this.ObterValor(m.Value, htRetorno);
                // String.Replace swaps every copy of the tag at once, so a tag that appears twice
                // is fully replaced on its first match.
                textoTratado = textoTratado.Replace(m.Value, valorMarcacao);
            }

            // Tratando organização do texto
            while (textoTratado.StartsWith(Environment.NewLine))
            {
                // Only leading line breaks are stripped; a trailing break stays.
                textoTratado = textoTratado.Substring(Environment.NewLine.Length);
            }
            // One Replace pass is not enough: three breaks in a row become two, because the pass
            // replaces one pair and leaves the third break. The loop repeats until no double break
            // remains, which leaves one break. Lines holding only spaces are not collapsed.
            while (textoTratado.IndexOf((Environment.NewLine + Environment.NewLine)) != -1)
            {
                textoTratado = textoTratado.Replace((Environment.NewLine + Environment.NewLine),
                        Environment.NewLine);
            }

            return textoTratado;
        }

        /// <summary>
        /// Splits a tag into a display prefix and a name. For example, "&lt;Frete: |VALORFRETE&gt;"
        /// gives the prefix "Frete: " and the name "VALORFRETE", while "&lt;CLIENTE&gt;" gives the
        /// name only. Names are matched case-sensitively. The numeric cases return an empty string
        /// for values of zero or less, so the prefix vanishes with the value. CLASSIFICACAOFISCAL,
        /// the FAIXAS cases and NUMERO never use the prefix.
        /// </summary>
        private string ObterValor(string marcacao, BrabevexHashTable htRetorno)
        {
            string formatacao = string.Empty;
            string nomeMarcacao = string.Empty;

            if ((marcacao.IndexOf('|') != -1))
            {
                formatacao = marcacao.Substring(1, (marcacao.IndexOf('|') - 1));
                // Removes "<prefix|" and every '>' to leave the bare name.
                nomeMarcacao = marcacao.Replace(string.Format("<{0}|", formatacao), string.Empty).Replace(">", string.Empty);
            }
            else
                if ((marcacao.IndexOf('<') != -1)
                    && (marcacao.IndexOf('>') != -1))
            {
                nomeMarcacao = marcacao.Replace("<", string.Empty).Replace(">", string.Empty);
            }

            switch (nomeMarcacao)
            {
                // Joins the displayed ClassificacaoFiscalItem of each product not marked for
                // deletion, separated by ", ". It does not remove repeats, so two items in the
                // same class list it twice. It returns "N/D" when there are no products.
                case "CLASSIFICACAOFISCAL": 
                {
                    string classificacoesFiscaisRetorno = string.Empty;

                    if ((this.dgProdutos.Items.Count > 0))
                    {
                        BrabevexEntryForm frmMaterial = this.componDgProdutos.GetExpandEntryForm().FormCompon;
                        frmMaterial.MoveFirst_Click(null, null);// posiciona no primeiro
                        int i;
                        for (i = 0; (i < this.dgProdutos.Items.Count); i++)
                        {
                            // Records marked for deletion are skipped, but the form still moves
                            // past them.
                            if ((Utilidades.ModoDelecao(frmMaterial) == false))
                            {
                                if ((classificacoesFiscaisRetorno != string.Empty))
                                {
                                    classificacoesFiscaisRetorno = (classificacoesFiscaisRetorno + ", ");
                                }
                                classificacoesFiscaisRetorno = (classificacoesFiscaisRetorno + Utilidades.ObterApresentacaoCampoFormulario(frmMaterial, "ClassificacaoFiscalItem"));
                            }
                            frmMaterial.MoveNext_Click(null, null);
                        }
                    }

                    if ((classificacoesFiscaisRetorno == string.Empty))
                    {
                        classificacoesFiscaisRetorno = "N/D";
                    }

                    return classificacoesFiscaisRetorno;
                }
                case "CLIENTE":
                {
                    // The key must exist, because the Hashtable indexer returns null for a missing
                    // key and ToString would then throw.
                    return (formatacao + ((Hashtable)(htRetorno))["DestinatarioRazaoSocial"].ToString());
                }
                case "CONDICAOPAGAMENTO":
                {
                    return (formatacao + this.componCondicaoPagamentoNota.PFValue);
                }
                case "CREDITOSDEBITOSCOMPLEMENTARES":
                {
                    string impostosRetidosRetorno = string.Empty;

                    if (impostosRetidosRetorno == string.Empty)
                    {
                        impostosRetidosRetorno = "N/D";
                    }

                    return impostosRetidosRetorno;
                }
                case "DATAEMISSAO":
                {
                    // ToShortDateString uses the current culture's short date pattern.
                    return (formatacao + Convert.ToDateTime(this.componDataEmissao.PKValue).ToShortDateString());
                }
                case "ICMSFRETEALIQUOTA":
                {
                    decimal valor = Utilidades.ObterValorCampoDecimal(this.componAliquotaICMSFrete);

                    if ((valor > 0.00m))
                    {
                        // The "%" custom format multiplies by 100, so a stored 0.12 prints as
                        // "12.00 %".
                        return formatacao + valor.ToString("0.00 %");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                case "ICMSFRETEBASECALCULO":
                {
                    decimal valor = Utilidades.ObterValorCampoDecimal(this.componBaseCalculoICMSFrete);

                    if ((valor > 0.00m))
                    {
                        // "C" formats currency with the current culture's symbol and decimals.
                        return formatacao + valor.ToString("C");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                case "ICMSFRETEVALOR":
                {
                    decimal valor = Utilidades.ObterValorCampoDecimal(this.componValorICMSFrete);

                    if ((valor > 0.00m))
                    {
                        return formatacao + valor.ToString("C");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                case "FAIXASPRODUTO":
                {
                    // The key is checked first, so a missing value gives an empty string instead
                    // of a null dereference.
                    if ((htRetorno).Contains("FaixasProduto"))
                    {
                        return ((Hashtable)(htRetorno))["FaixasProduto"].ToString();
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                case "FAIXASVARIANTE":
                {
                    if ((htRetorno).Contains("FaixasVariante"))
                    {
                        return ((Hashtable)(htRetorno))["FaixasVariante"].ToString();
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                case "NUMERO":
                {
                    // The number comes from the form field while editing or when numbering is
                    // manual; otherwise it comes from the returned "NotaFiscalNumero".
                    if ((Utilidades.ModoEdicao(this.FormCompon)
                                || (NumeracaoAutomatica == false)))
                    {
                        return this.componNumero.PKValue.ToString();
                    }
                    else
                    {
                        return ((Hashtable)(htRetorno))["NotaFiscalNumero"].ToString();
                    }
                }
                case "VALORFRETE":
                {
                    decimal valor = Utilidades.ObterValorCampoDecimal(this.componValorFrete);

                    if ((valor > 0.00m))
                    {
                        return formatacao + valor.ToString("C");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                case "STFRETEVALOR":
                {
                    decimal valor = Utilidades.ObterValorCampoDecimal(this.componFreteValorST);

                    if ((valor > 0.00m))
                    {
                        return formatacao + valor.ToString("C");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                case "ICMSSTFRETEBASECALCULO":
                {
                    decimal valor = Utilidades.ObterValorCampoDecimal(this.componFreteBaseCalculoICMSST);

                    if ((valor > 0.00m))
                    {
                        return formatacao + valor.ToString("C");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                case "ICMSSTFRETEALIQUOTA":
                {
                    decimal valor = Utilidades.ObterValorCampoDecimal(this.componFreteAliquotaICMSST);

                    if ((valor > 0.00m))
                    {
                        // Unlike the "0.00 %" format used for ICMSFRETEALIQUOTA, "P" also
                        // multiplies by 100 but follows the culture's percent pattern and decimal
                        // count.
                        return formatacao + valor.ToString("P");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                case "ICMSSTFRETEVALOR":
                {
                    decimal valor = Utilidades.ObterValorCampoDecimal(this.componFreteValorICMSST);

                    if ((valor > 0.00m))
                    {
                        return formatacao + valor.ToString("C");
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
                default:
                {
                    // Any other name is looked up directly in htRetorno, which lets new tags work
                    // without a new case; an unknown name gives an empty string.
                    if ((htRetorno).Contains(nomeMarcacao))
                    {
                        return formatacao + ((Hashtable)(htRetorno))[nomeMarcacao].ToString();
                    }
                    else
                    {
                        return string.Empty;
                    }
                }
            }
        }
        
        /// <summary>
        /// Builds the one-row "Result" table with the company, number, series, CFOP, operation,
        /// issue date, expanded observations and discount. Columns without a type default to
        /// string. DataSet.Tables.Add throws DuplicateNameException if the DataSet already holds a
        /// "Result" table, so the method can run only once per DataSet.
        /// </summary>
        private void GerarDataTableResult(DataSet ds, BrabevexHashTable htRetorno)
        {
            DataTable table = new DataTable("Result");

            table.Columns.Add("EmpresaRazaoSocial");
            table.Columns.Add("EmpresaCNPJ");
            table.Columns.Add("NotaFiscalNumero");
            table.Columns.Add("NotaFiscalSerie");
            table.Columns.Add("NotaFiscalCFOP");
            table.Columns.Add("NotaFiscalTipoOperacao");
            table.Columns.Add("NotaFiscalDataEmissao", System.Type.GetType("System.DateTime"));
            table.Columns.Add("NotaFiscalInformacoesComplementares");
            table.Columns.Add("Desconto", typeof(decimal));
            
            DataRow row = table.NewRow();

            row["EmpresaRazaoSocial"] = ((Hashtable)(htRetorno))["EmpresaRazaoSocial"].ToString().ToUpper();
            row["EmpresaCNPJ"] = ControleFormatos.MascararCPF_CNPJ(((Hashtable)(htRetorno))["EmpresaCNPJ"].ToString());
            // Outside creation mode, or with manual numbering, the number typed on the form is
            // used; a new automatically numbered invoice takes the number from htRetorno.
            if ((Utilidades.ModoCriacao(this.FormCompon) == false)
                        || (this.NumeracaoAutomatica == false))
            {
                row["NotaFiscalNumero"] = this.componNumero.PKValue;
            }
            else
            {
                row["NotaFiscalNumero"] = htRetorno["NotaFiscalNumero"];
            }
            row["NotaFiscalSerie"] = this.componSerie.PFValue;
            row["NotaFiscalCFOP"] = ((string)(this.componCfopNota.PFValue)).ToUpper();
            // The printed discount adds the commercial discount and the ICMS relief, so 20 and 5
            // print as 25.
            row["Desconto"] = (Utilidades.ObterValorCampoDecimal(this.componValorTotalDescontoComercial) + 
                        Utilidades.ObterValorCampoDecimal(this.componValorTotalICMSDesoneracao));
            // Takes the text before the first '.' of the operation field and appends the
            // uppercased operation value; "12.X" yields "12". Text without a '.' makes IndexOf
            // return −1, and Substring then throws ArgumentOutOfRangeException.
            row["NotaFiscalTipoOperacao"] = string.Format("{0} {1}", this.cpoTipoOperacaoNota.Text.Substring(0, cpoTipoOperacaoNota.Text.IndexOf('.')), this.componTipoOperacaoNota.PFValue.ToUpper());
            row["NotaFiscalDataEmissao"] = this.componDataEmissao.PKValue;
            // The observations are uppercased after tag expansion, so the inserted values are
            // uppercased too.
            row["NotaFiscalInformacoesComplementares"] = GerarObservacao(htRetorno).ToUpper();
        
            // Adicionando o registro
            table.Rows.Add(row);

            // Adicionando a tabela no DataSet
            ds.Tables.Add(table);            
        }

        /// <summary>
        /// Builds a one-row table of recipient data read from htRetorno. All four keys must be
        /// present, since a missing key yields null and ToString throws.
        /// </summary>
        private void GerarDataTableDestinatarioRemetente(DataSet ds, BrabevexHashTable htRetorno)
        {
            DataTable table = new DataTable("DestinatarioRemetente");

            table.Columns.Add("DestinatarioRazaoSocial");
            table.Columns.Add("DestinatarioEndereco");
            table.Columns.Add("DestinatarioCNP");
            table.Columns.Add("DestinatarioInscricaoEstadual");

            DataRow row = table.NewRow();

            row["DestinatarioRazaoSocial"] = ((Hashtable)(htRetorno))["DestinatarioRazaoSocial"].ToString().ToUpper();
            row["DestinatarioEndereco"] = ((Hashtable)(htRetorno))["DestinatarioEndereco"].ToString().ToUpper();;
            row["DestinatarioCNP"] = ControleFormatos.MascararCPF_CNPJ(((Hashtable)(htRetorno))["DestinatarioCNP"].ToString());
            row["DestinatarioInscricaoEstadual"] = ((Hashtable)(htRetorno))["DestinatarioInscricaoEstadual"].ToString().ToUpper();
        
            table.Rows.Add(row);

            ds.Tables.Add(table);            
        }

        /// <summary>
        /// Builds a one-row table with the uppercased agent, payment condition and payment method
        /// from the form.
        /// </summary>
        private void GerarDataTableVendas(DataSet ds)
        {
            DataTable table = new DataTable("Vendas");

            table.Columns.Add("VendaAgenteComercial");
            table.Columns.Add("VendaCondicaoPagamento");
            table.Columns.Add("VendaMeioPagamento");

            DataRow row = table.NewRow();

            row["VendaAgenteComercial"] = this.componAgenteComercialNota.PFValue.ToUpper();
            row["VendaCondicaoPagamento"] = this.componCondicaoPagamentoNota.PFValue.ToUpper();
            row["VendaMeioPagamento"] = this.componMeioPagamentoNota.PFValue.ToUpper();

            table.Rows.Add(row);

            ds.Tables.Add(table);
        }
        
        /// <summary>
        /// Adds one "Itens" row for each product and then each service not marked for deletion.
        /// Only products feed the two out totals. For example, products totalling 100 and 50 with
        /// ICMS bases of 100 and 0 give valorTotalProdutos 150 and baseCalculoICMS 100.
        /// </summary>
        private void GerarDataTableItens(DataSet ds, out decimal baseCalculoICMS, out decimal valorTotalProdutos)
        {
            DataTable table = new DataTable("Itens");

            table.Columns.Add("ItemIdentificador");
            table.Columns.Add("ItemCodigo");
            table.Columns.Add("ItemDescricao");
            table.Columns.Add("ItemUnidade");
            table.Columns.Add("ItemQuantidade", System.Type.GetType("System.Decimal"));
            table.Columns.Add("ItemValorUnitario", System.Type.GetType("System.Decimal"));
            table.Columns.Add("ItemValorTotal", System.Type.GetType("System.Decimal"));
            table.Columns.Add("ItemValorICMS", System.Type.GetType("System.Decimal"));
            table.Columns.Add("ItemValorIPI", System.Type.GetType("System.Decimal"));
            table.Columns.Add("ItemAliquotaICMS", System.Type.GetType("System.Decimal"));
            table.Columns.Add("ItemAliquotaIPI", System.Type.GetType("System.Decimal"));
            
            // Tratamento de acumuladores numericos vitais para impressão, onde
            // se não agruparem, sai travado a impressão
            baseCalculoICMS = 0.00m;
            // The out parameters must be assigned before the method returns, and starting them at
            // zero makes empty grids report 0.
            valorTotalProdutos = 0.00m;

            if ((this.dgProdutos.Items.Count > 0))
            {
                BrabevexEntryForm frmMaterial = this.componDgProdutos.GetExpandEntryForm().FormCompon;
                frmMaterial.MoveFirst_Click(null, null);// posiciona no primeiro

                for (int i = 0; (i < this.dgProdutos.Items.Count); i++)
                {
                    if ((Utilidades.ModoDelecao(frmMaterial) == false))
                    {
                        #region Inserindo produto na tabela de itens
                        DataRow row = table.NewRow();

                        // The identifier is the record's position in the grid, counting deleted
                        // records. With three products where the second is deleted, the rows read
                        // "1" and "3", and services start again at "1".
                        row["ItemIdentificador"] = Convert.ToString((i + 1));
                        row["ItemCodigo"] = Utilidades.ObterChaveAcessoCampoFormulario(frmMaterial, "MaterialItem");
                        row["ItemDescricao"] = frmMaterial.GetFieldValue("DescricaoMaterial").ToString().ToUpper();
                        // The unit is the presentation value of the UnidadeItem component, not the
                        // raw field value.
                        row["ItemUnidade"] = ((BrabevexEditableComponent)(BrabevexField)frmMaterial.Compons["UnidadeItem"]).PFValue;
                        row["ItemQuantidade"] = frmMaterial.GetFieldValue("Quantidade");
                        row["ItemValorUnitario"] = frmMaterial.GetFieldValue("ValorUnitario");
                        row["ItemValorTotal"] = frmMaterial.GetFieldValue("ValorTotal");
                        // Both totals are summed only inside the non-deleted branch, so deleted
                        // products never count.
                        valorTotalProdutos = valorTotalProdutos + Convert.ToDecimal(frmMaterial.GetFieldValue("ValorTotal"));
                        baseCalculoICMS = baseCalculoICMS + Convert.ToDecimal(frmMaterial.GetFieldValue("BaseCalculoICMS"));
                        row["ItemValorICMS"] = frmMaterial.GetFieldValue("ValorICMS");
                        row["ItemValorIPI"] = frmMaterial.GetFieldValue("ValorIPI");
                        row["ItemAliquotaICMS"] = frmMaterial.GetFieldValue("AliquotaICMS");
                        row["ItemAliquotaIPI"] = frmMaterial.GetFieldValue("AliquotaIPI");
                        
                        table.Rows.Add(row);
                        #endregion
                    }

                    //ir para o próximo
                    frmMaterial.MoveNextHandler(null, null);
                }                
            }

            #region Inserindo serviços
            if ((this.dgServicos.Items.Count > 0))
            {
                BrabevexEntryForm frmServico = this.componDgServicos.GetExpandEntryForm().FormCompon;
                frmServico.MoveFirst_Click(null, null);

                for (int i = 0; (i < this.dgServicos.Items.Count); i++)
                {
                    if ((Utilidades.ModoDelecao(frmServico) == false))
                    {
                        #region Inserindo o serviço na tabela de itens
                        DataRow row = table.NewRow();

                        row["ItemIdentificador"] = Convert.ToString(i + 1);
                        row["ItemCodigo"] = Utilidades.ObterChaveAcessoCampoFormulario(frmServico, "ServicoItem");
                        // Services take their description from the ServicoItem presentation value,
                        // because no separate description field is read.
                        row["ItemDescricao"] = ((BrabevexEditableComponent)(BrabevexField)frmServico.Compons["ServicoItem"]).PFValue.ToUpper();
                        row["ItemUnidade"] = ((BrabevexEditableComponent)(BrabevexField)frmServico.Compons["UnidadeItem"]).PFValue;
                        row["ItemQuantidade"] = frmServico.GetFieldValue("Quantidade");
                        row["ItemValorUnitario"] = frmServico.GetFieldValue("ValorUnitario");
                        row["ItemValorTotal"] = frmServico.GetFieldValue("ValorTotal");
                        row["ItemValorICMS"] = frmServico.GetFieldValue("ValorICMS");
                        // Services carry no IPI, so the IPI value and rate are fixed at zero to
                        // fill the decimal columns.
                        row["ItemValorIPI"] = 0.00m;
                        row["ItemAliquotaICMS"] = frmServico.GetFieldValue("AliquotaICMS");
                        row["ItemAliquotaIPI"] = 0.00m;
                        
                        table.Rows.Add(row);
                        #endregion
                    }

                    //ir para o próximo
                    frmServico.MoveNextHandler(null, null);
                }
            }
            #endregion

            // Adicionando a tabela no DataSet
            ds.Tables.Add(table);
            
        }

    }
}
