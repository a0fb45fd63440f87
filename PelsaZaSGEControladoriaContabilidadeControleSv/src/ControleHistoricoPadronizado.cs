/*
 * Manages standardized history records and the semicolon-separated complement lists that account
 * entities store next to a history pattern. Two lookups fetch one history by code or by id, and
 * MontarHistoricoCompleto passes the text assembly to the set's current object for a given
 * pattern. AtualizarComplementosPadroes runs in one transaction and rewrites old complement names
 * to new ones through the ObterNovosComplementos* mappers. Each mapper appends a ';' after every
 * kept entry, and callers strip the last one before saving. VerificarComplementos, also in one
 * transaction, calls the Verificar* helpers, which pad or truncate each stored list so its entry
 * count matches the '#'-separated piece count of the linked pattern. Both batch methods roll back
 * all their changes on any exception and rethrow it.
 */
using System;
using System.Collections;
using System.Data;

using Brabevex.Server.Persistence;
using Brabevex.Context;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.Entidade;
using Brabevex.Server.Control;

namespace PelsaZa.SGE.Controladoria.Contabilidade.ControleSv
{
    /// <summary>
    /// Every query and write in this class goes through the broker field brabevexPb. The batch
    /// methods open their transaction on that broker, so the private helpers they call share the
    /// same transaction.
    /// </summary>
    public class ControleHistoricoPadronizado : BrabevexControlSv
    {
        public ControleHistoricoPadronizado(BrabevexPersistenceBroker brabevexPbk) : base(brabevexPbk)
        {
        }

        /// <summary>
        /// Looks up a history by its code. A new entity bound to the broker gets the code as its
        /// key, and Exists() decides between returning that entity and returning null, so callers
        /// must handle null for an unknown code.
        /// </summary>
        public HistoricoPadronizado ObterHistoricoPadronizado(string codigo)
        {
            try
            {
                // The entity is given this controller's broker, so its Exists() query goes through
                // the same persistence broker as the rest of the class.
                HistoricoPadronizado hp = new HistoricoPadronizado(this.brabevexPb);
                hp.Codigo = codigo;
                return (hp.Exists() ? hp : null);
            }
            catch (Exception ex)
            {
                // Any failure, including one inside Exists(), is recorded on the thread's
                // exception object under message 5 of the c-ContabilidadeSv group, with the code
                // appended. Its FullDescription then becomes the message of a DataException that
                // keeps the original exception as its inner exception.
                Thread.Exception.Raise("c-ContabilidadeSv", 5, "Código do Histórico Padronizado: " + codigo);
                throw new DataException(this.Thread.Exception.FullDescription, ex);
            }
        }

        /// <summary>
        /// Same lookup, keyed by AutoId instead of code. An id with no stored row returns null
        /// rather than throwing.
        /// </summary>
        public HistoricoPadronizado ObterHistoricoPadronizado(int idHistorico)
        {
            try
            {
                HistoricoPadronizado hp = new HistoricoPadronizado(this.brabevexPb);
                hp.AutoId = idHistorico;
                return (hp.Exists() ? hp : null);
            }
            catch (Exception ex)
            {
                // The error text carries the requested numeric id, so a failed lookup can be
                // traced back to the id that was asked for.
                Thread.Exception.Raise("c-ContabilidadeSv", 5, "AutoId do histórico  padronizado: " + idHistorico);
                throw new DataException(this.Thread.Exception.FullDescription, ex);
            }
        }
        /// <summary>
        /// Builds the full history text for a pattern. The set is filtered by the pattern text and
        /// loaded, and the set's current object formats complementosHistorico. When no history has
        /// that pattern, the result is an empty string and never null.
        /// </summary>
        public string MontarHistoricoCompleto(string padraoHistorico, string complementosHistorico)
        {
            HistoricosPadronizados hps = new HistoricosPadronizados(this.brabevexPb);
            // The filter matches on the pattern text itself, not on a code or an id.
            hps.FilterByPadrao(padraoHistorico);
            hps.LoadSet();
            // If several histories share the same pattern, only the set's current object is used
            // to build the text.
            if(hps.HasObjects==true)
                return hps.CurrentObject.MontarHistoricoCompleto(complementosHistorico);
            return "";
        }


        /// <summary>
        /// Joins the values with ';' into the format that the complement fields and the mappers
        /// below use. A separator is added only when the text built so far is non-empty, so leading
        /// empty values vanish: {"", "b"} gives "b", while {"a", "", "c"} gives "a;;c". A null
        /// array gives an empty string.
        /// </summary>
        public static string GerarComplemento(string[] variaveis)
        {
            string complemento = "";
            if (variaveis != null)
            {
                foreach (string sComplemento in variaveis)
                {
                    if(complemento!="")
                        complemento += ";";
                    complemento +=  sComplemento;
                }
            }
            return complemento;
        }

        /// <summary>
        /// Migrates stored complement names to the current vocabulary for each account type of the
        /// current company. Each region loads its records, maps the list with the mapper for that
        /// area and strips the trailing ';'. When text remains, it saves the result through a fresh
        /// copy of the record loaded by AutoId. All regions run in one transaction, so a failure in
        /// any region also undoes the regions before it.
        /// </summary>
        public void AtualizarComplementosPadroes()
        {
            try
            {
                // The transaction begins before any query, so every later Update in this method
                // belongs to it and the commit at the end covers all of them.
                this.brabevexPb.BeginTransaction();

                #region ComplementosBancarios ContasTiposDocumentosBancarios

                ContasTiposDocumentosBancarios ctdbs = new ContasTiposDocumentosBancarios(this.brabevexPb);
                // The company key comes from the session's CustomValue, cast to a Hashtable and
                // read under the key EmpresaCorrente. If CustomValue is not a Hashtable, the cast
                // throws, and the whole migration is rolled back.
                ctdbs.FilterByFiltroEmpresaNormal(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
                ctdbs.FilterByComplementoHistorico("<>", null);
                ctdbs.LoadSet();
                foreach (ContaTipoDocumentoBancario ctdb in ctdbs)
                {
                    // Example: "Data Documento;Descrição Credor" maps to "Data Lançamento;Razão
                    // Social Credor/Fornecedor;", with the trailing ';' that every kept entry
                    // gets.
                    string complementos = ObterNovosComplementosBancos(ctdb.ComplementoHistorico);
                    // An empty mapping means every entry was empty, as with ";;". Nothing is
                    // written then, and the Remove below never runs on an empty string, where
                    // Length - 1 would be -1 and throw.
                    if (!complementos.Trim().Equals(""))
                    {
                        // Drops the trailing ';' that the mapper appended, so the stored text is
                        // "a;b" rather than "a;b;".
                        complementos = complementos.Remove(complementos.Length - 1, 1);
                        // The change is saved through a new entity that is loaded by AutoId, put
                        // in edit mode, assigned and updated. The record being enumerated is not
                        // itself edited.
                        ContaTipoDocumentoBancario ctd = new ContaTipoDocumentoBancario(this.brabevexPb);
                        ctd.AutoId = ctdb.AutoId;
                        ctd.Load();
                        ctd.Edit();
                        ctd.ComplementoHistorico = complementos;
                        ctd.Update();
                    }
                }

                #endregion

                #region ComplementosContasCredores ContasCredores

                ContasCredores cssCredores = new ContasCredores(this.brabevexPb);
                cssCredores.FilterByFiltroEmpresaNormal(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
                cssCredores.LoadSet();

                foreach (ContaCredor contaCredor in cssCredores)
                {
                    // modificado becomes true whenever either complement is non-empty, even if its
                    // mapping changes nothing. The checks further down decide whether anything is
                    // actually saved.
                    bool modificado=false;
                    string complementosApropriacao="";
                    // Creditor accounts are loaded without a complement filter, so this
                    // empty-string test is what skips accounts that have no apropriação
                    // complement.
                    if(contaCredor.ComplementoApropriacao!="")
                    {
                        complementosApropriacao = ObterNovosComplementosContasPagarApropriacao(contaCredor.ComplementoApropriacao);
                        modificado=true;
                    }
                    string complementosBaixa = "";
                    if (contaCredor.ComplementoBaixa != "")
                    {
                        complementosBaixa = ObterNovosComplementosContasPagarBaixa(contaCredor.ComplementoBaixa);
                        modificado = true;

                    }
                    if (modificado == true)
                    {
                        contaCredor.Edit();
                        // Each side loses its trailing ';' only when its mapping produced text,
                        // which keeps Remove away from an empty string.
                        if(!complementosApropriacao.Trim().Equals(""))
                           complementosApropriacao = complementosApropriacao.Remove(complementosApropriacao.Length - 1, 1);
                        if(!complementosBaixa.Trim().Equals(""))
                           complementosBaixa = complementosBaixa.Remove(complementosBaixa.Length - 1, 1);

                        // Both columns are written together, so a side whose stored text was
                        // empty, or mapped to nothing, is saved as an empty string. Example:
                        // apropriação "" and baixa "Data Documento" are saved as "" and "Data
                        // Emissão".
                        if (!complementosApropriacao.Trim().Equals("") || !complementosBaixa.Trim().Equals(""))
                        {
                            ContaCredor tmpContaCredor = new ContaCredor(this.brabevexPb);
                            tmpContaCredor.AutoId = contaCredor.AutoId;
                            tmpContaCredor.Load();
                            tmpContaCredor.Edit();
                            tmpContaCredor.ComplementoApropriacao = complementosApropriacao;
                            tmpContaCredor.ComplementoBaixa = complementosBaixa;
                            tmpContaCredor.Update();
                        }
                    }
                }

                #endregion

                #region ComplementosContasPagarImpostosRetidos ContasImpostosRetidosFonteEmpresas

                ContasImpostosRetidosFonteEmpresas cirEmrpesas = new ContasImpostosRetidosFonteEmpresas(this.brabevexPb);
                // This region and several below take the company from
                // ControleEmpresaContabil.EmpresaContabilCorrente instead of the session
                // Hashtable, and a new controller is built for each of these queries.
                cirEmrpesas.FilterByEmpresaClassificante(new ControleEmpresaContabil(this.brabevexPb).EmpresaContabilCorrente);
                cirEmrpesas.FilterByComplemento("<>",null);
                // Only rows of module CP are loaded, and their complements go through the
                // accounts-payable apropriação mapper.
                cirEmrpesas.FilterByModulo("CP");
                cirEmrpesas.LoadSet();
                foreach (ContaImpostoRetidoFonteEmpresa cempresa in cirEmrpesas)
                {
                    // The empty check skips rows whose complement is an empty string; the mapper
                    // would return nothing for them anyway.
                    if (cempresa.Complemento != "")
                    {
                        string complementos = ObterNovosComplementosContasPagarApropriacao(cempresa.Complemento);
                        if (!complementos.Trim().Equals(""))
                        {
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                            ContaImpostoRetidoFonteEmpresa cipempresa = new ContaImpostoRetidoFonteEmpresa(this.brabevexPb);
                            cipempresa.AutoId = cempresa.AutoId;
                            cipempresa.Load();
                            cipempresa.Edit();
                            cipempresa.Complemento = complementos;
                            cipempresa.Update();
                        }
                    }
                }

                #endregion

                #region ComplementosTiposCDEmpresas ContasTiposCDEmpresas

                // This region fills the Complemento column of these records. The same entity type
                // is loaded again further down for its ComplementoCR column, which uses the
                // receivable mapper.
                ContasTiposCDEmpresas ctcdempresas = new ContasTiposCDEmpresas(this.brabevexPb);
                ctcdempresas.FilterByEmpresaClassificante(new ControleEmpresaContabil(this.brabevexPb).EmpresaContabilCorrente);
                ctcdempresas.FilterByComplemento("<>", null);
                ctcdempresas.LoadSet();
                foreach (ContaTipoCDEmpresa ctcdempresa in ctcdempresas)
                {
                    if (ctcdempresa.Complemento != "")
                    {
                        string complementos = ObterNovosComplementosContasPagarApropriacao(ctcdempresa.Complemento);
                        if (!complementos.Trim().Equals(""))
                        {
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                            ContaTipoCDEmpresa cipempresa = new ContaTipoCDEmpresa(this.brabevexPb);
                            cipempresa.AutoId = ctcdempresa.AutoId;
                            cipempresa.Load();
                            cipempresa.Edit();
                            cipempresa.Complemento = complementos;
                            cipempresa.Update();
                        }
                    }
                }

                #endregion

                #region ComplementosClientes ContasClientes

                // Client accounts are loaded without a complement filter, so the empty-string
                // checks inside the loop are what skip records without complements.
                ContasClientes cssCliente = new ContasClientes(this.brabevexPb);
                cssCliente.FilterByFiltroEmpresaNormal(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
                cssCliente.LoadSet();

                foreach (ContaCliente contacliente in cssCliente)
                {
                    string complementosApropriacao = "";
                    bool modificado = false;
                    if (contacliente.ComplementoApropriacao != "")
                    {
                        // Receivables use a different mapper from payables. For example, "Número
                        // documento" with a lowercase d is matched there and becomes "Número
                        // Documento".
                        complementosApropriacao = ObterNovosComplementosContasReceberApropriacao(contacliente.ComplementoApropriacao);
                        modificado = true;
                    }
                    string complementosBaixa = "";
                    if (contacliente.ComplementoBaixa != "")
                    {
                        complementosBaixa = ObterNovosComplementosContasReceberBaixa(contacliente.ComplementoBaixa);
                        modificado = true;
                    }
                    // Unlike the creditor block, the trailing separators are removed before
                    // modificado is checked. The outcome is the same, because both Remove calls
                    // are guarded by the non-empty test.
                    if (!complementosApropriacao.Trim().Equals(""))
                        complementosApropriacao = complementosApropriacao.Remove(complementosApropriacao.Length - 1, 1);
                    if (!complementosBaixa.Trim().Equals(""))
                        complementosBaixa = complementosBaixa.Remove(complementosBaixa.Length - 1, 1);
                    if (modificado == true)
                    {
                        if (!complementosApropriacao.Trim().Equals("") || !complementosBaixa.Trim().Equals(""))
                        {
                            ContaCliente tmpContaCliente = new ContaCliente(this.brabevexPb);
                            tmpContaCliente.AutoId = contacliente.AutoId;
                            tmpContaCliente.Load();
                            tmpContaCliente.Edit();
                            tmpContaCliente.ComplementoApropriacao = complementosApropriacao;
                            tmpContaCliente.ComplementoBaixa = complementosBaixa;
                            tmpContaCliente.Update();
                        }
                    }
                }

                #endregion

                #region TiposCDEmpresas ContasTiposCDEmpresas

                ContasTiposCDEmpresas tcdEmpresas = new ContasTiposCDEmpresas(this.brabevexPb);
                tcdEmpresas.FilterByEmpresaClassificante(new ControleEmpresaContabil(this.brabevexPb).EmpresaContabilCorrente);
                // ComplementoCR is the second complement column of the records handled by the
                // Complemento region above. Each column is saved by its own load-edit-update, so
                // one record can be updated twice within this transaction.
                tcdEmpresas.FilterByComplementoCR("<>", null);
                tcdEmpresas.LoadSet();
                foreach (ContaTipoCDEmpresa tcdEmpresa in tcdEmpresas)
                {
                    if (tcdEmpresa.ComplementoCR != "")
                    {
                        string complementos = ObterNovosComplementosContasReceberApropriacao(tcdEmpresa.ComplementoCR);
                        if (!complementos.Trim().Equals(""))
                        {
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                            ContaTipoCDEmpresa temp = new ContaTipoCDEmpresa(this.brabevexPb);
                            temp.AutoId = tcdEmpresa.AutoId;
                            temp.Load();
                            temp.Edit();
                            temp.ComplementoCR = complementos;
                            temp.Update();
                        }
                    }
                }

                #endregion

                #region ComplementosAgentesTiposRecebimentos ContasAgentesTiposRecebimentos

                ContasAgentesTiposRecebimentos ctrs = new ContasAgentesTiposRecebimentos(this.brabevexPb);
                ctrs.FilterByFiltroEmpresaNormal(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
                ctrs.FilterByComplemento("<>", null);
                ctrs.LoadSet();
                foreach (ContaAgenteTipoRecebimento ctr in ctrs)
                {
                    if (ctr.Complemento != "")
                    {
                        // Agent receipt types reuse the receivable apropriação mapper.
                        string complementos = ObterNovosComplementosContasReceberApropriacao(ctr.Complemento);
                        if (!complementos.Trim().Equals(""))
                        {
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                            ContaAgenteTipoRecebimento ctrEdit = new ContaAgenteTipoRecebimento(this.brabevexPb);
                            ctrEdit.AutoId = ctr.AutoId;
                            ctrEdit.Load();
                            ctrEdit.Edit();
                            ctrEdit.Complemento = complementos;
                            ctrEdit.Update();
                        }
                    }
                }

                #endregion

                #region EmpresaHistorico

                // History records here are filtered by EmpresaParametrizada and mapped with the
                // supplies mapper, which also turns "Data de Processamento" into "Data Documento".
                PelsaZa.SGE.Entidade.EmpresasHistoricosCP ehs = new EmpresasHistoricosCP(this.brabevexPb);
                ehs.FilterByEmpresaParametrizada(new ControleEmpresaContabil(this.brabevexPb).EmpresaContabilCorrente);
                ehs.FilterByComplemento("<>", null);
                ehs.LoadSet();
                foreach (EmpresaHistoricoCP eh in ehs)
                {
                    if (eh.Complemento != "")
                    {
                        string tmpComplemento = ObterNovosComplementosSuprimentos(eh.Complemento);
                        if (!tmpComplemento.Trim().Equals(""))
                        {
                            tmpComplemento = tmpComplemento.Remove(tmpComplemento.Length - 1, 1);
                            EmpresaHistoricoCP temp = new EmpresaHistoricoCP(this.brabevexPb);
                            // This entity exposes its key as lowercase autoid, unlike the AutoId
                            // of the other entities.
                            temp.autoid = eh.autoid;
                            temp.Load();
                            temp.Edit();
                            temp.Complemento = tmpComplemento;
                            temp.Update();
                        }
                    }
                }

                #endregion

                #region ImpostosContasPagar ContasImpostos

                // Tax accounts use the accounts-payable apropriação mapper, the same one used for
                // the creditors' apropriação column and for the retained-tax rows.
                ContasImpostos contaImpostos = new ContasImpostos(this.brabevexPb);
                contaImpostos.FilterByEmpresaClassificante(new ControleEmpresaContabil(this.brabevexPb).EmpresaContabilCorrente);
                contaImpostos.FilterByComplemento("<>", null);
                contaImpostos.LoadSet();
                foreach (ContaImposto cImposto in contaImpostos)
                {
                    if (cImposto.Complemento != "")
                    {
                        string complementos = ObterNovosComplementosContasPagarApropriacao(cImposto.Complemento);
                        if (!complementos.Trim().Equals(""))
                        {
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                            ContaImposto cEditImposto = new ContaImposto(this.brabevexPb);
                            cEditImposto.AutoId = cImposto.AutoId;
                            cEditImposto.Load();
                            cEditImposto.Edit();
                            cEditImposto.Complemento = complementos;
                            cEditImposto.Update();
                        }
                    }
                }

                #endregion

                #region ContasParametrosFaturamentos

                // Billing parameters use the outgoing-billing mapper, which keeps "Meio de
                // Pagamento" and maps both "Descrição Credor" and "Razão Social Cliente" to "Razão
                // Social Cliente".
                ContasParametrosFaturamentos cpf = new ContasParametrosFaturamentos(this.brabevexPb);
                cpf.FilterByFiltroEmpresaNormal(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
                cpf.FilterByComplemento("<>", null);
                cpf.LoadSet();
                foreach (ContaParametroFaturamento cpif in cpf)
                {
                    if (cpif.Complemento != "")
                    {
                        string complementos = ObterNovosComplementosFaturamentoSaida(cpif.Complemento);
                        if (!complementos.Trim().Equals(""))
                        {
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                            ContaParametroFaturamento temp = new ContaParametroFaturamento(this.brabevexPb);
                            temp.AutoId = cpif.AutoId;
                            temp.Load();
                            temp.Edit();
                            temp.Complemento = complementos;
                            temp.Update();
                        }
                    }
                }

                #endregion

                // Reached only when every region ran without an exception; none of the regions
                // commits on its own.
                this.brabevexPb.Transaction.Commit();

            }
            catch (Exception ex)
            {
                // Any exception from a query, a mapper or an Update rolls back every change made
                // since BeginTransaction, and the exception is rethrown to the caller.
                this.brabevexPb.Transaction.RollBack();
                throw ex;
            }
        }

        /// <summary>
        /// Aligns every stored complement list with its linked history pattern, so the list has as
        /// many entries as the pattern has '#'-separated pieces (one fewer for client apropriação).
        /// It runs the Verificar* helpers in order inside one transaction. A failure in any helper
        /// rolls back the helpers that already ran.
        /// </summary>
        public void VerificarComplementos()
        {
            try
            {
                // The helpers call Edit and Update on the records they enumerate without starting
                // transactions of their own, so this transaction covers all their writes.
                this.brabevexPb.BeginTransaction();

                #region ComplementosBancarios ContasTiposDocumentosBancarios

                // Each helper reads the current company by itself, so the call order only decides
                // which updates happen first inside the transaction.
                VerificarComplementosTipoDocumentoBancario();

                #endregion

                #region ComplementosContasCredores ContasCredores

                VerificarComplementosContaCredor();

                #endregion

                #region ComplementosTiposCDEmpresas ContasTiposCDEmpresas

                VerificarComplementosTipoCDEmpresa();

                #endregion

                #region Empresa Historicos
                VerificarEmpresaHistorico();
                #endregion
                
                #region ComplementosParamariaFaturamento ContaParametroFaturamento
                VerificarComplementoContaParamentroFaturamento();
                #endregion

                #region ContaImposto
                VerificarComplementoContaImposto();
                #endregion

                #region Conta Agente Tipo Recebimento
                VerificarComplementoAgenteTipoRecebimento();
                #endregion

                #region ComplementosClientes ContasClientes
                VerificarComplementosContaCliente();
                #endregion

                #region ComplementosContasPagarImpostosRetidos ContasImpostosRetidosFonteEmpresas
                VerificarComplementosImpostoRetidoFonte();
                #endregion

                // Committed only after all helpers have succeeded.
                this.brabevexPb.Transaction.Commit();

            }
            catch (Exception ex)
            {
                // Updates made by helpers that ran before the failure are rolled back together,
                // and the exception is rethrown.
                this.brabevexPb.Transaction.RollBack();
                throw ex;
            }
        }

        /// <summary>
        /// Maps old accounts-payable complement names to new ones, entry by entry, and returns them
        /// ';'-terminated. Example: "Data Documento;;Descrição Credor" splits into three entries;
        /// the empty middle one is dropped and the result is "Data Emissão;Razão Social
        /// Credor/Fornecedor;". Unknown names pass through unchanged, and an empty input returns an
        /// empty string.
        /// </summary>
        private string ObterNovosComplementosContasPagarApropriacao(string antigosComps)
        {
            string comps = "";
            if(antigosComps!="")
            {
                string[] listaComplementos = antigosComps.Split(';');
                for(int cont=0; cont<listaComplementos.Length; cont++)
                {
                    // The switch compares whole entries exactly and case-sensitively, so an entry
                    // with surrounding spaces, such as " Data Documento", falls to the default
                    // branch and is kept as it is.
                    switch(listaComplementos[cont])
                    {
                        case "Número Documento": comps+="Número Documento;"; break;
                        case "Data Documento" : comps+="Data Emissão;"; break;
                        case "Descrição Credor": comps+="Razão Social Credor/Fornecedor;"; break;
                        default:
                            if (!listaComplementos[cont].Equals(""))
                                comps += listaComplementos[cont] + ";";
                            break;
                    }
                }
            }
            return comps;
        }

        /// <summary>
        /// Same mapping as the apropriação mapper above, kept as a separate method for the
        /// settlement complements of creditor accounts.
        /// </summary>
        private string ObterNovosComplementosContasPagarBaixa(string antigosComps)
        {
            string comps = "";
            if (antigosComps != "")
            {
                string[] listaComplementos = antigosComps.Split(';');
                for (int cont = 0; cont < listaComplementos.Length; cont++)
                {
                    switch (listaComplementos[cont])
                    {
                        case "Número Documento": comps += "Número Documento;"; break;
                        case "Data Documento": comps += "Data Emissão;"; break;
                        case "Descrição Credor": comps += "Razão Social Credor/Fornecedor;"; break;
                        default:
                            if (!listaComplementos[cont].Equals(""))
                                comps += listaComplementos[cont] + ";";
                            break;
                    }
                }

            }
            return comps;
        }


        /// <summary>
        /// Receivable apropriação mapping. Several old names collapse into one: "Data Vencimento",
        /// "Data Crédito" and "Data Recebimento" all become "Data Vencimento", and "Abreviatura
        /// Cliente", "Descrição Credor" and "Observação Complementar" all become "Razão Social
        /// Cliente". "Data Emissão" and "Data Documento" are swapped with each other, so running
        /// the migration twice restores those two names.
        /// </summary>
        private string ObterNovosComplementosContasReceberApropriacao(string antigosComps)
        {
            string comps = "";
            if (antigosComps != "")
            {
                string[] listaComplementos = antigosComps.Split(';');
                for (int cont = 0; cont < listaComplementos.Length; cont++)
                {
                    switch (listaComplementos[cont])
                    {
                        // Matches only "Número documento" with a lowercase d; "Número Documento"
                        // goes through the default branch unchanged.
                        case "Número documento": comps += "Número Documento;"; break;
                        case "Data Emissão": comps += "Data Documento;"; break;
                        case "Data Vencimento": comps += "Data Vencimento;"; break;
                        case "Data Crédito": comps += "Data Vencimento;"; break;
                        case "Data Recebimento": comps += "Data Vencimento;"; break;
                        case "Razão Social Cliente": comps += "Razão Social Cliente;"; break;
                        case "Abreviatura Cliente": comps += "Razão Social Cliente;"; break;
                        case "Data Documento": comps += "Data Emissão;"; break;
                        case "Descrição Credor": comps += "Razão Social Cliente;"; break;
                        case "Observação Complementar": comps += "Razão Social Cliente;"; break;
                        default:
                            if (!listaComplementos[cont].Equals(""))
                                comps += listaComplementos[cont] + ";";
                            break;
                    }
                }
            }
            return comps;
        }

        /// <summary>
        /// Receivable settlement mapping. It differs from the apropriação version in four names:
        /// "Data Crédito" and "Data Recebimento" keep their names, "Data Vencimento" becomes "Data
        /// Documento", and "Descrição Credor" becomes "Observação Complementar".
        /// </summary>
        private string ObterNovosComplementosContasReceberBaixa(string antigosComps)
        {
            string comps = "";
            if (antigosComps != "")
            {
                string[] listaComplementos = antigosComps.Split(';');
                for (int cont = 0; cont < listaComplementos.Length; cont++)
                {
                    switch (listaComplementos[cont])
                    {
                        case "Número documento": comps += "Número Documento;"; break;
                        case "Data Emissão": comps += "Data Documento;"; break;
                        case "Data Vencimento": comps += "Data Documento;"; break;
                        case "Data Crédito": comps += "Data Crédito;"; break;
                        case "Data Recebimento": comps += "Data Recebimento;"; break;
                        case "Razão Social Cliente": comps += "Razão Social Cliente;"; break;
                        case "Abreviatura Cliente": comps += "Razão Social Cliente;"; break;
                        case "Data Documento": comps += "Data Emissão;"; break;
                        case "Descrição Credor": comps += "Observação Complementar;"; break;
                        case "Observação Complementar": comps += "Razão Social Cliente;"; break;
                        // The default branch here appends every unmatched entry, empty ones
                        // included. So "a;;b" returns "a;;b;", and an input of "a;" returns "a;;",
                        // which the caller trims to "a;".
                        default:
                            comps += listaComplementos[cont] + ";";
                            break;
                    }
                }
            }
            return comps;
        }

        /// <summary>
        /// Maps bank document complement names; "Data Documento" becomes "Data Lançamento".
        /// </summary>
        private string ObterNovosComplementosBancos(string antigosComps)
        {
            string comps = "";
            if (antigosComps != "")
            {
                string[] listaComplementos = antigosComps.Split(';');
                for (int cont = 0; cont < listaComplementos.Length; cont++)
                {
                    switch (listaComplementos[cont])
                    {
                        case "Número Documento": comps += "Número Documento;"; break;
                        case "Data Documento": comps += "Data Lançamento;"; break;
                        case "Descrição Credor": comps += "Razão Social Credor/Fornecedor;"; break;
                        default:
                            if (!listaComplementos[cont].Equals(""))
                                comps += listaComplementos[cont] + ";";
                            break;
                    }
                }

            }
            return comps;
        }


        /// <summary>
        /// Bank mapping with a direction flag. When pagamento is true, both "Descrição Credor" and
        /// "Histórico" become "Razão Social Credor/Fornecedor"; otherwise both become "Histórico".
        /// All other names follow the one-argument overload.
        /// </summary>
        private string ObterNovosComplementosBancos(string antigosComps, bool pagamento)
        {
            string comps = "";
            if (antigosComps != "")
            {
                string[] listaComplementos = antigosComps.Split(';');
                for (int cont = 0; cont < listaComplementos.Length; cont++)
                {
                    switch (listaComplementos[cont])
                    {
                        case "Número Documento": comps += "Número Documento;"; break;
                        case "Data Documento": comps += "Data Lançamento;"; break;
                        case "Descrição Credor":
                            if (pagamento)
                                comps += "Razão Social Credor/Fornecedor;";
                            else
                                comps += "Histórico;"; 
                            break;
                        // The break below sits after the if/else, not inside the else, so it ends
                        // this case for both values of pagamento.
                        case "Histórico":
                            if (pagamento)
                                comps += "Razão Social Credor/Fornecedor;";
                            else
                                comps += "Histórico;"; 
                                break;
                        default:
                            if (!listaComplementos[cont].Equals(""))
                                comps += listaComplementos[cont] + ";";
                            break;
                    }
                }

            }
            return comps;
        }

        /// <summary>
        /// Outgoing billing mapping. "Número Documento", "Data Emissão", "Razão Social Cliente" and
        /// "Meio de Pagamento" are matched only to map to themselves, which gives the same result
        /// as the default branch.
        /// </summary>
        private string ObterNovosComplementosFaturamentoSaida(string antigosComps)
        {
            string comps = "";
            if (antigosComps != "")
            {
                string[] listaComplementos = antigosComps.Split(';');
                for (int cont = 0; cont < listaComplementos.Length; cont++)
                {
                    switch (listaComplementos[cont])
                    {
                        case "Número Documento": comps += "Número Documento;"; break;
                        case "Data Emissão": comps += "Data Emissão;"; break;
                        case "Razão Social Cliente": comps += "Razão Social Cliente;"; break;
                        case "Descrição Credor": comps += "Razão Social Cliente;"; break;
                        case "Data Documento": comps += "Data Emissão;"; break;
                        case "Meio de Pagamento": comps += "Meio de Pagamento;"; break;
                        default:
                            if (!listaComplementos[cont].Equals(""))
                                comps += listaComplementos[cont] + ";";
                            break;
                    }
                }

            }
            return comps;
        }

        /// <summary>
        /// Supplies mapping for company history records; both "Data Documento" and "Data de
        /// Processamento" end up as "Data Documento".
        /// </summary>
        private string ObterNovosComplementosSuprimentos(string antigosComps)
        {
            string comps = "";
            if (antigosComps != "")
            {
                string[] listaComplementos = antigosComps.Split(';');
                for (int cont = 0; cont < listaComplementos.Length; cont++)
                {
                    switch (listaComplementos[cont])
                    {
                        case "Número Documento": comps += "Número Documento;"; break;
                        case "Data Documento": comps += "Data Documento;"; break;
                        case "Descrição Credor": comps += "Razão Social Credor/Fornecedor;"; break;
                        case "Data de Processamento": comps += "Data Documento;"; break;
                        default:
                            if (!listaComplementos[cont].Equals(""))
                                comps += listaComplementos[cont] + ";";
                            break;
                    }
                }

            }
            return comps;
        }

        /// <summary>
        /// Number of values a pattern needs, taken as the number of '#'-separated pieces. A pattern
        /// with two '#' gives 3, and a pattern without '#' gives 1, as does an empty pattern.
        /// </summary>
        private int ContarComplementosNecessarios(string padrao)
        {
            string[] complementos = padrao.Split('#');
            return complementos.Length;
        }

        /// <summary>
        /// Number of stored entries, counted as ';'-separated pieces. Empty entries count, so ""
        /// counts 1 and "a;" counts 2.
        /// </summary>
        private int ContarComplementos(string Complementos)
        {
            string[] listaComplementos = Complementos.Split(';');
            return listaComplementos.Length;
        }

        /// <summary>
        /// Pads or truncates the bank document complement list of each record of the session
        /// company. Only records with a linked history and a non-empty complement are checked, and
        /// each changed record is edited and updated right away.
        /// </summary>
        private void VerificarComplementosTipoDocumentoBancario()
        {
             ContasTiposDocumentosBancarios ctdbs = new ContasTiposDocumentosBancarios(this.brabevexPb);
                ctdbs.FilterByFiltroEmpresaNormal(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
                ctdbs.LoadSet();
                foreach (ContaTipoDocumentoBancario ctdb in ctdbs)
                {
                    string[] listaComplementos = null;
                    string complementos = "";
                    bool result=false;
                    if (ctdb.Historico!=null && !ctdb.ComplementoHistorico.Equals(""))
                    {

                        // Both sides are counted as pieces, so a stored "" would count as 1; such
                        // records are already excluded by the condition above.
                        int numComplementosNecessarios = ContarComplementosNecessarios(ctdb.Historico.Padrao);
                        int numComplementosHistorico = ContarComplementos(ctdb.ComplementoHistorico);
                        if (numComplementosNecessarios != numComplementosHistorico)
                        {
                            complementos = "";
                            listaComplementos = ctdb.ComplementoHistorico.Split(';');
                            // The loop runs from 0 to needed - 1. It copies
                            // existing entries and pads the rest with " " (a single space). For
                            // example, with needed 3 and stored 1 ("x"), it runs for cont 0..2 and
                            // builds "x; ; ;". After the last ';' is removed this is "x; ; ". When
                            // stored is greater than needed, only the first needed entries are
                            // kept.
                            for (int cont = 0; cont < numComplementosNecessarios; cont++)
                            {
                                if (cont < listaComplementos.Length)
                                    complementos += listaComplementos[cont] + ";";
                                else
                                    complementos +=" ;";
                            }
                            // The guard matters only when the needed count is 0, which
                            // ContarComplementosNecessarios never returns, so here it always
                            // strips the last ';'.
                            if (!complementos.Equals(""))
                                complementos = complementos.Remove(complementos.Length - 1, 1);
                        }
                        // The record is edited only when the counts differ and the rebuilt list
                        // differs from the stored text.
                        result = numComplementosNecessarios != numComplementosHistorico && !complementos.Equals(ctdb.ComplementoHistorico);
                        if (result)
                        {
                            ctdb.Edit();
                            ctdb.ComplementoHistorico = complementos;
                            ctdb.Update();
                        }
                    }
                }
        }

        /// <summary>
        /// Checks both complement columns of each creditor account: apropriação against
        /// HistoricoApropriacao and baixa against HistoricoBaixa. Both changes go through a single
        /// Edit and a single Update on the enumerated record.
        /// </summary>
        private void VerificarComplementosContaCredor()
        {
            ContasCredores cssCredores = new ContasCredores(this.brabevexPb);
            cssCredores.FilterByFiltroEmpresaNormal(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
            cssCredores.LoadSet();

            foreach (ContaCredor contaCredor in cssCredores)
            {
                string[] listaComplementos = null;
                string complementos = "";
                bool resultApropriacao=false;
                bool resultBaixa=false;
                // There is no empty-string test here, so an empty ComplementoApropriacao counts as
                // 1 entry. With a one-piece pattern it is left as it is; with a three-piece
                // pattern it becomes "; ; ".
                if (contaCredor.HistoricoApropriacao!=null)
                {
                    int numComplementosNecessarios = ContarComplementosNecessarios(contaCredor.HistoricoApropriacao.Padrao);
                    int numComplementosHistorico = ContarComplementos(contaCredor.ComplementoApropriacao);
                    if (numComplementosNecessarios != numComplementosHistorico)
                    {
                        complementos = "";
                        listaComplementos = contaCredor.ComplementoApropriacao.Split(';');
                        for (int cont = 0; cont < numComplementosNecessarios; cont++)
                        {
                            if (cont < listaComplementos.Length)
                                complementos += listaComplementos[cont] + ";";
                            else
                                complementos +=" ;";
                        }
                        if (!complementos.Equals(""))
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                    }
                    resultApropriacao = numComplementosNecessarios != numComplementosHistorico && !complementos.Equals(contaCredor.ComplementoApropriacao);
                    if (resultApropriacao)
                    {
                        contaCredor.Edit();
                        contaCredor.ComplementoApropriacao = complementos;
                    }
                }

                // Only the settlement side is checked here. complementos is rebuilt when the
                // settlement counts differ, and nothing is written otherwise.
                if (contaCredor.HistoricoBaixa != null)
                {
                    // complementos still holds the apropriação result at this point. It is
                    // overwritten only when the baixa counts differ; when they match, resultBaixa
                    // is false, so the leftover text is never saved as baixa.
                    listaComplementos = contaCredor.ComplementoBaixa.Split(';');
                    int numComplementosNecessarios = ContarComplementosNecessarios(contaCredor.HistoricoBaixa.Padrao);
                    int numComplementosHistorico = ContarComplementos(contaCredor.ComplementoBaixa);
                    if (numComplementosNecessarios != numComplementosHistorico)
                    {
                        complementos = "";
                        for (int cont = 0; cont < numComplementosNecessarios; cont++)
                        {
                            if (cont < listaComplementos.Length)
                                complementos += listaComplementos[cont] + ";";
                            else
                                complementos +=" ;";

                        }
                        if (!complementos.Equals(""))
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                    }
                    resultBaixa = numComplementosNecessarios != numComplementosHistorico && !complementos.Equals(contaCredor.ComplementoBaixa);
                    if (resultBaixa)
                    {
                        // Edit is called only once per record, because it was already called if
                        // the apropriação side changed.
                        if (!resultApropriacao)
                            contaCredor.Edit();
                        contaCredor.ComplementoBaixa = complementos;
                    }
                }

                // A single Update saves whichever sides changed.
                if (resultApropriacao || resultBaixa)
                {
                    contaCredor.Update();                    
                }
            }

        }

        /// <summary>
        /// Same two-column check for ContaTipoCDEmpresa records: Complemento against Historico, and
        /// ComplementoCR against HiscoricoCr. Each record gets one Edit and one Update.
        /// </summary>
        private void VerificarComplementosTipoCDEmpresa()
        {
            ContasTiposCDEmpresas ctcdempresas = new ContasTiposCDEmpresas(this.brabevexPb);
            ctcdempresas.FilterByEmpresaClassificante(new ControleEmpresaContabil(this.brabevexPb).EmpresaContabilCorrente);
            ctcdempresas.LoadSet();

            foreach (ContaTipoCDEmpresa ctcdempresa in ctcdempresas)
            {
                string[] listaComplementos = null;
                string complementos = "";
                bool resultApropriacao = false;
                bool resultBaixa = false;
                if (ctcdempresa.Historico != null)
                {
                    int numComplementosNecessarios = ContarComplementosNecessarios(ctcdempresa.Historico.Padrao);
                    int numComplementosHistorico = ContarComplementos(ctcdempresa.Complemento);
                    if (numComplementosNecessarios != numComplementosHistorico)
                    {
                        complementos = "";
                        listaComplementos = ctcdempresa.Complemento.Split(';');
                        for (int cont = 0; cont < numComplementosNecessarios; cont++)
                        {
                            if (cont < listaComplementos.Length)
                                complementos += listaComplementos[cont] + ";";
                            else
                                complementos +=" ;";
                        }
                        if (!complementos.Equals(""))
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                    }
                    resultApropriacao = numComplementosNecessarios != numComplementosHistorico && !complementos.Equals(ctcdempresa.Complemento);
                    if (resultApropriacao)
                    {
                        ctcdempresa.Edit();
                        ctcdempresa.Complemento = complementos;
                    }
                }

                // The second column takes its pattern from the HiscoricoCr property, spelled as
                // the entity declares it.
                if (ctcdempresa.HiscoricoCr != null)
                {
                    listaComplementos = ctcdempresa.ComplementoCR.Split(';');
                    int numComplementosNecessarios = ContarComplementosNecessarios(ctcdempresa.HiscoricoCr.Padrao);
                    int numComplementosHistorico = ContarComplementos(ctcdempresa.ComplementoCR);
                    if (numComplementosNecessarios != numComplementosHistorico)
                    {
                        complementos = "";
                        for (int cont = 0; cont < numComplementosNecessarios; cont++)
                        {
                            if (cont < listaComplementos.Length)
                                complementos += listaComplementos[cont] + ";";
                            else
                                complementos +=" ;";

                        }
                        if (!complementos.Equals(""))
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                    }
                    resultBaixa = numComplementosNecessarios != numComplementosHistorico && !complementos.Equals(ctcdempresa.ComplementoCR);
                    if (resultBaixa)
                    {
                        // Edit is skipped when the first column already put the record in edit
                        // mode.
                        if (!resultApropriacao)
                            ctcdempresa.Edit();
                        ctcdempresa.ComplementoCR = complementos;
                    }
                }

                if (resultApropriacao || resultBaixa)
                {
                    ctcdempresa.Update();
                }
            }
        }

        /// <summary>
        /// Retained-tax rows of the current company are checked against Historico without the
        /// module and non-null complement filters the migration applies, so every row with a linked
        /// history is examined.
        /// </summary>
        private void VerificarComplementosImpostoRetidoFonte()
        {
            ContasImpostosRetidosFonteEmpresas cirEmrpesas = new ContasImpostosRetidosFonteEmpresas(this.brabevexPb);
            cirEmrpesas.FilterByEmpresaClassificante(new ControleEmpresaContabil(this.brabevexPb).EmpresaContabilCorrente);
            cirEmrpesas.LoadSet();
            foreach (ContaImpostoRetidoFonteEmpresa cempresa in cirEmrpesas)
            {
                string[] listaComplementos = null;
                string complementos = "";
                bool result=false;
                if (cempresa.Historico != null)
                {
                    int numComplementosNecessarios = ContarComplementosNecessarios(cempresa.Historico.Padrao);
                    // An empty Complemento counts as one entry here, so with a one-piece pattern
                    // it is left unchanged.
                    int numComplementosHistorico = ContarComplementos(cempresa.Complemento);
                    if (numComplementosNecessarios != numComplementosHistorico)
                    {
                        complementos = "";
                        listaComplementos = cempresa.Complemento.Split(';');
                        for (int cont = 0; cont < numComplementosNecessarios; cont++)
                        {
                            if (cont < listaComplementos.Length)
                                complementos += listaComplementos[cont] + ";";
                            else
                                complementos +=" ;";
                        }
                        if (!complementos.Equals(""))
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                    }
                    result = numComplementosNecessarios != numComplementosHistorico && !complementos.Equals(cempresa.Complemento);
                    if (result)
                    {
                        cempresa.Edit();
                        cempresa.Complemento = complementos;
                        cempresa.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Client accounts check apropriação and baixa like the creditor check, with two
        /// differences: the apropriação side needs one entry fewer than the pattern's piece count,
        /// and it is saved whenever the counts differ.
        /// </summary>
        private void VerificarComplementosContaCliente()
        {
            ContasClientes cssCliente = new ContasClientes(this.brabevexPb);
            cssCliente.FilterByFiltroEmpresaNormal(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
            cssCliente.LoadSet();

            foreach (ContaCliente contacliente in cssCliente)
            {
                string[] listaComplementos = null;
                string complementos = "";
                bool resultApropriacao = false;
                bool resultBaixa = false;
                if (contacliente.HistoricoApropriacao != null)
                {
                    // Example: a pattern with two '#' has 3 pieces, so 2 entries are needed. A
                    // pattern without '#' needs 0; then neither loop runs, complementos stays "",
                    // the guard below skips Remove, and any stored text is replaced with an empty
                    // string.
                    int numComplementosNecessarios = ContarComplementosNecessarios(contacliente.HistoricoApropriacao.Padrao) - 1;
                    int numComplementosHistorico = ContarComplementos(contacliente.ComplementoApropriacao);
                    if (numComplementosNecessarios != numComplementosHistorico)
                    {
                        complementos = "";
                        listaComplementos = contacliente.ComplementoApropriacao.Split(';');
                        // The two branches pad in opposite directions. When there are fewer
                        // entries than needed, the list is grown as in the other checks. When
                        // there are more, the loop copies the first needed entries from the
                        // front. For example, with stored 4 and needed 2, it copies the first 2
                        // entries.
                        if (numComplementosHistorico < numComplementosNecessarios)
                            for (int cont = 0; cont < numComplementosNecessarios; cont++)
                            {
                                if (cont < listaComplementos.Length)
                                    complementos += listaComplementos[cont] + ";";
                                else
                                    complementos +=" ;";
                            }
                        else if (numComplementosHistorico > numComplementosNecessarios)
                            for (int cont = 0; cont < numComplementosNecessarios; cont++)
                            {
                                if (cont < listaComplementos.Length)
                                    complementos += listaComplementos[cont] + ";";
                                else
                                    complementos +=" ;";
                            }
                        if (!complementos.Equals(""))
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                    }
                    // resultApropriacao is true only when the counts differ. Then
                    // ComplementoApropriacao is assigned from complementos.
                    resultApropriacao = numComplementosNecessarios != numComplementosHistorico;
                    if (resultApropriacao)
                    {
                        contacliente.Edit();
                        contacliente.ComplementoApropriacao = complementos;
                    }
                }

                // The baixa side uses the full piece count, without the minus one applied to
                // apropriação.
                if (contacliente.HistoricoBaixa != null)
                {
                    listaComplementos = contacliente.ComplementoBaixa.Split(';');
                    int numComplementosNecessarios = ContarComplementosNecessarios(contacliente.HistoricoBaixa.Padrao);
                    int numComplementosHistorico = ContarComplementos(contacliente.ComplementoBaixa);
                    if (numComplementosNecessarios != numComplementosHistorico)
                    {
                        complementos = "";
                        for (int cont = 0; cont < numComplementosNecessarios; cont++)
                        {
                            if (cont < listaComplementos.Length)
                                complementos += listaComplementos[cont] + ";";
                            else
                                complementos +=" ;";

                        }
                        if (!complementos.Equals(""))
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                    }
                    // Unlike the apropriação side above, this side also requires the rebuilt text
                    // to differ from the stored text.
                    resultBaixa = numComplementosNecessarios != numComplementosHistorico && !complementos.Equals(contacliente.ComplementoBaixa);
                    if (resultBaixa)
                    {
                        if (!resultApropriacao)
                            contacliente.Edit();
                        contacliente.ComplementoBaixa = complementos;
                    }
                }

                if (resultApropriacao || resultBaixa)
                {
                    contacliente.Update();
                }
            }
        }

        /// <summary>
        /// Agent receipt types of the session company; records without a linked history are skipped
        /// before any counting.
        /// </summary>
        private void VerificarComplementoAgenteTipoRecebimento()
        {
            ContasAgentesTiposRecebimentos ctrs = new ContasAgentesTiposRecebimentos(this.brabevexPb);
            ctrs.FilterByFiltroEmpresaNormal(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
            ctrs.LoadSet();
            foreach (ContaAgenteTipoRecebimento ctr in ctrs)
            {
                if (ctr.Historico != null)
                {
                    string[] listaComplementos = null;
                    string complementos = "";
                    bool result=false;

                    int numComplementosNecessarios = ContarComplementosNecessarios(ctr.Historico.Padrao);
                    int numComplementosHistorico = ContarComplementos(ctr.Complemento);
                    if (numComplementosNecessarios != numComplementosHistorico)
                    {
                        complementos = "";
                        listaComplementos = ctr.Complemento.Split(';');
                        for (int cont = 0; cont < numComplementosNecessarios; cont++)
                        {
                            if (cont < listaComplementos.Length)
                                complementos += listaComplementos[cont] + ";";
                            else
                                complementos +=" ;";
                        }
                        if (!complementos.Equals(""))
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                    }
                    // As in the other checks, the record is written only when the counts differ
                    // and the rebuilt list differs from the stored text.
                    result = numComplementosNecessarios != numComplementosHistorico && !complementos.Equals(ctr.Complemento);
                    if (result)
                    {
                        ctr.Edit();
                        ctr.Complemento = complementos;
                        ctr.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Tax accounts of the current company. When the entry count of Complemento differs from
        /// the pattern's pieces, the rebuilt list is assigned and the record is updated inside the
        /// same branch.
        /// </summary>
        private void VerificarComplementoContaImposto()
        {
            ContasImpostos cssCliente = new ContasImpostos(this.brabevexPb);
            cssCliente.FilterByEmpresaClassificante(new ControleEmpresaContabil(this.brabevexPb).EmpresaContabilCorrente);
            cssCliente.LoadSet();
            foreach (ContaImposto cImposto in cssCliente)
            {
                if (cImposto.Historico != null)
                {
                    string[] listaComplementos = null;
                    string complementos = "";
                    bool resultApropriacao = false;
                    bool resultBaixa = false;

                    int numComplementosNecessarios = ContarComplementosNecessarios(cImposto.Historico.Padrao);
                    int numComplementosHistorico = ContarComplementos(cImposto.Complemento);
                    if (numComplementosNecessarios != numComplementosHistorico)
                    {
                        complementos = "";
                        listaComplementos = cImposto.Complemento.Split(';');
                        for (int cont = 0; cont < numComplementosNecessarios; cont++)
                        {
                            if (cont < listaComplementos.Length)
                                complementos += listaComplementos[cont] + ";";
                            else
                                complementos +=" ;";
                        }
                        if (!complementos.Equals(""))
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                    }
                    resultApropriacao = numComplementosNecessarios != numComplementosHistorico && !complementos.Equals(cImposto.Complemento);
                    if (resultApropriacao)
                    {
                        cImposto.Edit();
                        cImposto.Complemento = complementos;
                        // resultApropriacao is already true inside this branch, so this test
                        // always passes and Update runs.
                        if (resultApropriacao || resultBaixa)
                        {
                            cImposto.Update();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Billing parameters of the session company, checked against Historico in the same way as
        /// the single-column helpers above.
        /// </summary>
        private void VerificarComplementoContaParamentroFaturamento()
        {
            ContasParametrosFaturamentos cpf = new ContasParametrosFaturamentos(this.brabevexPb);
            cpf.FilterByFiltroEmpresaNormal(((Hashtable)Thread.Session.CustomValue)["EmpresaCorrente"]);
            cpf.LoadSet();
            foreach (ContaParametroFaturamento cpif in cpf)
            {
                if (cpif.Historico != null)
                {
                    string[] listaComplementos = null;
                    string complementos = "";
                    bool result=false;

                    int numComplementosNecessarios = ContarComplementosNecessarios(cpif.Historico.Padrao);
                    int numComplementosHistorico = ContarComplementos(cpif.Complemento);
                    if (numComplementosNecessarios != numComplementosHistorico)
                    {
                        complementos = "";
                        listaComplementos = cpif.Complemento.Split(';');
                        for (int cont = 0; cont < numComplementosNecessarios; cont++)
                        {
                            if (cont < listaComplementos.Length)
                                complementos += listaComplementos[cont] + ";";
                            else
                                complementos +=" ;";
                        }
                        if (!complementos.Equals(""))
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                    }
                    // Same rule as above: the record is saved only when the counts differ and
                    // the rebuilt list differs from what is stored.
                    result = numComplementosNecessarios != numComplementosHistorico && !complementos.Equals(cpif.Complemento);
                    if (result)
                    {
                        cpif.Edit();
                        cpif.Complemento = complementos;
                        cpif.Update();
                    }
                }
            }
        }

        /// <summary>
        /// Company history records are filtered by EmpresaParametrizada, the same filter the
        /// migration uses for them, and checked against Historico.
        /// </summary>
        private void VerificarEmpresaHistorico()
        {
            PelsaZa.SGE.Entidade.EmpresasHistoricosCP ehs = new EmpresasHistoricosCP(this.brabevexPb);
            ehs.FilterByEmpresaParametrizada(new ControleEmpresaContabil(this.brabevexPb).EmpresaContabilCorrente);
            ehs.LoadSet();
            foreach (EmpresaHistoricoCP eh in ehs)
            {
                // Records without a linked history are skipped, so their Complemento is never
                // counted or rewritten.
                if (eh.Historico != null)
                {
                    string[] listaComplementos = null;
                    string complementos = "";
                    bool result=false;

                    int numComplementosNecessarios = ContarComplementosNecessarios(eh.Historico.Padrao);
                    int numComplementosHistorico = ContarComplementos(eh.Complemento);
                    if (numComplementosNecessarios != numComplementosHistorico)
                    {
                        complementos = "";
                        listaComplementos = eh.Complemento.Split(';');
                        for (int cont = 0; cont < numComplementosNecessarios; cont++)
                        {
                            if (cont < listaComplementos.Length)
                                complementos += listaComplementos[cont] + ";";
                            else
                                complementos +=" ;";
                        }
                        if (!complementos.Equals(""))
                            complementos = complementos.Remove(complementos.Length - 1, 1);
                    }
                    result = numComplementosNecessarios != numComplementosHistorico && !complementos.Equals(eh.Complemento);
                    if (result)
                    {
                        eh.Edit();
                        eh.Complemento = complementos;
                        eh.Update();
                    }
                }
            }
        }
    }
}
