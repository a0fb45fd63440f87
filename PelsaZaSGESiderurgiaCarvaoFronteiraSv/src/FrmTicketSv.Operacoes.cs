/*
 * Helpers for the server-side ticket form: each one works on the form's shared brabevexPb
 * persistence object by loading tickets, suppliers, guides or price references, or by handing the
 * work to a control class. Results go back as a hashtable string, as XML built from a DataSet, as
 * a key string or as a plain value. Both pricing paths, the density lookup and the explicit
 * reference, end in AjustarPrecoUnitario, so a price is discounted and rounded the same way
 * whichever path chose it. Supplier note generation is split in two: the int overload owns the
 * transaction, and the Ticket overload creates the entry note for one supplier note.
 */
using System;
using System.Data;
using Brabevex.Collections;
using Brabevex.Server.Persistence;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Siderurgia.Entidade;
using PelsaZa.SGE.DefinicoesGn;
using PelsaZa.SGE.Siderurgia.Carvao.ControleSv;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Siderurgia.Carvao.FronteiraSv
{
    public partial class FrmTicketSv : Brabevex.Server.Forms.BrabevexDataEntrySv
    {
        /// <summary>
        /// Finds price references for the supplier and class at the ticket's dry density. With
        /// exactly one match it returns that reference's key and the adjusted unit price. With
        /// several it returns only the keys, joined as "K1; K2; " with a trailing separator, and no
        /// price. With none it returns neither. QuantidadeEncontrada is added in every case, so the
        /// caller can tell these three outcomes apart.
        /// </summary>
        internal string DeterminarPrecoPelaDensidade(int idTicket, int idFornecedor, int idClasse)
        {
            Ticket ticket = new Ticket(brabevexPb);
            ticket.Load(idTicket);
            BrabevexHashTable returnValue = new BrabevexHashTable();
            ControleReferenciaPreco cRefPreco = new ControleReferenciaPreco(brabevexPb);
            ReferenciasPrecos referencias = cRefPreco.ObterReferenciasPrecos(idFornecedor, idClasse, ticket.DensidadeSeca);
            if (referencias.ObjectsCount == 1)
            {
                returnValue.Add("ChaveEntrada", referencias.CurrentObject.EKey);
                // Same adjustment that ObterPrecoReferencia applies when the user picks a
                // reference explicitly.
                decimal precoAjustado = AjustarPrecoUnitario(ticket, referencias.CurrentObject);
                returnValue.Add("PrecoUnitario", precoAjustado);
            }
            else if (referencias.ObjectsCount > 1)
            {
                string returnValue2 = string.Empty;
                foreach (ReferenciaPreco referenciaPreco in referencias)
                    returnValue2 = returnValue2 + referenciaPreco.EKey + "; ";
                returnValue.Add("ChaveEntrada", returnValue2);
            }
            returnValue.Add("QuantidadeEncontrada", referencias.ObjectsCount);
            return returnValue.ToString();
        }
        /// <summary>
        /// Generates the entry notes for both supplier notes of the ticket inside one transaction.
        /// Any exception, including the missing-note check, rolls everything back and is rethrown.
        /// CloseTransaction in finally runs after either the commit or the rollback. Returns true
        /// when at least one new entry note was created.
        /// </summary>
        private bool GerarNotaFornecedorIsolada(int idTicket)
        {
            this.brabevexPb.BeginTransaction();
            try
            {
                bool residenteNovo = false;
                Ticket ticket = new Ticket(brabevexPb);
                ticket.Load(idTicket);
                // The first supplier note is required; a ticket with only NFFornecedor2 is
                // rejected here.
                if (ticket.NFFornecedor == null)
                    throw new InvalidOperationException("Ticket sem nff.");
                if (ticket.NFFornecedor != null)
                    residenteNovo = GerarNotaFornecedorIsolada(ticket, ticket.NFFornecedor);
                if (ticket.NFFornecedor2 != null)
                    residenteNovo |= GerarNotaFornecedorIsolada(ticket, ticket.NFFornecedor2);
                // Commit comes only after both notes are processed, so a failure on the second
                // note also undoes the first.
                this.brabevexPb.Transaction.Commit();
                return residenteNovo;
            }
            catch
            {
                this.brabevexPb.Transaction.RollBack();
                throw;
            }
            finally
            {
                this.brabevexPb.CloseTransaction();
            }
        }
        /// <summary>
        /// Releases the ticket with the given credentials through ControleTicket and always answers
        /// an empty string.
        /// </summary>
        private string LiberarVale(int idVale, string login, string senha)
        {
            ControleTicket cTicket = new ControleTicket(brabevexPb);
            cTicket.LiberarTicket(idVale, login, senha);
            return "";
        }
        private string ObterChaveAcessoTicket(int idTicket)
        {
            ControleTicket cTicket = new ControleTicket(brabevexPb);
            return cTicket.ObterTicket(idTicket).EKey;
        }
        /// <summary>
        /// Returns, as XML, the default additional costs computed for the ticket as if the supplier
        /// picked on the form were already set on it.
        /// </summary>
        private string ObterCustosAdicionaisPadroes(int idTicket, int idFornecedor)
        {

            Ticket ticket = new Ticket(brabevexPb);
            ticket.Load(idTicket);

            PelsaZa.SGE.Entidade.Credor fornecedor = null;
            // An id of zero or below means no supplier, so fornecedor stays null.
            if (idFornecedor > 0)
            {
                fornecedor = new PelsaZa.SGE.Entidade.Credor(brabevexPb);
                fornecedor.Load(idFornecedor);
            }

            // True when exactly one side has a supplier, or both have one with different AutoId.
            // For example, a ticket supplier of 7 with idFornecedor 0 forces a recalculation with
            // a null supplier, while 7 against 7 leaves the measures as loaded.
            bool forcarRecalculoMedidas = ticket.FornecedorCarvao == null && fornecedor != null || ticket.FornecedorCarvao != null && fornecedor == null || ticket.FornecedorCarvao != null && fornecedor != null && ticket.FornecedorCarvao.AutoId != idFornecedor;
            if (forcarRecalculoMedidas)
            {
                // The supplier is replaced before RecalcularMedidas so the measures, and the costs
                // that follow, use the new supplier. Nothing in this method saves the ticket.
                ticket.FornecedorCarvao = fornecedor;
                ticket.RecalcularMedidas();
            }

            PelsaZa.SGE.ControleSv.ControleCustoAdicional ccadiconal = new PelsaZa.SGE.ControleSv.ControleCustoAdicional(brabevexPb);
            DataSet doc = ccadiconal.ObterCustosAdicionaisPadroes(ticket);


            return UtilidadesGn.DataSetParaXML(doc);
        }
        /// <summary>
        /// Serializes the coal configuration data set to XML for the client.
        /// </summary>
        private string ObterDadosConfiguracaoCarvao()
        {
            PelsaZa.SGE.ControleSv.ControleConfiguracaoCarvao cConfiguracaoCarvao = new PelsaZa.SGE.ControleSv.ControleConfiguracaoCarvao(brabevexPb);
            ConfiguracaoCarvaoDataSet configuracaoCarvao = cConfiguracaoCarvao.ObterDadosConfiguracaoCarvao();
            return UtilidadesGn.DataSetParaXML(configuracaoCarvao);
        }
        /// <summary>
        /// Builds the invoice data for the ticket and the given note type and returns it as XML.
        /// </summary>
        private string ObterDadosParaNota(int idTicket, string tipoNota)
        {
            PelsaZa.SGE.Siderurgia.Carvao.ControleSv.ControleFaturamento cFaturamento = new PelsaZa.SGE.Siderurgia.Carvao.ControleSv.ControleFaturamento(brabevexPb);

            DataSet dados = cFaturamento.GerarDadosParaNotaFiscal(idTicket, tipoNota);

            return UtilidadesGn.DataSetParaXML(dados);
        }
        private string ObterDimensoesVeiculo(int idVeiculo)
        {
            ControleVeiculoCarvao cVeiculo = new ControleVeiculoCarvao(brabevexPb);
            BrabevexHashTable resultado = cVeiculo.ObterDimensoesVeiculo(idVeiculo);
            // A missing vehicle result becomes an empty string instead of a serialized table.
            if (resultado == null)
                return "";
            else
                return resultado.ToString();
        }
        private string ObterInfoContrato(int idContratoCarvao)
        {
            ControleContrato cContrato = new ControleContrato(brabevexPb);
            BrabevexHashTable resultado = cContrato.ObterInfoContratoCarvao(idContratoCarvao);
            return resultado.ToString();
        }
        private string ObterInfoFornecedor(int idFornecedor)
        {
            PelsaZa.SGE.ControleSv.ControleCredor cFornecedor = new PelsaZa.SGE.ControleSv.ControleCredor(brabevexPb);
            BrabevexHashTable resultado = cFornecedor.ObterDadosCarvaoCredor(idFornecedor);
            return resultado.ToString();
        }

        /// <summary>
        /// Returns the environmental guide info hashtable as a string.
        /// </summary>
        private string ObterInfoGuia(int idGuia)
        {

            ControleGuiaAmbiental cGuiaAmbiental = new ControleGuiaAmbiental(brabevexPb);
            BrabevexHashTable resultado = cGuiaAmbiental.ObterInfoGuiaAmbiental(idGuia);
            return resultado.ToString();
        }

        /// <summary>
        /// Reads Numero after the Exists call and returns it as text.
        /// </summary>
        private string ObterNumeroGuia(int idGuia)
        {
            GuiaAmbiental gui = new GuiaAmbiental(brabevexPb);
            gui.Exists(idGuia);
            return gui.Numero.ToString();
        }

        /// <summary>
        /// Prices the ticket against one explicitly chosen reference, with the same discount and
        /// rounding as the single-match case of DeterminarPrecoPelaDensidade.
        /// </summary>
        private decimal ObterPrecoReferencia(int idTicket, int idReferenciaPreco)
        {
            Ticket ticket = new Ticket(brabevexPb);
            ticket.Load(idTicket);

            ReferenciaPreco referencia = new ReferenciaPreco(brabevexPb);
            referencia.Load(idReferenciaPreco);

            return AjustarPrecoUnitario(ticket, referencia);
        }

        /// <summary>
        /// Asks the price control for the supplier's unit price for the coal class without tying it
        /// to a specific reference.
        /// </summary>
        private decimal ObterPrecoReferenciaFornecedor(int idFornecedor, int idClasseCarvao)
        {
            ControleReferenciaPreco cRferenciaPreco = new ControleReferenciaPreco(brabevexPb);
            return cRferenciaPreco.ObterPrecoUnitarioSemReferencia(idFornecedor, idClasseCarvao);
        }

        /// <summary>
        /// Returns the current situation code of the ticket as loaded through ControleTicket.
        /// </summary>
        private string ObterSituacaoTicket(int idTicket)
        {
            ControleTicket cTicket = new ControleTicket(brabevexPb);
            Ticket ticket = cTicket.ObterTicket(idTicket);
            return ticket.Situacao;
        }

        /// <summary>
        /// Ids of zero or below give false without touching the database. Otherwise the answer is
        /// true only when the driver's person record has a non-empty CNP.
        /// </summary>
        internal bool VerificarCPFMotorista(int idMotorista)
        {
            if (idMotorista > 0)
            {
                PelsaZa.SGE.Entidade.Motorista motorista = new PelsaZa.SGE.Entidade.Motorista(brabevexPb);
                motorista.Load(idMotorista);

                return motorista.PessoaMotorista.CNP.Length > 0;
            }
            else
                return false;
        }

        private bool VerificarCredorBanido(int idCredor)
        {
            PelsaZa.SGE.Entidade.Credor fornecedor = new PelsaZa.SGE.Entidade.Credor(brabevexPb);
            fornecedor.Load(idCredor);
            return fornecedor.Banido;
        }


        /// <summary>
        /// Editability is decided entirely by ControleTicket from the loaded ticket.
        /// </summary>
        private bool VerificarPodeEditarTicket(int idTicket)
        {
            ControleTicket controle = new ControleTicket(brabevexPb);
            Ticket ticket = controle.ObterTicket(idTicket);

            return controle.VerificarTicketPodeSerEditado(ticket);


        }

        /// <summary>
        /// Reads the current company's coal configuration flag that says whether a supplier note
        /// generates an entry note.
        /// </summary>
        private bool VerificarSeNFFSubstituiNFE()
        {
            PelsaZa.SGE.ControleSv.ControleConfiguracaoCarvao cConfigCarvao = new PelsaZa.SGE.ControleSv.ControleConfiguracaoCarvao(brabevexPb);

            PelsaZa.SGE.Entidade.ConfiguracaoCarvao configuracao = cConfigCarvao.ObterConfiguracaoEmpresaCorrente();

            return configuracao.NFFornecedorGeraNFEntrada;
        }

        /// <summary>
        /// Each Pode... method returns the string that the matching ControleTicket check produces
        /// for the ticket.
        /// </summary>
        private string PodeEmitirNotaFiscalEntrada(int idTicket)
        {
            ControleTicket controle = new ControleTicket(brabevexPb);
            return controle.VerificarPodeEmitirNotaFiscalEntrada(idTicket);
        }

        private string PodeEmitirNotaFiscalComplementar(int idTicket)
        {
            ControleTicket controle = new ControleTicket(brabevexPb);
            return controle.VerificarPodeEmitirNotaFiscalComplementar(idTicket);
        }

        private string PodeEmitirBoletimFornecedor(int idTicket)
        {
            ControleTicket controle = new ControleTicket(brabevexPb);
            return controle.VerificarPodeEmitirBoletimFornecedor(idTicket);
        }

        private string PodeEmitirBoletimTransportador(int idTicket)
        {
            ControleTicket controle = new ControleTicket(brabevexPb);
            return controle.VerificarPodeEmitirBoletimTransportador(idTicket);
        }

        /// <summary>
        /// The tolerance is applied only to the loaded copy before CalcularDensidadeSeca. The
        /// ticket is not saved here, so the stored value is unchanged.
        /// </summary>
        private decimal RecalcularDensidadeSeca(int idTicket, decimal toleranciaUmidadePgto)
        {
            Ticket ticket = new Ticket(brabevexPb);
            ticket.Load(idTicket);

            ticket.ToleranciaUmidadePgto = toleranciaUmidadePgto;
            return ticket.CalcularDensidadeSeca();
        }

        private string SugerirEnderecoOrigem(int idCredor, int idContrato)
        {
            ControleTicket cTicket = new ControleTicket(brabevexPb);
            Siderurgia.DefinicoesGn.InscricaoProdutorRuralDataSet ips = cTicket.SugerirEnderecoOrigem(idCredor, idContrato);

            return UtilidadesGn.DataSetParaXML(ips);
        }

        /// <summary>
        /// Returns the key of the in-transit guide matched from the typed number, or an empty
        /// string when none matches.
        /// </summary>
        private string TentarAdivinharGuia(string numeroGuia)
        {
            ControleGuiaAmbiental cGuia = new ControleGuiaAmbiental(brabevexPb);
            GuiaAmbiental guia = cGuia.AdivinharGuiaAmbientalEmTransito(numeroGuia);
            if (guia != null)
                return guia.EKey;
            else
                return string.Empty;
        }
        /// <summary>
        /// Copies the fields of each supplier note present onto the tree row, using the NFF prefix
        /// for the first note and NFF2 for the second. A missing note leaves its fields untouched.
        /// </summary>
        private void PreencherArvoreNFFornecedor(DataSet objTree, DataRow objRow, Ticket objTicket)
        {
            if (objTicket.NFFornecedor != null)
            {
                DataTable objTreeType_SGE_Entidade_Credor = objTree.Tables["Type_PelsaZa.SGE.Entidade.Credor"];
                // A note number of zero or below is not written, so the row keeps its previous
                // value for that field.
                if (objTicket.NFFornecedor.NumeroNF > 0)
                    this.SetRowField(objRow, "NFFNumero", objTicket.NFFornecedor, objTicket.NFFornecedor.NumeroNF);
                this.SetRowField(objRow, "NFFSerie", objTicket.NFFornecedor, objTicket.NFFornecedor.Serie);
                this.SetRowField(objRow, "NFFDataEmissao", objTicket.NFFornecedor, objTicket.NFFornecedor.DataEmissao);
                // The supplier is a reference field and needs the Credor type table from the tree
                // for its lookup.
                this.SetRowField(objRow, "NFFFornecedor", objTicket.NFFornecedor, objTicket.NFFornecedor.Fornecedor, 0, objTreeType_SGE_Entidade_Credor);
                this.SetRowField(objRow, "NFFBaseCalculoICMS", objTicket.NFFornecedor, objTicket.NFFornecedor.BaseCalculoICMS);
                this.SetRowField(objRow, "NFFValorICMS", objTicket.NFFornecedor, objTicket.NFFornecedor.ValorICMS);
                this.SetRowField(objRow, "NFFPrecoUnitario", objTicket.NFFornecedor, objTicket.NFFornecedor.Preco);
                this.SetRowField(objRow, "NFFValorTotal", objTicket.NFFornecedor, objTicket.NFFornecedor.ValorTotal);
                this.SetRowField(objRow, "NFFVolume", objTicket.NFFornecedor, objTicket.NFFornecedor.Metragem);
                this.SetRowField(objRow, "NFFAliquotaICMS", objTicket.NFFornecedor, objTicket.NFFornecedor.AliquotaICMS);
                this.SetRowField(objRow, "NFFPesoBruto", objTicket.NFFornecedor, objTicket.NFFornecedor.PesoBruto);
                this.SetRowField(objRow, "NFFPesoLiquido", objTicket.NFFornecedor, objTicket.NFFornecedor.PesoLiquido);
                this.SetRowField(objRow, "NFFTara", objTicket.NFFornecedor, objTicket.NFFornecedor.Tara);
                this.SetRowField(objRow, "NFFFrete", objTicket.NFFornecedor, objTicket.NFFornecedor.Frete);
                this.SetRowField(objRow, "NFFChaveAcessoNFe", objTicket.NFFornecedor, objTicket.NFFornecedor.ChaveAcessoNFe);
            }
            if (objTicket.NFFornecedor2 != null)
            {
                DataTable objTreeType_SGE_Entidade_Credor = objTree.Tables["Type_PelsaZa.SGE.Entidade.Credor"];
                if (objTicket.NFFornecedor2.NumeroNF > 0)
                    this.SetRowField(objRow, "NFF2Numero", objTicket.NFFornecedor2, objTicket.NFFornecedor2.NumeroNF);
                this.SetRowField(objRow, "NFF2Serie", objTicket.NFFornecedor2, objTicket.NFFornecedor2.Serie);
                this.SetRowField(objRow, "NFF2DataEmissao", objTicket.NFFornecedor2, objTicket.NFFornecedor2.DataEmissao);
                this.SetRowField(objRow, "NFF2Fornecedor", objTicket.NFFornecedor2, objTicket.NFFornecedor2.Fornecedor, 0, objTreeType_SGE_Entidade_Credor);
                this.SetRowField(objRow, "NFF2BaseCalculoICMS", objTicket.NFFornecedor2, objTicket.NFFornecedor2.BaseCalculoICMS);
                this.SetRowField(objRow, "NFF2ValorICMS", objTicket.NFFornecedor2, objTicket.NFFornecedor2.ValorICMS);
                this.SetRowField(objRow, "NFF2PrecoUnitario", objTicket.NFFornecedor2, objTicket.NFFornecedor2.Preco);
                this.SetRowField(objRow, "NFF2ValorTotal", objTicket.NFFornecedor2, objTicket.NFFornecedor2.ValorTotal);
                this.SetRowField(objRow, "NFF2Volume", objTicket.NFFornecedor2, objTicket.NFFornecedor2.Metragem);
                this.SetRowField(objRow, "NFF2AliquotaICMS", objTicket.NFFornecedor2, objTicket.NFFornecedor2.AliquotaICMS);
                this.SetRowField(objRow, "NFF2PesoBruto", objTicket.NFFornecedor2, objTicket.NFFornecedor2.PesoBruto);
                this.SetRowField(objRow, "NFF2PesoLiquido", objTicket.NFFornecedor2, objTicket.NFFornecedor2.PesoLiquido);
                this.SetRowField(objRow, "NFF2Tara", objTicket.NFFornecedor2, objTicket.NFFornecedor2.Tara);
                this.SetRowField(objRow, "NFF2Frete", objTicket.NFFornecedor2, objTicket.NFFornecedor2.Frete);
                this.SetRowField(objRow, "NFF2ChaveAcessoNFe", objTicket.NFFornecedor2, objTicket.NFFornecedor2.ChaveAcessoNFe);
            }
        }


        /// <summary>
        /// Creates the entry note for one supplier note, but only when the current company's
        /// configuration has an operation type for it and no matching entry note exists yet.
        /// Returns true only when generation ran, which makes the call repeatable without
        /// duplicating notes.
        /// </summary>
        private bool GerarNotaFornecedorIsolada(Ticket ticket, NotaFiscalFornecedor nff)
        {
            bool residenteNovo = false;
            object objOp = new PelsaZa.SGE.ControleSv.ControleConfiguracaoCarvao(brabevexPb).ObterConfiguracaoEmpresaCorrente().GetSProperty(PelsaZa.SGE.Entidade.ConfiguracaoCarvao.TipoOperacaoCEPF_Name);
            // Without a configured operation type nothing is generated and false is returned.
            if (objOp != null)
            {
                // These properties act as the lookup key for Exists: company, supplier, number,
                // series, type "T" and emission date.
                PelsaZa.SGE.Entidade.NotaFiscalEntrada nfeFornecedor = new PelsaZa.SGE.Entidade.NotaFiscalEntrada(brabevexPb);
                nfeFornecedor.EmpresaNota = ticket.EmpresaTicket;
                nfeFornecedor.Fornecedor = nff.Fornecedor;
                // NumeroNF is cast to int to fit the entry note's Numero.
                nfeFornecedor.Numero = (int)nff.NumeroNF;
                nfeFornecedor.Serie = nff.Serie;
                nfeFornecedor.TipoNFE = "T";
                nfeFornecedor.DataEmissao = nff.DataEmissao;
                if (!nfeFornecedor.Exists())
                {
                    PelsaZa.SGE.Entidade.TipoOperacaoNF operacaoSaida = new PelsaZa.SGE.Entidade.TipoOperacaoNF(brabevexPb);
                    operacaoSaida.Load(objOp);

                    PelsaZa.SGE.Siderurgia.Carvao.ControleSv.GeradorNotasFiscaisCarvao.Parametros parametrosGeracao;
                    parametrosGeracao = new PelsaZa.SGE.Siderurgia.Carvao.ControleSv.GeradorNotasFiscaisCarvao.Parametros();
                    //feito devido aos transportadores com credito de icms que pegam todos os tickers abertos e
                    //fecham no dia para gerar as notas dealgumas empresas not eSerie 1 tem que conter no parametro
                    if (this.RecebeNFEFornecedorNaDataAtual(ticket.EmpresaTicket))
                        parametrosGeracao.dataRecebimentoNFEFornecedor = DateTime.Today;
                    else
                        parametrosGeracao.dataRecebimentoNFEFornecedor = ticket.DataFechamento;
                    // The loaded operation is passed to the generator along with the receipt date
                    // chosen above.
                    parametrosGeracao.tipoOperacaoNFEFornecedor = operacaoSaida;

                    PelsaZa.SGE.Siderurgia.Carvao.ControleSv.GeradorNotasFiscaisCarvao cGerador = new PelsaZa.SGE.Siderurgia.Carvao.ControleSv.GeradorNotasFiscaisCarvao(brabevexPb, ticket, parametrosGeracao);
                    // The generator is bound to this ticket and parameters and creates the note
                    // for this single supplier note.
                    cGerador.GerarNotaFornecedorIsolada(nff);
                    residenteNovo = true;
                }
            }
            return residenteNovo;
        }
        /// <summary>
        /// True when an internal parameter named METALZILLA49952 with value "1" exists for the
        /// company's code. This decides whether the entry note uses today's date or the ticket's
        /// closing date.
        /// </summary>
        private bool RecebeNFEFornecedorNaDataAtual(PelsaZa.SGE.Entidade.Empresa empresa)
        {
            PelsaZa.OfficeManager.Entidade.ParametrosInternos param = new PelsaZa.OfficeManager.Entidade.ParametrosInternos(this.brabevexPb);
            param.FilterByFiltroEmpresa(empresa.Codigo);
            param.FilterByNomeParametro("METALZILLA49952");
            param.FilterByValor("1");
            param.LoadSet();
            return param.HasObjects;
        }
        /// <summary>
        /// A null reference gives 0. A price of zero or less is returned without any discount.
        /// Otherwise, when the reference asks for it, the total percentage discount from the
        /// measure tables is applied as a fraction.
        /// </summary>
        private decimal AjustarPrecoUnitario(Ticket ticket, ReferenciaPreco referencia)
        {
            decimal returnValue = 0;
            if (referencia != null)
            {
                returnValue = referencia.PrecoUnitarioCarvao;
                if (returnValue > 0)
                {
                    if (referencia.AjustarPrecoConfTabFaixas)
                    {
                        PelsaZa.SGE.ControleSv.ControleCustoAdicional cCustoAdicional = new PelsaZa.SGE.ControleSv.ControleCustoAdicional(brabevexPb);
                        decimal descontoConformeTabelasDescontos = cCustoAdicional.ObterDescontoPercentualTotalConformeTabelasDescontosMedidas(ticket);
                        // For example, a price of 100 with a discount of 0.125 gives 100 * 0.875 =
                        // 87.5.
                        returnValue = returnValue * (1 - descontoConformeTabelasDescontos);
                    }
                }
            }
            // Decimal.Round with no mode uses midpoint-to-even, so 2.345 rounds to 2.34 and 2.355
            // rounds to 2.36.
            return Decimal.Round(returnValue, 2);
        }
    }
}
