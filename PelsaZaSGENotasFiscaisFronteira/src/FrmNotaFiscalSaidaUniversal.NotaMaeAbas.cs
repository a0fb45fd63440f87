/*
 * Imports a selected "nota mãe" into this outgoing invoice, configures which tabs the form shows,
 * can rebuild the header on an alternate tab, and dispatches printing, electronic file generation
 * and preview. The import path runs ObterDadosNotaMae (id from componNotaMae, XML converted to a
 * DataSet), then CrivoConfirmacaoItensSeraoRemovidos, then header fields, then products and
 * services. The products and services are fed row by row through each grid's expanded entry form,
 * with required-field checks suspended. ConfigurarAbas reads a semicolon list from InfoInicial and
 * either hides only the alternate tab or rebuilds the tab set. In simplified layout it also moves
 * header controls and hides tax columns. Several methods pass data to other forms through the
 * Hashtables in FormCompon.ActivationInfo.CustomValue and Thread.Session.CustomValue, so those key
 * strings must match their readers.
 */
namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
	using PelsaZa.OfficeManager.ControleCl;
	using System;
	using System.Collections;
	using PelsaZa.OfficeManager.ControleGn;
	using System.Drawing;
	using System.Threading;
	using Brabevex.Client.Component.Atomics;
	using System.Collections.Generic;
	using Brabevex.Client.Component.Compounds.Forms;
	using Brabevex.Client.Component.Compounds;
	using System.Windows.Forms;
	using Brabevex.Client.Presentation.Forms;
	using System.Data;
	using Brabevex.Client.Component;
    using Brabevex.Collections;

	public partial class FrmNotaFiscalSaidaUniversal : FrmBrabevexDataEntry
	{
        /// <summary>
        /// Fills the product entry form from one row. CFOP comes from the invoice's own CFOP
        /// component, and the five tax situations come from InfoTipoOperacao rather than from the
        /// row.
        /// </summary>
        private void PreencherItemComDadosItemNFE(BrabevexEntryForm formProdutos, DataRow linha)
        {
            Utilidades.PreencherCampoFormulario(formProdutos, "MaterialItem", linha["Material"]);
            Utilidades.PreencherCampoFormulario(formProdutos, "DescricaoMaterial", linha["Descricao"]);
            Utilidades.PreencherCampoFormulario(formProdutos, "CFOPItem", componCfopNota.EKValue);
            Utilidades.PreencherCampoFormulario(formProdutos, "SituacaoTributariaItemA", InfoTipoOperacao.SituacaoTributariaA);
            Utilidades.PreencherCampoFormulario(formProdutos, "SituacaoTributariaItemB", InfoTipoOperacao.SituacaoTributariaB);
            Utilidades.PreencherCampoFormulario(formProdutos, "SituacaoTributariaCOFINS", InfoTipoOperacao.SituacaoTributariaCOFINS);
            Utilidades.PreencherCampoFormulario(formProdutos, "SituacaoTributariaIPI", InfoTipoOperacao.SituacaoTributariaIPI);
            Utilidades.PreencherCampoFormulario(formProdutos, "SituacaoTributariaPIS", InfoTipoOperacao.SituacaoTributariaPIS);
            Utilidades.PreencherCampoFormulario(formProdutos, "UnidadeItem", linha["Unidade"]);
            Utilidades.PreencherCampoFormulario(formProdutos, "ClassificacaoFiscalItem", linha["ClassificacaoFiscal"]);
            Utilidades.PreencherCampoFormulario(formProdutos, "ValorUnitario", linha["ValorUnitario"]);
            Utilidades.PreencherCampoFormulario(formProdutos, "ValorTotal", linha["ValorTotal"]);

            // These start at zero and are written to the form even when the operation does not
            // highlight ICMS, so any earlier values in those fields are overwritten with 0.
            decimal baseCalculoICMS = 0;
            decimal aliquotaICMS = 0;
            decimal valorICMS = 0;
            if (InfoTipoOperacao.DestacaICMS)
            {
                baseCalculoICMS = UtilidadesGn.LerDecimal(linha, "BaseCalculoICMS");
                // The row's rate is scaled by 100 before display, so a row value of 0.18 is
                // written to the form as 18.
                aliquotaICMS = UtilidadesGn.LerDecimal(linha, "AliquotaICMS") * 100;
                valorICMS = UtilidadesGn.LerDecimal(linha, "ValorICMS");
            }

            Utilidades.PreencherCampoFormulario(formProdutos, "BaseCalculoICMS", baseCalculoICMS);
            Utilidades.PreencherCampoFormulario(formProdutos, "AliquotaICMS", aliquotaICMS);
            Utilidades.PreencherCampoFormulario(formProdutos, "ValorICMS", valorICMS);

            decimal aliquotaIpi = 0;
            decimal valorIpi = 0;
            // Same rule as ICMS: when DestacaIPI is false, zeros are written for both IPI fields.
            if (InfoTipoOperacao.DestacaIPI)
            {
                aliquotaIpi = UtilidadesGn.LerDecimal(linha, "AliquotaIPI") * 100;
                valorIpi = UtilidadesGn.LerDecimal(linha, "ValorIPI");
            }
            Utilidades.PreencherCampoFormulario(formProdutos, "AliquotaIPI", aliquotaIpi);
            Utilidades.PreencherCampoFormulario(formProdutos, "ValorIPI", valorIpi);
            
            Utilidades.PreencherCampoFormulario(formProdutos, "AlmoxarifadoMovimentacao", linha["Almoxarifado"]);
            // Quantidade is filled last and is the only call here that passes the extra true
            // argument.
            Utilidades.PreencherCampoFormulario(formProdutos, "Quantidade", linha["Quantidade"], true);
        }

        /// <summary>
        /// Does nothing when no nota mãe is selected, because ObterDadosNotaMae returns null. The
        /// confirmation runs before anything is copied, so declining aborts with an exception and
        /// leaves the form untouched. Only the first row of the NFS table is read, so that table
        /// must have at least one row.
        /// </summary>
        private void ImportarDadosNotaMae()
        {
            DataSet dados = ObterDadosNotaMae();
            if (dados != null)
            {
                CrivoConfirmacaoItensSeraoRemovidos();
                DataTable tbCabecalho = dados.Tables["NFS"];
                string clienteUnidade = UtilidadesGn.LerString(tbCabecalho.Rows[0], "Cliente");
                string enderecoEntrega = UtilidadesGn.LerString(tbCabecalho.Rows[0], "EnderecoEntrega");
                string embarqueLocal = UtilidadesGn.LerString(tbCabecalho.Rows[0], "EmbarqueLocal");
                string embarqueUf = UtilidadesGn.LerString(tbCabecalho.Rows[0], "EmbarqueUF");
                string loteExportacao = UtilidadesGn.LerString(tbCabecalho.Rows[0], "LoteExportacao");

                SugerirCliente(clienteUnidade);
                componEnderecoEntrega.Validate(enderecoEntrega);
                componEmbarqueLocal.Validate(embarqueLocal);
                componEmbarqueUF.Validate(embarqueUf);
                componLoteExportacaoNota.Validate(loteExportacao);

                // Existing observations are kept and the mother's ObservacaoNotasFilhas is
                // appended after a line break. For example, "A" plus "B" gives "A", a newline,
                // then "B". When the field is empty, only the mother's text remains.
                string observacoes = string.Empty;
                if (cpoObservacoes.Text != string.Empty)
                {
                    observacoes = cpoObservacoes.Text + Environment.NewLine;
                }
                observacoes = observacoes + tbCabecalho.Rows[0]["ObservacaoNotasFilhas"];
                componObservacoes.Validate(observacoes);

                // Products and services are imported only after the header fields are set, and
                // after the grids were cleared by the confirmation step.
                ImportarProdutosNotaMae(dados);
                ImportarServicosNotaMae(dados);
            }
        }

        /// <summary>
        /// Returns null when componNotaMae holds no positive id, which callers treat as nothing to
        /// import. Otherwise it fetches the XML through the string-returning overload and converts
        /// it to a DataSet.
        /// </summary>
        private DataSet ObterDadosNotaMae()
        {
            DataSet dados = null;
            int identificacao = Utilidades.ObterValorCampoInteiro(componNotaMae);
            if (identificacao > 0)
            {
                string dadosXML = ObterDadosNotaMae(identificacao);
                dados = UtilidadesGn.XMLParaDataSet(dadosXML);
            }
            return dados;
        }

        private void CrivoConfirmacaoItensSeraoRemovidos()
        {
            // The question is asked only when either grid already has items. If both are empty,
            // the import proceeds silently.
            if (dgProdutos.Items.Count > 0 || dgServicos.Items.Count > 0)
            {
                // Button2 (No) is the default, so pressing Enter keeps the existing items.
                DialogResult resultado = MessageBox.Show("Ao escolher uma Nota Mãe, todos os itens de produtos e serviços lançados nesta nota serão cancelados. Deseja continuar?", "Atenção!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2);
                if (resultado.Equals(DialogResult.Yes))
                {
                    componDgProdutos.Clear(true);
                    componDgServicos.Clear(true);
                }
                else
                {
                    // The error is registered on the thread and then thrown, which stops
                    // ImportarDadosNotaMae before any header or item data is copied.
                    Thread.Exception.Raise("OfficeManager", 5, "Optou-se por não cancelar os itens já lançadas, portanto, o processamento da nota fiscal mãe foi cancelado.");
                    throw new Exception(Thread.Exception.FullDescription);
                }
            }
        }

        /// <summary>
        /// Imports each Produtos row as a new grid entry. Required-field flags are removed first
        /// and the previous state is saved in the Hashtable. The finally block restores them even
        /// if filling a row throws.
        /// </summary>
        private void ImportarProdutosNotaMae(DataSet dadosNotaMae)
        {
            BrabevexEntryForm dlgProduto = componDgProdutos.GetExpandEntryForm().FormCompon;
            Hashtable obrigatoriedade = Utilidades.RemoverObrigatoriedadeCampos(dlgProduto);
            try
            {
                // With no rows, neither the entry form nor the grid handlers are invoked. The
                // DataSet is expected to contain a Produtos table.
                if (dadosNotaMae.Tables["Produtos"].Rows.Count > 0)
                {
                    foreach (DataRow linha in dadosNotaMae.Tables["Produtos"].Rows)
                    {
                        // NewHandler starts a fresh entry, then all matching columns are copied
                        // from the row.
                        dlgProduto.NewHandler.Invoke(null, null);
                        Utilidades.PreencherCamposFormulario(dlgProduto, linha, false, false);
                        // CFOP is overwritten after the bulk fill, so every imported product
                        // carries this invoice's CFOP instead of the mother's.
                        Utilidades.PreencherCampoFormulario(dlgProduto, "CFOPItem", componCfopNota.EKValue, false);
                    }
                    // The entry form is closed once after the loop, and FillHandler then refreshes
                    // the grid from the entered items.
                    dlgProduto.CloseHandler.Invoke(null, null);
                    bool ok = false;
                    componDgProdutos.FillHandler.Invoke(true, ref ok);
                }
            }
            finally
            {
                Utilidades.RedefinirObrigatoriedadeCampos(dlgProduto, obrigatoriedade);
            }
        }

        /// <summary>
        /// Same flow as ImportarProdutosNotaMae, using the Servicos table and the services grid,
        /// but without overriding CFOP.
        /// </summary>
        private void ImportarServicosNotaMae(DataSet dadosNotaMae)
        {
            BrabevexEntryForm dlgServico = componDgServicos.GetExpandEntryForm().FormCompon;
            Hashtable obrigatoriedade = Utilidades.RemoverObrigatoriedadeCampos(dlgServico);
            try
            {
                if (dadosNotaMae.Tables["Servicos"].Rows.Count > 0)
                {
                    foreach (DataRow linha in dadosNotaMae.Tables["Servicos"].Rows)
                    {
                        dlgServico.NewHandler.Invoke(null, null);
                        Utilidades.PreencherCamposFormulario(dlgServico, linha, false, false);
                    }
                    dlgServico.CloseHandler.Invoke(null, null);
                    bool ok = false;
                    componDgServicos.FillHandler.Invoke(true, ref ok);
                }
            }
            finally
            {
                Utilidades.RedefinirObrigatoriedadeCampos(dlgServico, obrigatoriedade);
            }
        }

        /// <summary>
        /// Opens the selection action form, then reads its answer from ActivationInfo.CustomValue
        /// under the "ActSelecionarNotasFiscaisSaida_Retorno" key. The answer is a serialized
        /// string that is deserialized into a BrabevexHashTable. When the key is absent, an empty
        /// table is returned instead.
        /// </summary>
        private BrabevexHashTable SelecionarNotasFiscais()
        {
            Utilidades.ChamarFormularioAcao(
                "ActSelecionarNotasFiscaisSaida",
                "PelsaZa.SGE.NotasFiscais.Fronteira",
                FormCompon,
                Thread);
            BrabevexHashTable resultado = null;
            if(((Hashtable)FormCompon.ActivationInfo.CustomValue).ContainsKey("ActSelecionarNotasFiscaisSaida_Retorno"))
            {
                resultado = (BrabevexHashTable)UtilidadesGn.Desserializar((string)((Hashtable)FormCompon.ActivationInfo.CustomValue)["ActSelecionarNotasFiscaisSaida_Retorno"]);
            }
            else
            {
                resultado = new BrabevexHashTable();
            }
            return resultado;
        }

        /// <summary>
        /// Adds one referenced-note row per value (not per key) in the table. Nothing happens for a
        /// null or empty table.
        /// </summary>
        private void PreencherNotasFiscaisReferenciadas(BrabevexHashTable chavesAcessoNFS)
        {
            if (chavesAcessoNFS != null && chavesAcessoNFS.Count > 0)
            {
                BrabevexEntryForm dlgNFSReferenciada = componDgNFSReferenciadas.GetExpandEntryForm().FormCompon;
                try
                {
                    foreach (string chaveAcessoCadastrada in chavesAcessoNFS.Values)
                    {
                        dlgNFSReferenciada.NewHandler.Invoke(null, null);
                        Utilidades.PreencherCampoFormulario(dlgNFSReferenciada, componDgNFSReferenciadasNotaFiscalReferencia.Name, chaveAcessoCadastrada);
                    }
                }
                finally
                {
                    dlgNFSReferenciada.CloseHandler.Invoke(null, null);
                    bool ok = true;
                    componDgNFSReferenciadas.FillHandler.Invoke(true, ref ok);
                }
            }
        }
        /// <summary>
        /// Decides which tabs are visible. An empty configuration keeps every tab except the
        /// alternate header tab.
        /// </summary>
        private void ConfigurarAbas()
        {
            string textoConfiguracao = InfoInicial.ConfiguracaoAbasNotaFiscalSaida;
            if (string.IsNullOrEmpty(textoConfiguracao))
            {
                ExibirTodasAbasExcetoAbaCabecalhoAlternativo();
            }
            else
            {
                // The text is uppercased before the replacement, so "CARVAO" in any case is
                // renamed to "TICKET".
                textoConfiguracao = textoConfiguracao.ToUpper().Replace("CARVAO", "TICKET");

                // Only the whole string is trimmed. Entries are split on ';' and used as they are,
                // so each must match a tab name exactly. A trailing ';' yields an empty entry,
                // which EncontrarAba turns into null.
                string textoConfiguracaoTratado = textoConfiguracao.ToUpper().Trim();
                string[] abasConfiguradas = textoConfiguracaoTratado.Split(new char[] { ';' });

                TabPage aba;
                //Verificamos se a configuração é apenas o controle em empreiteiros,
                //o que não exibe a aba de Cabeçalho Alternativo
                if (abasConfiguradas.Length == 1 && abasConfiguradas[0] == "CONTROLEEMPREITEIROS")
                {
                    ExibirTodasAbasExcetoAbaCabecalhoAlternativo();
                }
                else
                {
                    // All tabs are removed first, so only the listed ones appear, in list order.
                    // For example, "produtos;carvao" becomes "PRODUTOS;TICKET", which looks up
                    // cpoTabPRODUTOS and then cpoTabTICKET. Names without a matching TabPage are
                    // skipped, because ExibirAba ignores null.
                    RemoverTodasAbas();
                    foreach (string abaConfigurada in abasConfiguradas)
                    {
                        aba = EncontrarAba(abaConfigurada);
                        ExibirAba(aba);
                    }

                    // Runs only after the configured tabs are re-added, so cpoTabAlternativa can
                    // receive the moved header controls.
                    if (EhLayoutSimplificado())
                    {
                        ConfigurarConteudoAbaCabecalhoAlternativo();
                        ConfigurarConteudoAbaProdutosAlternativa();
                    }
                }
            }
        }

        /// <summary>
        /// Sempre exibe todas as abas, exceto a com estilo de 'Cabeçalho Alternativo',
        /// que é usada e destinada apenas para o controle de notas em empreiteiros.
        /// Esse comportamento "exibe todas as abas" da nota fiscal de saída, faz com
        /// que a aba de 'Cabeçalho Alternativo' nunca seja exibida.
        /// </summary>
        private void ExibirTodasAbasExcetoAbaCabecalhoAlternativo()
        {
            // The page is removed only if it is still attached, so repeated calls have no further
            // effect.
            if (cpoTabs.Contains(cpoTabAlternativa))
            {
                cpoTabs.TabPages.Remove(cpoTabAlternativa);
            }
        }

        private void RemoverTodasAbas()
        {
            // Clearing the collection detaches the TabPages without disposing them, which lets
            // ExibirAba re-attach them later by setting Parent.
            cpoTabs.Controls.Clear();
        }

        /// <summary>
        /// Builds the control name as "cpoTab" plus the given text and returns it only if that
        /// component is a TabPage. It returns null for empty input or any other kind of component.
        /// </summary>
        private TabPage EncontrarAba(string nomeAmigavelAba)
        {
            TabPage aba = null;
            if (!string.IsNullOrEmpty(nomeAmigavelAba))
            {
                string nomeAba = "cpoTab" + nomeAmigavelAba;
                object objeto = Utilidades.EncontrarComponente(this, nomeAba);
                if (objeto is TabPage)
                {
                    aba = (TabPage)objeto;
                }
            }
            return aba;
        }

        private void ExibirAba(TabPage aba)
        {
            if (aba != null)
            {
                // Setting Parent appends the page to the end of cpoTabs, which is why the visible
                // order follows the configuration order.
                aba.Parent = cpoTabs;       
            }
        }

        /// <summary>
        /// Moves seven header fields onto the alternate tab, each on a new line below the last
        /// control there. The null container means cpoTabAlternativa.
        /// </summary>
        private void ConfigurarConteudoAbaCabecalhoAlternativo()
        {
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoNumero, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoTipoOperacaoNota, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoDataEmissao, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoNotaFiscalEntradaNota, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoClienteNota, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoValorTotalNota, null);
            MoverParaAbaCabecalhoAlternativaQuebrandoLinha(cpoCancelada, null);
        }

        private void MoverParaAbaCabecalhoAlternativaQuebrandoLinha(Control c, GroupBox container)
        {
            MoverParaAbaCabecalhoAlternativa(c, container, true);
        }
    
        private void MoverParaAbaCabecalhoAlternativaSemQuebraLinha(Control c, GroupBox container)
        {
            MoverParaAbaCabecalhoAlternativa(c, container, false);
        }

        /// <summary>
        /// Looks up the field's label, lookup button and presentation-format label. Any of them may
        /// be null, and the downstream overload skips null controls.
        /// </summary>
        private void MoverParaAbaCabecalhoAlternativa(Control c, GroupBox container, bool quebraLinhaFlowLayout)
        {
            Label label = Utilidades.ObterRotuloAssociadoAoCampo(this, c);
            Button botaoLupa = Utilidades.ObterBotaoLupaAssociadoAoCampo(this, c);
            Label labelFormatoApresentacao = Utilidades.ObterRotuloApresentacaoAssociadoAoCampo(this, c);
            MoverParaAbaCabecalhoAlternativa(label, c, botaoLupa, labelFormatoApresentacao, container, quebraLinhaFlowLayout);
        }

        /// <summary>
        /// The last control is captured before anything is moved, so the field is placed below what
        /// was already on the tab rather than below its own label. The label is then placed
        /// directly above the field, the button to the right of the field, and the format label to
        /// the right of the button.
        /// </summary>
        private void MoverParaAbaCabecalhoAlternativa(Label rotulo, Control campo, Button botaoLupa, Label rotuloFormatoApresentacao, GroupBox container, bool quebraLinhaFlowLayout)
        {
            Control ultimoCampoContainer = EncontrarUltimoCampoAbaCabecalhoAlternativa(container);
            MoverParaAbaCabecalhoAlternativa(rotulo, null, container, false);
            MoverParaAbaCabecalhoAlternativa(campo, ultimoCampoContainer, container, quebraLinhaFlowLayout);
            MoverParaAbaCabecalhoAlternativa(botaoLupa, campo, container, false);
            MoverParaAbaCabecalhoAlternativa(rotuloFormatoApresentacao, botaoLupa, container, false);

            if (rotulo != null)
            {
                rotulo.Location = new Point(campo.Location.X, campo.Location.Y - rotulo.Height);
            }
        }

        /// <summary>
        /// Places one control relative to the previous one. The margin is cpoNumero's X. A wrapped
        /// control goes to X = margin, Y = previous Y + previous height + lblNumero height + 3. An
        /// unwrapped control goes to X = previous X + previous width + margin, at the same Y. For
        /// example, with margin 8, the previous control at (8,20) and 100×21, and lblNumero 13
        /// high, wrapping gives (8,57) and no wrap gives (116,20). Since wrapped controls land at
        /// the margin, moving cpoNumero itself leaves the margin unchanged.
        /// </summary>
        private void MoverParaAbaCabecalhoAlternativa(Control c, Control anterior, Control container, bool quebraLinhaFlowLayout)
        {
            if (container == null)
            {
                container = cpoTabAlternativa;
            }

            int margemX;
            int deslocamentoHorizontalAnterior;
            int deslocamentoVerticalAnterior;

            Point posicaoInicialCampo = cpoNumero.Location;
            margemX = posicaoInicialCampo.X;
            deslocamentoHorizontalAnterior = (anterior != null ? anterior.Width + margemX : 0);
            deslocamentoVerticalAnterior = (anterior != null ? anterior.Height + lblNumero.Height + 3 : 0);

            if (c != null)
            {
                if (!container.Controls.Contains(c))
                {
                    container.Controls.Add(c);
                }

                // With no previous control the location is left unchanged, and the control is only
                // re-parented and clipped.
                if (anterior != null)
                {
                    if (quebraLinhaFlowLayout)
                    {
                        c.Location = new Point(margemX, anterior.Location.Y + deslocamentoVerticalAnterior);
                    }
                    else
                    {
                        c.Location = new Point(anterior.Location.X + deslocamentoHorizontalAnterior, anterior.Location.Y);
                    }
                }

                ClipControl(c, container, margemX);
            }
        }
        
        /// <summary>
        /// Shrinks the control so its right edge stays margemX inside the container. For example,
        /// with a container width of 400, margin 8, X 300 and width 150: clip = 450 − 392 = 58,
        /// giving width 92. A control that would lose its whole width (clip ≥ width) is left as is.
        /// </summary>
        private void ClipControl(Control c, Control container, int margemX)
        {
            int clipWidth = (c.Location.X + c.Width) - (container.Width - margemX);
            if (clipWidth > 0 && c.Width > clipWidth)
            {
                c.Width = c.Width - clipWidth;
            }
        }

        /// <summary>
        /// Returns the control added most recently, since Controls.Add appends, or null when the
        /// container is empty.
        /// </summary>
        private Control EncontrarUltimoCampoAbaCabecalhoAlternativa(Control container)
        {
            if (container == null)
            {
                container = cpoTabAlternativa;
            }
            if (container.Controls.Count <= 0)
            {
                return null;
            }
            return container.Controls[container.Controls.Count - 1];
        }

        private void ConfigurarConteudoAbaProdutosAlternativa()
        {
            DisponibilizarInformacaoSobreUsoAbaCabecalhoAlternativoParaFormulariosGrids();
            OcultarColunasIpiIcmsGridProdutos();        
        }

        /// <summary>
        /// Columns whose header text contains "ICMS" or "IPI" are hidden by zero width. They stay
        /// in the grid, so their data and indexes remain available.
        /// </summary>
        private void OcultarColunasIpiIcmsGridProdutos()
        {
            for (int i = 0; i < dgProdutos.Columns.Count; i++)
            {
                if (dgProdutos.Columns[i].Text.Contains("ICMS") || dgProdutos.Columns[i].Text.Contains("IPI"))
                {
                    dgProdutos.Columns[i].Width = 0;
                }
            }
        }

        /// <summary>
        /// The key is written only in simplified layout and is absent otherwise. It is a key in the
        /// Hashtable held by ActivationInfo.CustomValue.
        /// </summary>
        private void DisponibilizarInformacaoSobreUsoAbaCabecalhoAlternativoParaFormulariosGrids()
        {
            if (EhLayoutSimplificado())
            {
                //Disponibiliza a informação para os formulários de itens da nota fiscal de saída (grid)
                ((Hashtable)FormCompon.ActivationInfo.CustomValue)["FrmNotaFiscalSaida.UsandoAbaCabecalhoAlternativo"] = true;
            }
        }

        /// <summary>
        /// Simplified layout takes priority over the document model. Models 55 and 57 generate the
        /// electronic file, and every other model prints the NFS.
        /// </summary>
        private void ImprimirOuGerarNFe()
        {
            if (EhLayoutSimplificado())
            {
                ImprimirDocumentoDevolucao();
            }
            else if (EhDocumentoEletronico())
            {
                GerarArquivoEletronicoNFe();
            }
            else
            {
                ImprimirNFS();
            }
        }

        /// <summary>
        /// Plain string equality on EKValue, so only the exact texts "55" or "57" count as
        /// electronic.
        /// </summary>
        private bool EhDocumentoEletronico()
        {
            return ("55" == componModeloDocumento.EKValue || "57" == componModeloDocumento.EKValue);
        }

        /// <summary>
        /// Each of these launches an action or report form by its name and namespace, passing this
        /// form and the current Thread.
        /// </summary>
        private void ImprimirDocumentoDevolucao()
        {
            Utilidades.ChamarFormularioAcao("RptImprimirDocumentoDevolucao", "PelsaZa.SGE.NotasFiscais.Relatorio", FormCompon, Thread);
        }

        private void GerarArquivoEletronicoNFe()
        {
            Utilidades.ChamarFormularioAcao("ActGerarArquivoEletronicoNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", FormCompon, Thread);
        }

        private void ImprimirNFS()
        {
            Utilidades.ChamarFormularioAcao("ActImprimirNFS", "PelsaZa.SGE.NotasFiscais.Fronteira", FormCompon, Thread);
        }

        /// <summary>
        /// Packs header, items and withheld taxes into three tables in a new DataSet. It then
        /// serializes the DataSet to XML in the session Hashtable and opens the preview report.
        /// </summary>
        private void GerarPreVisualizacaoNotaFiscal()
        {
            DataTable preVisualizacaoNotaFiscal = EmpacotarCabecalhoParaPreVisualizacao();
            DataTable preVisualizacaoNotaFiscalItens = EmpacotarItensParaPrevisualizacao();
            DataTable preVisualizacaoNotaFiscalImpostos = EmpacotarImpostosRetidosParaPrevisualizacao();

            DataSet dsPreVisualizacaoNotaFiscal = new DataSet();
            dsPreVisualizacaoNotaFiscal.Tables.Add(preVisualizacaoNotaFiscal);
            dsPreVisualizacaoNotaFiscal.Tables.Add(preVisualizacaoNotaFiscalItens);
            dsPreVisualizacaoNotaFiscal.Tables.Add(preVisualizacaoNotaFiscalImpostos);

            ((Hashtable)Thread.Session.CustomValue)["FrmNotaFiscalSaida*XMLDataSet"] = UtilidadesGn.DataSetParaXML(dsPreVisualizacaoNotaFiscal);
            ((Hashtable)Thread.Session.CustomValue)["PreVisualizacao*TipoNotaFiscal"] = "Saída";

            Utilidades.ChamarFormularioAcao("RptVisualizacaoNFSEmissao", "PelsaZa.SGE.NotasFiscais.Relatorio", FormCompon, Thread);
        }
    }
}
