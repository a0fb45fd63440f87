/*
 * Routes the ticket form's grid and object events through a component's three-step Pre, main and
 * Pos calls, and wraps named server operations as typed methods. The additional-cost and weighing
 * grid handlers pass each event to componDgCustosAdicionais or componDgPesagens, while object fill
 * and the description line go through componBrabevexFrm. Every handler catches its own exception,
 * records a generic unexpected error on Thread.Exception only when no error number is already set,
 * and shows it instead of rethrowing. The operation wrappers pack their arguments into a
 * BrabevexHashTable, turn it into a parameter DataSet, run ProcessOperation by name and convert
 * the returned value; they have no catch, so failures reach their callers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brabevex.Client.Component.Compounds;
using Brabevex.Client.Component.Compounds.Forms;
using Brabevex.Collections;
using Brabevex.Event;
using Brabevex.Client;

namespace PelsaZa.SGE.Siderurgia.Carvao.Fronteira
{
    public partial class FrmTicket : Brabevex.Client.Presentation.Forms.FrmBrabevexDataEntry
    {
        /// <summary>
        /// Builds the list row for one additional-cost record. MountRowPre yields the event type
        /// and field mapping and may set modified, MountRow builds the item from those plus
        /// rowIndex, and MountRowPos adjusts the finished item, so the three calls depend on this
        /// order. If any step throws, the error is shown and null is returned, so callers must cope
        /// with a null item.
        /// </summary>
        public ListViewItem dgCustosAdicionais_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem lvItem = null;
            try
            {
                TELOSOBJECT_EVENT_TYPE strEvent;
                BrabevexHashTable objMapping;
                componDgCustosAdicionais.MountRowPre(objRow, out strEvent, out objMapping, ref modified);
                lvItem = componDgCustosAdicionais.MountRow(objRow, strEvent, objMapping, rowIndex);
                componDgCustosAdicionais.MountRowPos(lvItem);
            }
            catch (Exception ex)
            {
                // A generic unexpected error is raised only when no error number is already
                // pending, so a specific error raised deeper in the component keeps its own number
                // and message when ShowException displays it. The same rule applies in every catch
                // block below.
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
            return lvItem;
        }

        /// <summary>
        /// Deletes the selected additional cost. The integer returned by DeleteObject is handed
        /// straight to DeleteObjectPos, so the Pre, main and Pos calls must keep this order.
        /// </summary>
        public void dgCustosAdicionais_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                // Changes to the grid are refused unless at least one of the two mode checks on
                // FormCompon returns true. In that case message 63 from PACOTE_MENSAGENS_ERRO is
                // raised and shown, and the method returns before touching the component.
                if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(FormCompon) && !PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(FormCompon))
                {
                    Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 63);
                    Thread.Presentation.ShowException();
                    return;
                }
                componDgCustosAdicionais.DeleteObjectPre();
                int applyCols = componDgCustosAdicionais.DeleteObject();
                componDgCustosAdicionais.DeleteObjectPos(applyCols);
                // Totals that depend on the additional costs are recomputed only after the row is
                // removed. If any earlier step throws, control jumps to the catch and this
                // recomputation is skipped.
                AtualizarTotaisDependentesCustosAdicionais();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Edits the selected additional cost behind the same mode gate as delete. Unlike delete,
        /// it does not recompute the dependent totals afterwards.
        /// </summary>
        public void dgCustosAdicionais_Edit_Click(object sender, EventArgs e)
        {
            try
            {
                if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(FormCompon) && !PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(FormCompon))
                {
                    Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 63);
                    Thread.Presentation.ShowException();
                    return;
                }
                componDgCustosAdicionais.EditObjectPre();
                componDgCustosAdicionais.EditObject();
                componDgCustosAdicionais.EditObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Opens the selected additional cost in expanded form. Unlike New, Edit, Delete and Undo,
        /// it does not check the form's edit or creation mode, so expansion is possible in any
        /// mode.
        /// </summary>
        public void dgCustosAdicionais_Expand_Click(object sender, EventArgs e)
        {
            // The wait cursor is set before the outer try, so the finally below restores the
            // default cursor even if the inner catch itself throws while raising or showing the
            // error.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                try
                {
                    // The key is removed if present and then added again, so the Add never meets
                    // an existing entry and the stored value is true afterwards, whatever was
                    // there before.
                    if (FormCompon.ActivationInfo.CustomValue.ContainsKey("PelsaZa.SGE.Siderurgia.Carvao.FrmTicket.ExpandirCustoAdicional"))
                    {
                        FormCompon.ActivationInfo.CustomValue.Remove("PelsaZa.SGE.Siderurgia.Carvao.FrmTicket.ExpandirCustoAdicional");
                    }
                    FormCompon.ActivationInfo.CustomValue.Add("PelsaZa.SGE.Siderurgia.Carvao.FrmTicket.ExpandirCustoAdicional", true);
                    // The flag is already in CustomValue when ExpandObjectPre runs, so code
                    // reached from the expansion steps can read it. Nothing in this method removes
                    // the key afterwards, so it stays set.
                    componDgCustosAdicionais.ExpandObjectPre();
                    componDgCustosAdicionais.ExpandObject();
                    componDgCustosAdicionais.ExpandObjectPos();
                }
                catch (Exception ex)
                {
                    if (Thread.Exception.Number == 0)
                    {
                        Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                    }
                    Thread.Presentation.ShowException();
                }
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Creates a new additional-cost entry through the component, behind the same mode gate.
        /// CreateNewObjectPre and CreateNewObjectPos bracket the creation, and no totals are
        /// recomputed here.
        /// </summary>
        public void dgCustosAdicionais_New_Click(object sender, EventArgs e)
        {
            try
            {
                if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(FormCompon) && !PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(FormCompon))
                {
                    Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 63);
                    Thread.Presentation.ShowException();
                    return;
                }
                componDgCustosAdicionais.CreateNewObjectPre();
                componDgCustosAdicionais.CreateNewObject();
                componDgCustosAdicionais.CreateNewObjectPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Undoes the last event on the additional-cost grid. As with delete, the integer from
        /// UndoObjectEvent is passed to UndoObjectEventPos, but this handler does not call
        /// AtualizarTotaisDependentesCustosAdicionais.
        /// </summary>
        public void dgCustosAdicionais_Undo_Click(object sender, EventArgs e)
        {
            try
            {
                if (!PelsaZa.OfficeManager.ControleCl.Utilidades.ModoEdicao(FormCompon) && !PelsaZa.OfficeManager.ControleCl.Utilidades.ModoCriacao(FormCompon))
                {
                    Thread.Exception.Raise(PACOTE_MENSAGENS_ERRO, 63);
                    Thread.Presentation.ShowException();
                    return;
                }
                componDgCustosAdicionais.UndoObjectEventPre();
                int applyCols = componDgCustosAdicionais.UndoObjectEvent();
                componDgCustosAdicionais.UndoObjectEventPos(applyCols);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Fills the weighings grid. FillPre chooses a Color that Fill then uses for the rows,
        /// refreshing is passed to all three steps, and hasModifiedRows goes by reference to Fill
        /// so the caller sees any change Fill makes. If a step throws, hasModifiedRows keeps
        /// whatever value it had when the exception occurred.
        /// </summary>
        public void dgPesagens_Fill(bool refreshing, ref bool hasModifiedRows)
        {
            try
            {
                Color strColor;
                componDgPesagens.FillPre(refreshing, out strColor);
                componDgPesagens.Fill(refreshing, strColor, ref hasModifiedRows);
                componDgPesagens.FillPos(refreshing);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds the weighings grid's columns. MountColumns receives hasAppCols by reference and
        /// may set it for the caller, and MountColumnsPos runs only after the columns exist.
        /// </summary>
        public void dgPesagens_MountColumns(ref bool hasAppCols)
        {
            try
            {
                componDgPesagens.MountColumnsPre();
                componDgPesagens.MountColumns(ref hasAppCols);
                componDgPesagens.MountColumnsPos();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Builds a weighing row with the same Pre, main and Pos sequence as the additional-cost
        /// rows, using componDgPesagens. On any exception the error is shown and null is returned
        /// instead of an item.
        /// </summary>
        public ListViewItem dgPesagens_MountRow(DataRow objRow, int rowIndex, ref bool modified)
        {
            ListViewItem lvItem = null;
            try
            {
                TELOSOBJECT_EVENT_TYPE strEvent;
                BrabevexHashTable objMapping;
                componDgPesagens.MountRowPre(objRow, out strEvent, out objMapping, ref modified);
                lvItem = componDgPesagens.MountRow(objRow, strEvent, objMapping, rowIndex);
                componDgPesagens.MountRowPos(lvItem);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
            return lvItem;
        }

        /// <summary>
        /// Reads the current description text from componBrabevexFrm and writes it straight back
        /// through SetDescLine, which refreshes the displayed line from the loaded object.
        /// </summary>
        public void brabevexDescLine_Refresh()
        {
            try
            {
                string DESCRIPTION_FIELD = componBrabevexFrm.GetDescLine();
                componBrabevexFrm.SetDescLine(DESCRIPTION_FIELD);
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        /// <summary>
        /// Loads the form's object in three steps, then calls
        /// AtualizarTotaisDependentesCustosAdicionais, SincronizarModoFaturamento and
        /// AtualizarComboSugestaoEnderecoOrigem in that order, so those three work on data that is
        /// already loaded. An exception in any step skips every later one.
        /// </summary>
        public void brabevexObject_Fill(bool refreshing)
        {
            try
            {
                componBrabevexFrm.FillObjectPre(refreshing);
                componBrabevexFrm.FillObject(refreshing);
                componBrabevexFrm.FillObjectPos(refreshing);
                AtualizarTotaisDependentesCustosAdicionais();
                SincronizarModoFaturamento();
                AtualizarComboSugestaoEnderecoOrigem();
            }
            catch (Exception ex)
            {
                if (Thread.Exception.Number == 0)
                {
                    Thread.Exception.Raise("BrabevexCl", ErrorCode.Unexpected, ex.Message, ex);
                }
                Thread.Presentation.ShowException();
            }
        }

        public void brabevexObject_LeaveExpansion()
        {
        }

        public void brabevexObject_UpdateTree()
        {
        }

        /// <summary>
        /// Sends supplier, class and ticket ids to DeterminarPrecoPelaDensidade1633 and returns the
        /// reply as text. Being internal, it can be called from other types in the assembly.
        /// Convert.ToString turns a null reply into an empty string.
        /// </summary>
        internal string DeterminarPrecoPelaDensidade(int idTicket, int idFornecedor, int idClasse)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(3);
            objParams["idFornecedor"] = idFornecedor;
            objParams["idClasse"] = idClasse;
            objParams["idTicket"] = idTicket;
            // MountParametersSet converts the keyed hashtable into the DataSet that
            // ProcessOperation expects, and GetReturnedValue then extracts the single result from
            // the reply DataSet. Every wrapper below uses this same sequence.
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("DeterminarPrecoPelaDensidade1633", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            // Both parameter holders are disposed only after the call and the conversion succeed.
            // An exception from ProcessOperation or Convert leaves the method before these lines
            // and goes to the caller.
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Runs GerarNotaFornecedorIsolada1998 for one ticket and reads the reply with
        /// Convert.ToBoolean. For example, the string "True" gives true and null gives false, while
        /// text that is not a boolean makes Convert throw FormatException to the caller.
        /// </summary>
        private bool GerarNotaFornecedorIsolada(int idTicket)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("GerarNotaFornecedorIsolada1998", objParamsPassed);
            bool mResult = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Sends the vale id together with login and senha, unchanged, to LiberarVale779 and
        /// returns the reply as a string.
        /// </summary>
        private string LiberarVale(int idVale, string login, string senha)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(3);
            objParams["senha"] = senha;
            objParams["idVale"] = idVale;
            objParams["login"] = login;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("LiberarVale779", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Asks ObterChaveAcessoTicket854 for one ticket id and returns the reply as text, or an
        /// empty string for null.
        /// </summary>
        private string ObterChaveAcessoTicket(int idTicket)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterChaveAcessoTicket854", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Passes the ticket and supplier ids to ObterCustosAdicionaisPadroes852 and returns the
        /// reply as text without parsing it.
        /// </summary>
        private string ObterCustosAdicionaisPadroes(int idTicket, int idFornecedor)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(2);
            objParams["idFornecedor"] = idFornecedor;
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterCustosAdicionaisPadroes852", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Calls ObterDadosConfiguracaoCarvao897 with a parameter set built from a hashtable to
        /// which no keys are added, and returns the reply as text.
        /// </summary>
        private string ObterDadosConfiguracaoCarvao()
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterDadosConfiguracaoCarvao897", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Sends tipoNota as given together with the ticket id to ObterDadosParaNota976 and returns
        /// the text reply.
        /// </summary>
        private string ObterDadosParaNota(int idTicket, string tipoNota)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(2);
            objParams["tipoNota"] = tipoNota;
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterDadosParaNota976", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Looks up ObterDimensoesVeiculo813 for one vehicle id and returns the reply as a string.
        /// </summary>
        private string ObterDimensoesVeiculo(int idVeiculo)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idVeiculo"] = idVeiculo;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterDimensoesVeiculo813", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Looks up ObterInfoContrato884 for one contract id and returns the text reply.
        /// </summary>
        private string ObterInfoContrato(int idContratoCarvao)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idContratoCarvao"] = idContratoCarvao;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterInfoContrato884", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Looks up ObterInfoFornecedor966 for one supplier id and returns the text reply.
        /// </summary>
        private string ObterInfoFornecedor(int idFornecedor)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idFornecedor"] = idFornecedor;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterInfoFornecedor966", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Looks up ObterInfoGuia972 for one guia id and returns the text reply.
        /// </summary>
        private string ObterInfoGuia(int idGuia)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idGuia"] = idGuia;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterInfoGuia972", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Looks up ObterNumeroGuia969 for one guia id and returns the reply as text rather than as
        /// a number.
        /// </summary>
        private string ObterNumeroGuia(int idGuia)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idGuia"] = idGuia;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterNumeroGuia969", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Returns a decimal through Convert.ToDecimal, which turns null into 0 and parses a string
        /// with the current culture's number format. For example, "12,5" reads as 12.5 only where
        /// the comma is the decimal separator, while text that is not a number throws
        /// FormatException to the caller.
        /// </summary>
        private decimal ObterPrecoReferencia(int idTicket, int idReferenciaPreco)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(2);
            objParams["idReferenciaPreco"] = idReferenciaPreco;
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterPrecoReferencia886", objParamsPassed);
            decimal mResult = Convert.ToDecimal(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Same decimal conversion as ObterPrecoReferencia, but the keys sent are idFornecedor and
        /// idClasseCarvao, with no ticket id.
        /// </summary>
        private decimal ObterPrecoReferenciaFornecedor(int idFornecedor, int idClasseCarvao)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(2);
            objParams["idFornecedor"] = idFornecedor;
            objParams["idClasseCarvao"] = idClasseCarvao;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterPrecoReferenciaFornecedor1073", objParamsPassed);
            decimal mResult = Convert.ToDecimal(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Asks ObterSituacaoTicket905 for one ticket and returns the reply as text.
        /// </summary>
        private string ObterSituacaoTicket(int idTicket)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("ObterSituacaoTicket905", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Asks PodeEmitirBoletimFornecedor983 about one ticket. The reply is returned as a string,
        /// not converted to a boolean, so the caller interprets the text.
        /// </summary>
        private string PodeEmitirBoletimFornecedor(int idTicket)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("PodeEmitirBoletimFornecedor983", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Same string-returning check as the supplier version, sent to
        /// PodeEmitirBoletimTransportador984.
        /// </summary>
        private string PodeEmitirBoletimTransportador(int idTicket)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("PodeEmitirBoletimTransportador984", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Returns the text reply of PodeEmitirNotaFiscalComplementar986 for one ticket,
        /// unconverted.
        /// </summary>
        private string PodeEmitirNotaFiscalComplementar(int idTicket)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("PodeEmitirNotaFiscalComplementar986", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Returns the text reply of PodeEmitirNotaFiscalEntrada985 for one ticket, unconverted.
        /// </summary>
        private string PodeEmitirNotaFiscalEntrada(int idTicket)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("PodeEmitirNotaFiscalEntrada985", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Sends the ticket id and the decimal toleranciaUmidadePgto to RecalcularDensidadeSeca3561
        /// and converts the reply with Convert.ToDecimal, so null gives 0.
        /// </summary>
        private decimal RecalcularDensidadeSeca(int idTicket, decimal toleranciaUmidadePgto)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(2);
            objParams["toleranciaUmidadePgto"] = toleranciaUmidadePgto;
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("RecalcularDensidadeSeca3561", objParamsPassed);
            decimal mResult = Convert.ToDecimal(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Sends idCredor and idContrato to SugerirEnderecoOrigem740 and returns the reply as text.
        /// </summary>
        private string SugerirEnderecoOrigem(int idCredor, int idContrato)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(2);
            objParams["idCredor"] = idCredor;
            objParams["idContrato"] = idContrato;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("SugerirEnderecoOrigem740", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Passes numeroGuia as a string, not an id, to TentarAdivinharGuia1630 and returns the
        /// text reply.
        /// </summary>
        private string TentarAdivinharGuia(string numeroGuia)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["numeroGuia"] = numeroGuia;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("TentarAdivinharGuia1630", objParamsPassed);
            string mResult = Convert.ToString(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Internal boolean check run through VerificarCPFMotorista2005 for one driver id. A null
        /// reply converts to false.
        /// </summary>
        internal bool VerificarCPFMotorista(int idMotorista)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idMotorista"] = idMotorista;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("VerificarCPFMotorista2005", objParamsPassed);
            bool mResult = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Runs VerificarCredorBanido1642 for one credor id and converts the reply with
        /// Convert.ToBoolean.
        /// </summary>
        private bool VerificarCredorBanido(int idCredor)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idCredor"] = idCredor;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("VerificarCredorBanido1642", objParamsPassed);
            bool mResult = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }

        /// <summary>
        /// Runs VerificarPodeEditarTicket864 for one ticket and returns the boolean reply. Like
        /// every wrapper here, it lets exceptions reach the caller instead of showing them.
        /// </summary>
        private bool VerificarPodeEditarTicket(int idTicket)
        {
            BrabevexHashTable objParams = new BrabevexHashTable(1);
            objParams["idTicket"] = idTicket;
            DataSet objParamsPassed = componBrabevexFrm.Thread.RMDataBroker.MountParametersSet(objParams);
            DataSet ds = componBrabevexFrm.ProcessOperation("VerificarPodeEditarTicket864", objParamsPassed);
            bool mResult = Convert.ToBoolean(componBrabevexFrm.Thread.RMDataBroker.GetReturnedValue(ds));
            objParams.Dispose();
            objParams = null;
            objParamsPassed.Dispose();
            objParamsPassed = null;
            return mResult;
        }
    }
}
