using System;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;
using Brabevex.Client.Component.Atomics;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Client.Data;
using Brabevex.Client.Presentation.Forms;
using Brabevex.Collections;
using PelsaZa.SGE.NotasFiscais.DefinicoesGn;
using Brabevex.Context;
using PelsaZa.OfficeManager.ControleCl;
using PelsaZa.OfficeManager.ControleGn;

namespace PelsaZa.SGE.NotasFiscais.Fronteira
{
    public partial class FrmNotaFiscalSaidaUniversal : FrmBrabevexDataEntry
    {
		#region ===================================================================================== MÉTODOS PERSONALIZADOS
        private void CrivoLiberadoFaturamento(PedidoNfsDto infoPedido)
        {
            if (!infoPedido.LiberadoFaturamento)
            {
                Thread.Exception.Raise("OfficeManager", 6,
                    string.Format("O pedido {0} não está liberado para faturamento.", infoPedido.IdPedido));
                // Raise records the error in the thread context and the throw stops the import;
                // callers see the same text in the exception message.
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        private void CrivoPedidoNaoEncerrado(PedidoNfsDto infoPedido)
        {
            if (infoPedido.Encerrado)
            {
                Thread.Exception.Raise("OfficeManager", 6,
                    string.Format("O pedido {0} está encerrado, por isso não pode ser faturado.", infoPedido.IdPedido));
                throw new Exception(Thread.Exception.FullDescription);
            }
        }

        private void ImportarItensPedidos(List<ItemPedidoProdutoNfsDto> produtos)
        {
            string msg;
            foreach (var produto in produtos)
            {
                if (produto.Encerrado)
                {
                     msg = string.Format("Este produto '{0}' encontra-se encerrado no pedido.", produto.Material.EkMaterial);
                    RegistrarLogImportacaoPedidos(msg);
                }
                else if (InfoInicial.UtilizaEstoqueTextil && !produto.SituacaoProducaoEncerrado && !produto.SituacaoProducaoProduzidoParcial)
                {
                    msg = string.Format("Este produto '{0}' não foi produzido ainda.", produto.Material.EkMaterial);
                    RegistrarLogImportacaoPedidos(msg);
                }
                else
                {
                    componDgProdutos.NewHandler(produto, null);
                    // Notes are appended only for imported items, separated by one space; Trim
                    // drops the leading space when the field was empty.
                    ConcatenarObservacao(produto.Observacao);
                }
            }

            // Totals are recalculated once after the loop instead of after each row; this runs
            // even when every item was skipped.
            bool isTotalized = true;
            componDgProdutos.FillHandler(true, ref isTotalized);
        }

        private void ConcatenarObservacao(string observacao)
        {
            componObservacoes.Validate(string.Format("{0} {1}", cpoObservacoes.Text, observacao).Trim());
        }

        private void ImportarItensServicos(List<ItemPedidoServicoNfsDto> servicos)
        {
            string msg;
            foreach (var servico in servicos)
            {
                if (servico.Encerrado)
                {
                    msg = string.Format("Este serviço '{0}' encontra-se encerrado no pedido.", servico.Servico.EkServico);
                    RegistrarLogImportacaoPedidos(msg);
                }
                else
                {
                    componDgServicos.NewHandler(servico, null);
                }
            }
            
            // Same single refill after all services, whether or not any were imported.
            bool isTotalized = true;
            componDgServicos.FillHandler(true, ref isTotalized);
        }

        private void SugerirNotaFiscalTransporteComoDocumentoOriginario(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && infoPedido.NotaFiscalTransporteNumero > 0)
            {
                // The grid is cleared first, so the suggestion replaces any earlier document
                // rather than adding a second one. Nothing is suggested when the order is null or
                // its transport number is zero or negative.
                Utilidades.LimparGrid(componDgDocumentosOriginarios);
                BrabevexEntryForm newEntry = componDgDocumentosOriginarios.GetExpandEntryForm().FormCompon;
                // Required-field flags are switched off so the row can be closed with only the
                // number and total filled; the finally block restores them even if filling or
                // closing throws.
                Hashtable obrigatoriedadesDeCampos = Utilidades.RemoverObrigatoriedadeCampos(newEntry);
                try
                {
                    newEntry.NewHandler(null, null);
                    Utilidades.PreencherCampoFormulario(newEntry, componDgDocumentosOriginariosNumero.Name, infoPedido.NotaFiscalTransporteNumero);
                    Utilidades.PreencherCampoFormulario(newEntry, "ValorTotal", infoPedido.NotaFiscalTransporteValor);
                    newEntry.CloseHandler(null, null);

                    bool isTotalized = true;
                    componDgDocumentosOriginarios.FillHandler(true, ref isTotalized);
                }
                finally
                {
                    Utilidades.RedefinirObrigatoriedadeCampos(newEntry, obrigatoriedadesDeCampos);
                }
            }
        }

        private void SugerirVeiculoCTe(PedidoNfsDto infoPedido)
        {
            if (infoPedido != null && !string.IsNullOrEmpty(infoPedido.Veiculo))
            {
                // Clears any vehicle already entered; an empty or null vehicle on the order leaves
                // the grid untouched.
                Utilidades.LimparGrid(componDgVeiculos);
                BrabevexEntryForm newEntry = componDgVeiculos.GetExpandEntryForm().FormCompon;
                Hashtable obrigatoriedadesDeCampos = Utilidades.RemoverObrigatoriedadeCampos(newEntry);
                try
                {
                    newEntry.NewHandler(null, null);
                    Utilidades.PreencherCampoFormulario(newEntry, componDgVeiculosVeiculoAssociado.Name, infoPedido.Veiculo);
                    newEntry.CloseHandler(null, null);

                    bool isTotalized = true;
                    componDgVeiculos.FillHandler(true, ref isTotalized);
                }
                finally
                {
                    Utilidades.RedefinirObrigatoriedadeCampos(newEntry, obrigatoriedadesDeCampos);
                }
            }
        }

        private void LimparLogImportacaoPedidos()
        {
            LogImportacaoPedidos.Rows.Clear();
        }

        private void RegistrarLogImportacaoPedidos(string msg)
        {
            LogImportacaoPedidos.Rows.Add(msg);
        }

        private void AvisarSobreItensPedidoNaoImportados()
        {
            // Shows the dialog only when at least one item was skipped; the log is not cleared
            // here, so callers must clear it before the next import.
            if (LogImportacaoPedidos.Rows.Count > 0)
            {
                ListaMensagens2 listaMensagens = new ListaMensagens2("Importação de Pedidos","Os seguintes itens do pedido não foram importados. Confira.", MessageBoxButtons.OK);
                listaMensagens.DefinirMensagens(LogImportacaoPedidos);
                listaMensagens.Show(this);
            }
        }

        private void PreenchimentoAutomaticoPedidoTicket() 
        {
            Thread.Exception.Clear();

            string HTKEY_CUSTOM_ATUACAO_EMISSAOPEDIDOTICKET = "ActEmitirNFSPedidoTicket_NotaFiscalSaidaPedido";

            if(((Hashtable)Thread.CustomValue).ContainsKey(HTKEY_CUSTOM_ATUACAO_EMISSAOPEDIDOTICKET))
            {
                // Set before importing so the rest of the form can tell it was opened from ticket
                // issuance; it stays true even if the import below throws.
                modoEmissaoPedidoTicket = true;

                // The value is a serialized table carrying "PedidoEk" and "TicketEk"; it is
                // deserialized before the key is removed below, so the request is consumed once
                // and a later load of the form does not re-run the prefill.
                BrabevexHashTable htCustom = UtilidadesGn.Desserializar(((Hashtable)Thread.CustomValue)[HTKEY_CUSTOM_ATUACAO_EMISSAOPEDIDOTICKET].ToString());

                string pedidoEk = UtilidadesGn.LerString((Hashtable)htCustom, "PedidoEk");
                string ticketEk = UtilidadesGn.LerString((Hashtable)htCustom, "TicketEk");

                ((Hashtable)Thread.CustomValue).Remove(HTKEY_CUSTOM_ATUACAO_EMISSAOPEDIDOTICKET);

                List<string> idPedidos = new List<string>();
                idPedidos.Add(pedidoEk);
                // The order is imported before the ticket, so the ticket row is added with the
                // order's items already on the form.
                AdicionarPedidos(idPedidos);

                AdicionarTicket(ticketEk);
            }
        }

        private void AdicionarTicket(string ticketEk)
        {
            BrabevexEntryForm newEntry = componDgListaTickets.GetExpandEntryForm().FormCompon;
            newEntry.NewHandler(null, null);
            // The extra true argument is passed only for the ticket field, unlike the other
            // prefill calls.
            Utilidades.PreencherCampoFormulario(newEntry, componDgListaTicketsTicketPA.Name, ticketEk, true);
            newEntry.CloseHandler(null, null);

            bool isTotalized = true;
            componDgListaTickets.FillHandler(true, ref isTotalized);
        }

        /// <summary>
        /// The row's values: its columns, with what its "BrabevexObj_Lg" log holds typed since over them (a row read
        /// from the server or saved has no log), so callers can read it without checks.
        /// </summary>
        private BrabevexHashTable Get(BrabevexDataObject obj)
        {
            //Inicializar a variavel de obj
            object data = obj.BrabevexRowView.Row["BrabevexObj_Lg"];
            BrabevexHashTable valores = new BrabevexHashTable();
            foreach (System.Data.DataColumn coluna in obj.BrabevexRowView.Row.Table.Columns)
                if (!coluna.ColumnName.StartsWith("BrabevexObj_") && obj.BrabevexRowView.Row[coluna] != DBNull.Value)
                    valores[coluna.ColumnName] = obj.BrabevexRowView.Row[coluna];

            if (data is BrabevexHashTable)
                foreach (DictionaryEntry valor in (BrabevexHashTable)data)
                    valores[valor.Key] = valor.Value;
            return valores;
        }
        #endregion ================================================================================== MÉTODOS PERSONALIZADOS END

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
