/*
 * Server-side helpers for the outgoing invoice data-entry form: each method answers one lookup or
 * calculation for the form and returns a DataSet, an XML string, a serialized BrabevexHashTable
 * string, a plain value, or the literal "Erro". Every method builds its own control or entity
 * objects on the shared brabevexPb context, so no state is kept between calls. Item data arrives
 * as XML holding a products table and a services table, which are parsed back into a DataSet.
 * Failures show up in different ways depending on the method: an exception, null, an empty string,
 * the "Erro" marker or a default number.
 */
using System;
using System.Data;
using System.Collections;
using Brabevex;
using Brabevex.Context;
using Brabevex.Collections;
using Brabevex.Presentation;
using Brabevex.Server.Forms;
using Brabevex.Server.Context;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.NotasFiscais.ControleSv;
using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.Vendas.ControleSv;
using PelsaZa.SGE.Controladoria.ApuracaoResultados.ControleSv;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.ControleSv;
using PelsaZa.SGE.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.ControleSv;
using PelsaZa.SGE.Controladoria.Contabilidade.InterfaceSv;
using PelsaZa.SGE.Exportacao.ControleSv;

namespace PelsaZa.SGE.NotasFiscais.FronteiraSv
{
	/// <summary>
	/// Classe: FrmNotaFiscalSaidaSv
	/// </summary>
	public partial class FrmNotaFiscalSaidaSv : BrabevexDataEntrySv
	{
        /// <summary>
        /// Realiza a análise de crédito do cliente.
        /// </summary>
        /// <returns>Informação da análise de crédito</returns>
        private DataSet AnalisarCreditoCliente(int idEmpresa, int idCliente, decimal valorNota, string akCondicaoPagamento)
        {
            // The company is checked before the client. An unknown company raises error 12 and an
            // unknown client raises error 11, both under "FrmPedidoCl", so this method never
            // returns null.
            Empresa objEmpresa = new Empresa(this.brabevexPb);
            objEmpresa.AutoId = idEmpresa;
            if (objEmpresa.Exists())
            {
                ControleCreditoClientes controleCreditoClientes = new ControleCreditoClientes(this.brabevexPb);
                ControleCliente ControleCliente = new ControleCliente(this.brabevexPb);
                // ObterCliente returns null for an unknown id. That null is what sends control to
                // the error-11 branch.
                Cliente cliente = ControleCliente.ObterCliente(idCliente);
                if (cliente != null)
                {
                    // The DataSet produced by AprovaPedido is passed straight back to the caller
                    // without change.
                    return (controleCreditoClientes.AprovaPedido(objEmpresa, cliente, valorNota, false, true, akCondicaoPagamento));
                }
                else
                {
                    // Raise records the error on the thread's exception object first, so
                    // FullDescription then holds its text for the thrown Exception.
                    this.Thread.Exception.Raise("FrmPedidoCl", 11);
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
            else
            {
                Thread.Exception.Raise("FrmPedidoCl", 12);
                throw new Exception(Thread.Exception.FullDescription);
            }
        }
        /// <summary>
        /// Gera os pré-lançamentos de apuração a partir do faturamento de saída
        /// </summary>
        /// <param name="idCliente">O identificador do cliente</param>
        /// <param name="valorTotalNota">O valor da nota</param>
        /// <param name="dadosProdutosServicos">Os produtos e serviços</param>
        /// <returns>Os pré-lançamentos</returns>
        private string GerarPreLancamentosApuracao(
            int idCliente,
            decimal valorTotalNota,
            string dadosProdutosServicos
            )
        {
            // The XML must hold at least two tables, products at index 0 and services at index 1.
            // With fewer tables, the Tables[1] access throws.
            DataSet produtosServicos = UtilidadesGn.XMLParaDataSet(dadosProdutosServicos);
            DataTable DTProdutos = produtosServicos.Tables[0];
            DataTable DTServicos = produtosServicos.Tables[1];

            Cliente cliente = new Cliente(this.brabevexPb);
            // The client is loaded directly by id, with no existence check, unlike
            // AnalisarCreditoCliente.
            cliente.Load(idCliente);

            // The current company is used here; it is not a parameter.
            Empresa empresa = new ControleEmpresa(this.brabevexPb).EmpresaCorrente;

            GeradorPreLancamentosApuracaoFaturamentoSaida gerador = new GeradorPreLancamentosApuracaoFaturamentoSaida(this.brabevexPb);
            // Client, company and note total are given to the generator before any item, and Gerar
            // later works from everything that was informed.
            gerador.InformarCliente(cliente);
            gerador.InformarEmpresa(empresa);
            gerador.InformarValorTotalNotaFiscal(valorTotalNota);

            foreach (DataRow pId in DTProdutos.Rows)
            {
                int materialId = UtilidadesSv.LerInt(pId, "IdMaterial");
                // Rows whose IdMaterial reads as zero or negative are skipped, for example a blank
                // product line with id 0.
                if (materialId > 0)
                {
                    Material material = new Material(this.brabevexPb);
                    material.Load(materialId);
                    // Products pass their IPI value in the fourth tax position, while services
                    // pass ISS in that same position.
                    gerador.InformarItem(material,
                        UtilidadesSv.LerDecimal(pId, "Valor"),
                        UtilidadesSv.LerDecimal(pId, "ValorICMS"),
                        UtilidadesSv.LerDecimal(pId, "ValorIPI"),
                        UtilidadesSv.LerDecimal(pId, "ValorPIS"),
                        UtilidadesSv.LerDecimal(pId, "ValorCofins"));
                }
            }

            foreach (DataRow sId in DTServicos.Rows)
            {
                // Service rows follow the same rule as products: an IdServico of zero or less is
                // ignored.
                int servicoId = UtilidadesSv.LerInt(sId, "IdServico");
                if (servicoId > 0)
                {
                    ServicoPadronizado servicoPadronizado = new ServicoPadronizado(this.brabevexPb);
                    servicoPadronizado.Load(servicoId);
                    gerador.InformarItem(servicoPadronizado,
                        UtilidadesSv.LerDecimal(sId, "Valor"),
                        UtilidadesSv.LerDecimal(sId, "ValorICMS"),
                        UtilidadesSv.LerDecimal(sId, "ValorISS"),
                        UtilidadesSv.LerDecimal(sId, "ValorPIS"),
                        UtilidadesSv.LerDecimal(sId, "ValorCofins"));
                }
            }

            // Gerar returns a single table, which is wrapped in a new DataSet because
            // DataSetParaXML works on DataSets.
            DataTable preLancamentosApuracao = gerador.Gerar();

            DataSet dataSet = new DataSet();
            dataSet.Tables.Add(preLancamentosApuracao);

            return UtilidadesGn.DataSetParaXML(dataSet);
        }
        /// <summary>
        /// Parses the retained-tax and extra-data strings into hash tables and splits the item XML
        /// into its products and services tables. It passes all of these to the generator, which
        /// does the loading and posting itself, and returns the resulting DataSet as XML.
        /// </summary>
        private string GerarPreLancamentosContabeis(DateTime data, int idCliente, int idTipoOperacao,
            string dadosImpostosRetidos, string dadosComplementares, string dadosProdutosServicos, decimal valor, int idNFEDevolvida)
        {
            BrabevexHashTable impostosRetidos = new BrabevexHashTable();
            impostosRetidos.LoadString(dadosImpostosRetidos);
            BrabevexHashTable dadosExtras = new BrabevexHashTable();
            dadosExtras.LoadString(dadosComplementares);

            DataSet produtosServicos = UtilidadesGn.XMLParaDataSet(dadosProdutosServicos);
            DataTable DTProdutos = produtosServicos.Tables[0];
            DataTable DTServicos = produtosServicos.Tables[1];

            GeradorPreLancamentosFaturamentoSaida gerador = new GeradorPreLancamentosFaturamentoSaida(this.brabevexPb);
            DataSet preLancamentosContabeis = gerador.GerarPreLancamentos(data, idCliente, idTipoOperacao, 
                impostosRetidos, dadosExtras, DTProdutos, DTServicos, valor, idNFEDevolvida);
            return UtilidadesGn.DataSetParaXML(preLancamentosContabeis);
        }
        private bool InterfaceApuracaoAtiva()
        {
            // Both interface checks send the same second code "FS" and differ only in the first
            // code.
            return new ControleSistema(this.brabevexPb).InterfaceEstaAtiva("AR", "FS");
        }
        private bool InterfaceContasReceberAtiva()
        {
            return new ControleSistema(this.brabevexPb).InterfaceEstaAtiva("CR", "FS");
        }
        /// <summary>
        /// Returns the serialized hash table of possible CFOPs, or the literal string "Erro" when
        /// the control returns null, so callers must test for that marker.
        /// </summary>
        private string ObterCFOsPossiveisTipoOperacao(int idTipoOperacao)
        {
            ControleTipoOperacao controleTipoOperacao = new ControleTipoOperacao(this.brabevexPb);
            BrabevexHashTable info = controleTipoOperacao.MontarCFOsPossiveisTipoOperacao(idTipoOperacao);
            if (info != null)
                return info.ToString();
            else
                return "Erro";
        }
        /// <summary>
        /// Obtém o nome da cidade baseada no código pessoa
        /// </summary>
        /// <param name="idPessoa">Código da Pessoa</param>
        internal string ObterCidade(int idPessoa)
        {
            // An id of zero or less, or a person that does not exist, yields an empty string.
            // Otherwise the result is the EKey of the city on the person's address.
            if (idPessoa > 0)
            {
                Pessoa p = new Pessoa(this.brabevexPb);
                if (p.Exists(idPessoa))
                {
                    return p.EnderecoPessoa.Cidade.EKey;
                }
            }
            return string.Empty;
        }
        private string ObterComissoesAgenteComercial(int idAgenteComercial)
        {
            // Returns an empty string for an unknown agent. Otherwise it returns four percentages
            // joined by ";" in this order: products, services, product coordinator, service
            // coordinator. For example, 5, 3, 1 and 0.5 come out in that order.
            ControleAgenteComercial controleAgenteComercial = new ControleAgenteComercial(this.brabevexPb);
            AgenteComercial agenteComercial = controleAgenteComercial.ObterAgenteComercial(idAgenteComercial);
            if (agenteComercial == null)
                return "";
            else
                return agenteComercial.PercComissaoProdutos.ToString() + ";" + agenteComercial.PercComissaoServicos + ";" + agenteComercial.PercComissaoProdutoCoordenador + ";" + agenteComercial.PercComissaoServicoCoordenador;
        }
        /// <summary>
        /// Builds what a child note can still take from a mother note. It returns a one-row
        /// Cabecalho table, plus Produtos and Servicos tables whose quantities are the mother
        /// note's quantities minus those already on its non-cancelled child notes. It returns null
        /// when the mother note is not found.
        /// </summary>
        private DataSet ObterDadosNotaFiscalMae(int idNFS)
        {
            ControleNotaFiscal controleNotaFiscal = new ControleNotaFiscal(this.brabevexPb);
            NotaFiscalSaida notaFiscal = controleNotaFiscal.ObterNFS(idNFS);

            if (notaFiscal != null)
            {
                DataTable Cabecalho = new DataTable("Cabecalho");
                Cabecalho.Columns.Add("Cliente", typeof(string));
                Cabecalho.Columns.Add("EnderecoEntrega", typeof(string));
                Cabecalho.Columns.Add("ObservacaoNotasFilhas", typeof(string));
                Cabecalho.Columns.Add("CFOP", typeof(string));
                Cabecalho.Columns.Add("EmbarqueUF", typeof(string));
                Cabecalho.Columns.Add("EmbarqueLocal", typeof(string));
                Cabecalho.Columns.Add("LoteExportacao", typeof(string));

                DataRow dr = Cabecalho.NewRow();
                dr.BeginEdit();

                // Delivery address, shipping state and export lot may be missing and become empty
                // strings. Client and CFOP are read with no null check, so the note must have
                // them.
                dr["ObservacaoNotasFilhas"] = notaFiscal.ObservacaoNotasFilhas;
                dr["Cliente"] = notaFiscal.ClienteNota.EKey;
                if (notaFiscal.EnderecoEntrega != null)
                    dr["EnderecoEntrega"] = notaFiscal.EnderecoEntrega.EKey;
                else
                    dr["EnderecoEntrega"] = "";
                dr["CFOP"] = notaFiscal.CfopNota.EKey;
                if (notaFiscal.EmbarqueUF != null)
                    dr["EmbarqueUF"] = notaFiscal.EmbarqueUF.EKey;
                else
                    dr["EmbarqueUF"] = string.Empty;
                dr["EmbarqueLocal"] = notaFiscal.EmbarqueLocal;
                if (notaFiscal.LoteExportacaoNota != null)
                    dr["LoteExportacao"] = notaFiscal.LoteExportacaoNota.EKey;
                else
                    dr["LoteExportacao"] = string.Empty;
                dr.EndEdit();
                Cabecalho.Rows.Add(dr);

                DataTable Produtos = new DataTable("Produtos");
                Produtos.Columns.Add("MaterialItem", typeof(string));
                Produtos.Columns.Add("DescricaoMaterial", typeof(string));
                Produtos.Columns.Add("Quantidade", typeof(decimal));
                Produtos.Columns.Add("UnidadeItem", typeof(string));
                Produtos.Columns.Add("VarianteItem", typeof(string));
                Produtos.Columns.Add("EmbalagemItem", typeof(string));
                Produtos.Columns.Add("SituacaoTributariaItemA", typeof(string));
                Produtos.Columns.Add("SituacaoTributariaItemB", typeof(string));
                Produtos.Columns.Add("ClassificacaoFiscalItem", typeof(string));
                Produtos.Columns.Add("ValorUnitario", typeof(decimal));
                Produtos.Columns.Add("ValorTotal", typeof(decimal));

                DataTable Servicos = new DataTable("Servicos");
                Servicos.Columns.Add("ServicoItem", typeof(string));
                Servicos.Columns.Add("Quantidade", typeof(decimal));
                Servicos.Columns.Add("UnidadeItem", typeof(string));
                Servicos.Columns.Add("ValorUnitario", typeof(decimal));
                Servicos.Columns.Add("ValorTotal", typeof(decimal));

                NotasFiscaisSaida NFsSaida = new NotasFiscaisSaida(this.brabevexPb);
                // Selects the child notes of this mother note. The two Cancelada filters are
                // combined as "different from true" OR "equal to null", so notes with no
                // cancellation flag are included.
                NFsSaida.FilterByNotaMae(notaFiscal);
                NFsSaida.FilterByCancelada(BrabevexFilterGroup.filterGroup1, "", BrabevexFilterGroup.filterGroup2, "<>", true, BrabevexFilterInterpot.piSimple);
                NFsSaida.FilterByCancelada(BrabevexFilterGroup.filterGroup1, "OR", BrabevexFilterGroup.filterGroup1, "=", null, BrabevexFilterInterpot.piClose);
                NFsSaida.LoadSet();

                // These tables map material or service EKey to the quantity summed across all
                // selected child notes; 10 is only the initial capacity.
                Hashtable itensDevolvidos = new Hashtable(10);
                Hashtable servicosDevolvidos = new Hashtable(10);
                foreach (NotaFiscalSaida NFS in NFsSaida)
                {
                    foreach (ItemNFSProduto itemDevolvido in NFS.NotaFiscalDoItem)
                    {
                        // A material that appears in several child items accumulates its
                        // quantities, for example 4 on one child note plus 6 on another stores 10.
                        if (itensDevolvidos.ContainsKey(itemDevolvido.MaterialItem.EKey))
                        {
                            decimal qtdAnterior = (decimal)itensDevolvidos[itemDevolvido.MaterialItem.EKey];
                            qtdAnterior += itemDevolvido.Quantidade;
                            itensDevolvidos[itemDevolvido.MaterialItem.EKey] = qtdAnterior;
                        }
                        else
                            itensDevolvidos.Add(itemDevolvido.MaterialItem.EKey, itemDevolvido.Quantidade);
                    }
                    foreach (ItemNFSServico servicoDevolvido in NFS.NotaFiscalDoItemServico)
                    {
                        if (servicosDevolvidos.ContainsKey(servicoDevolvido.ServicoItem.EKey))
                        {
                            decimal qtdAnterior = (decimal)servicosDevolvidos[servicoDevolvido.ServicoItem.EKey];
                            qtdAnterior += servicoDevolvido.Quantidade;
                            servicosDevolvidos[servicoDevolvido.ServicoItem.EKey] = qtdAnterior;
                        }
                        else
                            servicosDevolvidos.Add(servicoDevolvido.ServicoItem.EKey, servicoDevolvido.Quantidade);
                    }
                }
                // Each mother item subtracts the accumulated child quantity for its material key
                // and is listed only if something remains. For example, 10 on the mother and 4 + 3
                // on the children gives a row with 3, while 7 or more on the children drops the
                // item. If the same material is on several mother lines, the whole accumulated
                // quantity is subtracted from each of them.
                foreach (ItemNFSProduto item in notaFiscal.NotaFiscalDoItem)
                {
                    string key = item.MaterialItem.EKey;
                    decimal valorAux = itensDevolvidos.ContainsKey(key) ? Convert.ToDecimal(itensDevolvidos[key]) : 0;
                    if (item.Quantidade > valorAux)
                    {
                        dr = Produtos.NewRow();
                        dr.BeginEdit();
                        dr["MaterialItem"] = key;
                        dr["DescricaoMaterial"] = item.MaterialItem.Abreviatura;
                        dr["Quantidade"] = item.Quantidade - valorAux;
                        dr["UnidadeItem"] = item.UnidadeItem.EKey;
                        if (item.VarianteItem != null)
                            dr["VarianteItem"] = item.VarianteItem.EKey;
                        else
                            dr["VarianteItem"] = "";
                        if (item.EmbalagemItem != null)
                            dr["EmbalagemItem"] = item.EmbalagemItem.EKey;
                        else
                            dr["EmbalagemItem"] = "";
                        dr["SituacaoTributariaItemA"] = item.SituacaoTributariaItemA.EKey;
                        dr["SituacaoTributariaItemB"] = item.SituacaoTributariaItemB.EKey;
                        dr["ClassificacaoFiscalItem"] = item.ClassificacaoFiscalItem.EKey;
                        dr["ValorUnitario"] = item.ValorUnitario;
                        // The total is recomputed from the remaining quantity, not copied from the
                        // note. decimal.Round uses banker's rounding to 2 places: 3 × 12.345 =
                        // 37.035, which rounds to 37.04.
                        dr["ValorTotal"] = decimal.Round((item.Quantidade - valorAux) * item.ValorUnitario, 2);
                        dr.EndEdit();
                        Produtos.Rows.Add(dr);
                    }
                }
                // Services apply the same remaining-quantity rule, keyed by the service EKey.
                foreach (ItemNFSServico item in notaFiscal.NotaFiscalDoItemServico)
                {
                    string key = item.ServicoItem.EKey;
                    decimal valorAux = servicosDevolvidos.ContainsKey(key) ? Convert.ToDecimal(servicosDevolvidos[key]) : 0;
                    if (item.Quantidade > valorAux)
                    {
                        dr = Servicos.NewRow();
                        dr.BeginEdit();
                        dr["ServicoItem"] = key;
                        dr["Quantidade"] = item.Quantidade - valorAux;
                        dr["UnidadeItem"] = item.UnidadeItem.EKey;
                        dr["ValorUnitario"] = item.ValorUnitario;
                        dr["ValorTotal"] = decimal.Round((item.Quantidade - valorAux) * item.ValorUnitario, 2);
                        dr.EndEdit();
                        Servicos.Rows.Add(dr);
                    }
                }
                // Tables are added in the order Cabecalho, Produtos, Servicos, and each can also
                // be reached by the name it was created with.
                DataSet dataSet = new DataSet();
                dataSet.Tables.Add(Cabecalho);
                dataSet.Tables.Add(Produtos);
                dataSet.Tables.Add(Servicos);
                return dataSet;
            }
            else
                return null;
        }
        /// <summary>
        /// The input is a serialized hash table whose keys are the positions "0", "1" and so on.
        /// Vehicles are checked in that order, and the first one with a non-empty RNTRC wins. The
        /// result is an empty string when none qualifies.
        /// </summary>
        private string ObterDadosVeiculo(string idVeiculos)
        {
            BrabevexHashTable listaId = new BrabevexHashTable();
            listaId.LoadString(idVeiculos);
            string rntrc = string.Empty;
            for (int i = 0; i < listaId.Count; i++)
            {
                // Keys are looked up as consecutive position strings from "0" up to Count - 1, so
                // the list must use exactly those keys.
                int autoId = Convert.ToInt32(listaId[Convert.ToString(i)]);
                Veiculo veiculo = new Veiculo(this.brabevexPb);
                if (veiculo.Exists(autoId) && veiculo.RNTRC != null && veiculo.RNTRC != string.Empty)
                {
                    rntrc = veiculo.RNTRC;
                    break;
                }
            }
            return rntrc;
        }
        /// <summary>
        /// Obtém a data de fechamento da apuração
        /// </summary>
        /// <returns>A data de fechamento da apuração</returns>
        private DateTime ObterDataBloqueioApuracao()
        {
            ControleImportacao controleImportacao = new ControleImportacao(this.brabevexPb);
            // Returns the import control's lock date unchanged.
            return controleImportacao.ObterDataBloqueio();
        }
        /// <summary>
        /// Obtém a Data Limite da Contabilidade
        /// </summary>
        public DateTime ObterDataLimiteContabilidade()
        {
            ControleLancamento controlelL = new ControleLancamento(this.brabevexPb);
            // "FS" is the same origin code used by the interface checks above.
            return controlelL.ObterDataLimiteContabilidade("FS");
        }
        private string ObterDescricaoCFOP(int idCFOP)
        {
            CFOp cfop = new CFOp(this.brabevexPb);
            // Loads the CFOP straight from its id, with no existence check, and returns its
            // description.
            cfop.Load(idCFOP);
            return cfop.Descricao;
        }
        private string ObterEmbarquesNota(int idNota)
        {
            NotaFiscalSaida notaFiscalSaida = new NotaFiscalSaida(this.brabevexPb);
            // Only AutoId is set on the note, without loading it; ObterEmbarquesNota receives it
            // as an identifier.
            notaFiscalSaida.AutoId = idNota;

            ControleEmbarque ControleEmbarque = new ControleEmbarque(this.brabevexPb);
            EmbarquesLotesExportacao embarquesLotesExportacao = ControleEmbarque.ObterEmbarquesNota(notaFiscalSaida);
            BrabevexHashTable hashTable = new BrabevexHashTable();
            // A null or empty result still returns the text of an empty hash table. Otherwise each
            // shipment is keyed by its EKey, with its PsFormat text as the value.
            if (embarquesLotesExportacao != null && embarquesLotesExportacao.HasObjects)
            {
                foreach (EmbarqueLoteExportacao embarque in embarquesLotesExportacao)
                    hashTable.Add(embarque.EKey, embarque.PsFormat());
            }
            return hashTable.ToString();
        }
        private string ObterHashTableTipoOperacao(int idTipoOperacao)
        {
            ControleTipoOperacao controleTipoOperacao = new ControleTipoOperacao(this.brabevexPb);
            // Returns "Erro" when no options are built. Otherwise it adds a "SeriePadrao" entry,
            // but only when a default series exists.
            BrabevexHashTable info = controleTipoOperacao.MontarOpcoesTipoOperacao(idTipoOperacao);
            if (info != null)
            {
                ControleNotaFiscalSaida controleNotaFiscalSaida = new ControleNotaFiscalSaida(this.brabevexPb);
                SerieNotaFiscal serieNotaFiscal = controleNotaFiscalSaida.ObterSeriePadrao();
                if (serieNotaFiscal != null)
                    info["SeriePadrao"] = serieNotaFiscal.PsFormat();
                return info.ToString();
            }
            else
                return "Erro";
        }
        /// <summary>
        /// Returns 0.10 when the client is not found. Otherwise it walks person, address,
        /// municipality, state and country for both the client and the current company, each level
        /// loaded by the AutoId read from the level before.
        /// </summary>
        private decimal ObterICMSClienteEmpresa(int idCliente)
        {
            ControleCliente ControleCliente = new ControleCliente(this.brabevexPb);
            Cliente cliente = ControleCliente.ObterCliente(idCliente);
            if (cliente == null)
                return 0.10M;

            Pessoa idpessoacliente = new Pessoa(this.brabevexPb);
            idpessoacliente.AutoId = cliente.PessoaCliente.AutoId;
            idpessoacliente.Load();

            Endereco objendereco = new Endereco(this.brabevexPb);
            objendereco.AutoId = idpessoacliente.EnderecoPessoa.AutoId;
            objendereco.Load();

            Municipio municipio = new Municipio(this.brabevexPb);
            municipio.AutoId = objendereco.Cidade.AutoId;
            municipio.Load();

            Estado estado = new Estado(this.brabevexPb);
            estado.AutoId = municipio.EstadoMunicipio.AutoId;
            estado.Load();

            Pais pais = new Pais(this.brabevexPb);
            pais.AutoId = estado.PaisEstado.AutoId;
            pais.Load();

            Pessoa empresa = new Pessoa(this.brabevexPb);
            // The current company comes through ControleREF here, not through a new
            // ControleEmpresa as in GerarPreLancamentosApuracao.
            empresa.AutoId = (((ControleEmpresa)ControleREF(typeof(ControleEmpresa))).EmpresaCorrente).Pessoa.AutoId;
            empresa.Load();

            Endereco objenderecoempresa = new Endereco(this.brabevexPb);
            objenderecoempresa.AutoId = empresa.EnderecoPessoa.AutoId;
            objenderecoempresa.Load();

            Municipio municipioempresa = new Municipio(this.brabevexPb);
            municipioempresa.AutoId = objenderecoempresa.Cidade.AutoId;
            municipioempresa.Load();

            Estado estadoempresa = new Estado(this.brabevexPb);
            estadoempresa.AutoId = municipioempresa.EstadoMunicipio.AutoId;
            estadoempresa.Load();

            Pais paisempresa = new Pais(this.brabevexPb);
            paisempresa.AutoId = estadoempresa.PaisEstado.AutoId;
            paisempresa.Load();

            // This 0 is returned unchanged whenever client and company are in countries with
            // different codes, for example a client abroad.
            decimal icmsTributado = 0.0M;

            if (pais.Codigo == paisempresa.Codigo)
            {
                ControleICMSPorEstado ControleEstado = new ControleICMSPorEstado(this.brabevexPb);
                // The company's state is passed first and the client's state second.
                icmsTributado = ControleEstado.ObterAliquotaICMSEntreEstados(estadoempresa, estado);
            }
            return icmsTributado;
        }
        private string ObterInformacaoProduto(int idProduto)
        {
            // Returns a hash table with a single entry: the product's ForaUso flag, keyed by
            // Material.ForaUso_Name.
            Material material = new Material(this.brabevexPb);
            material.Load(idProduto);

            BrabevexHashTable hashTable = new BrabevexHashTable();

            hashTable.Add(Material.ForaUso_Name, material.ForaUso);
            return hashTable.ToString();
        }
	}
}
