/*
 * Builds a DataSet that feeds a printed service order (OS) report. MontarOS loads the order by its
 * id, then its status, its customer and the customer's phones, and fills one header row with these
 * values. It then hands fresh, empty tables to MontarListaEquipamento and MontarListaServicos,
 * which fill and return them. Every entity is loaded through the persistence broker passed to the
 * constructor, which the methods reach as brabevexPb.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Data;
using Brabevex.Server;
using PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using System.Collections;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.Entidade;
using PelsaZa.OfficeManager.Entidade;




namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
    public partial class ControleRelatorio : BrabevexControlSv
    {

        /// <summary>
        /// The broker goes to the base class, and each entity created below is built on it through
        /// brabevexPb.
        /// </summary>
        public ControleRelatorio(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        {
        }      

        #region Variaveis Comuns sobre Tabelas

        private const string COLUNA_NOME = "Nome";
        private const string COLUNA_TEMPO = "Tempo";
        private const string COLUNA_DATA = "Data";
        private const string COLUNA_LOCAL = "Local";
        private const string COLUNA_GRUPO = "Grupo";
        /// <summary>
        /// Header of the equipment description column filled by MontarListaEquipamento.
        /// </summary>
        private const string COLUNA_DESCRICAO = "Descricao";

        #endregion

        #region Variaveis Comuns

        private const string SITUACAO_POTENCIAL = "Potencial";
        private const string SITUACAO_INVIAVEL = "Inviavel";
        private const string SITAUCAO_ANDAMENTO = "Andamento";
        private const string SITUACAO_NEGOCIACAO = "Negociação";
        private const string SITUACAO_CONTRATADO = "Contratado";

        #endregion
        #region Variaveis privadas

        private Hashtable listaservicosquantidades;
        private Hashtable listaOSnaofaturaveis;
        private Hashtable listaOSfaturaveis;

        #endregion

        #region Montar OS

        /// <summary>
        /// Este metodo monta uma OS para relatorio
        /// </summary>
        /// <param name="AutoID">Identificador da OS</param>
        /// <returns>DataSet com os dados da OS, equipamentos e serviços</returns>
        public DataSet MontarOS(int AutoID)
        {
            SolicitacaoOS objSolicitacaoOS = new SolicitacaoOS(brabevexPb);
            Status objStatus = new Status(brabevexPb);

            DataSet dsDocumento = new DataSet();
            // The header table takes the name DefinicaoTabelas.TABELA_RESULT. The equipment and
            // services tables start with no columns; the helper methods add their columns.
            DataTable dtTabelaOS = new DataTable(DefinicaoTabelas.TABELA_RESULT);
            DataTable dtEquipamentos = new DataTable("Equipamentos");
            DataTable dtServicos = new DataTable("Servicos");

            // Every header value below is read from this loaded order, so it must be loaded before
            // any field is read.
            objSolicitacaoOS.Load(AutoID);

            #region Tabela OS

            // Columns added by name only are typed as string, so each value assigned below is
            // stored as text. For example, a missing contract becomes "0" and a total becomes its
            // string form.
            dtTabelaOS.Columns.Add("NumeroOS");
            dtTabelaOS.Columns.Add("Situacao");
            dtTabelaOS.Columns.Add("Usuario");
            dtTabelaOS.Columns.Add("Solicitante");
            dtTabelaOS.Columns.Add("DataSolicitacao");
            dtTabelaOS.Columns.Add("Tecnico");
            dtTabelaOS.Columns.Add("Observacao");
            dtTabelaOS.Columns.Add("DefeitoReclamado");
            dtTabelaOS.Columns.Add("DefeitoEncontrado");
            dtTabelaOS.Columns.Add("SolucaoApresentada");
            dtTabelaOS.Columns.Add("CondicaoPagamento");
            dtTabelaOS.Columns.Add("ValorServico");
            dtTabelaOS.Columns.Add("ValorMaterial");
            dtTabelaOS.Columns.Add("ValorTotal");
            dtTabelaOS.Columns.Add("Bairro");
            dtTabelaOS.Columns.Add("RazaoSocial");
            dtTabelaOS.Columns.Add("Complemento");
            dtTabelaOS.Columns.Add("Cidade");
            dtTabelaOS.Columns.Add("Endereco");
            dtTabelaOS.Columns.Add("Numero");
            dtTabelaOS.Columns.Add("Cliente");
            dtTabelaOS.Columns.Add("Referencia");
            dtTabelaOS.Columns.Add("Telefone");
            dtTabelaOS.Columns.Add("CEP");
            dtTabelaOS.Columns.Add("Contrato");
            dtTabelaOS.Columns.Add("ValorAdicional");           
            dtTabelaOS.Columns.Add("DataHoraAtendimento");
            dtTabelaOS.Columns.Add("PrevisaoAtendimento");
            dtTabelaOS.Columns.Add("HorasPrevistas");

            // The order holds only the status key, so the Status entity is loaded to get the text
            // that PsFormat returns for the Situacao column.
            objStatus.Load(objSolicitacaoOS.Status);

            DataRow dtRowOS = dtTabelaOS.NewRow();
            dtRowOS.BeginEdit();
            dtRowOS["NumeroOS"] = AutoID;
            dtRowOS["Situacao"] = objStatus.PsFormat();
            // Missing related records give an empty string for names and 0 for the contract, so
            // the row never stores a null from these references.
            dtRowOS["Usuario"] = objSolicitacaoOS.Atendente != null ? objSolicitacaoOS.Atendente.Nome : "";
            dtRowOS["Contrato"] = objSolicitacaoOS.ContratoOS != null ? objSolicitacaoOS.ContratoOS.AutoID : 0;
            dtRowOS["Solicitante"] = objSolicitacaoOS.Solicitante;
            dtRowOS["DataSolicitacao"] = objSolicitacaoOS.DataHoraSolicitacao;
            dtRowOS["DataHoraAtendimento"] = objSolicitacaoOS.DataHoraAtendimento;
            dtRowOS["Tecnico"] = objSolicitacaoOS.ResponsavelSolucao != null ? objSolicitacaoOS.ResponsavelSolucao.Nome : "";
            dtRowOS["Observacao"] = objSolicitacaoOS.Observacao;
            dtRowOS["DefeitoReclamado"] = objSolicitacaoOS.DefeitoReclamado;
            dtRowOS["DefeitoEncontrado"] = objSolicitacaoOS.DefeitoEncontrado;
            dtRowOS["SolucaoApresentada"] = objSolicitacaoOS.SolucaoApresentada;
            dtRowOS["CondicaoPagamento"] = objSolicitacaoOS.CondicaoPagamentoOS != null ? objSolicitacaoOS.CondicaoPagamentoOS.PsFormat() : "";
            // new DateTime(1,1,1) is DateTime.MinValue and stands for no forecast, which prints as
            // empty. The cast to object lets the DateTime branch and the string branch share one
            // conditional.
            dtRowOS["PrevisaoAtendimento"] = !objSolicitacaoOS.PrevisaoAtendimento.Equals(new DateTime(1,1,1)) ? (object)objSolicitacaoOS.PrevisaoAtendimento : "";
            dtRowOS["HorasPrevistas"] = objSolicitacaoOS.HoraPrevista;
            dtRowOS["ValorServico"] = objSolicitacaoOS.ValorTotalServicos;
            dtRowOS["ValorMaterial"] = objSolicitacaoOS.ValorTotalMaterial;
            dtRowOS["ValorTotal"] = objSolicitacaoOS.ValorTotalOS;
            dtRowOS["ValorAdicional"] = objSolicitacaoOS.ValorAdicional;

            //Manipulação do Clientes
            Cliente objCliente = new Cliente(brabevexPb);
            // The customer is loaded separately by the id on the order, to reach its person and
            // address data.
            objCliente.Load(objSolicitacaoOS.ClienteOS.AutoId);

            // Each address column checks only that the person exists. Without a person, every
            // address column, Bairro through CEP, gets an empty string.
            dtRowOS["Bairro"] = objCliente.PessoaCliente != null ? objCliente.PessoaCliente.EnderecoPessoa.Bairro : "";
            dtRowOS["RazaoSocial"] = objCliente.PessoaCliente != null ? objCliente.PessoaCliente.Nome : "";
            dtRowOS["Complemento"] = objCliente.PessoaCliente != null ? objCliente.PessoaCliente.EnderecoPessoa.Complemento : "";
            dtRowOS["Cidade"] = objCliente.PessoaCliente != null ? objCliente.PessoaCliente.EnderecoPessoa.Cidade.Nome : "";
            dtRowOS["Endereco"] = objCliente.PessoaCliente != null ? objCliente.PessoaCliente.EnderecoPessoa.Logradouro : "";
            dtRowOS["Numero"] = objCliente.PessoaCliente != null ? Convert.ToString(objCliente.PessoaCliente.EnderecoPessoa.Numero) : "";
            dtRowOS["CEP"] = objCliente.PessoaCliente != null ? objCliente.PessoaCliente.EnderecoPessoa.CEP : "";
            // The Cliente column holds the customer code, while RazaoSocial carries the person's
            // name.
            dtRowOS["Cliente"] = objCliente.CodigoCliente;
            dtRowOS["Referencia"] = objSolicitacaoOS.Referencia;

            //Manipula Telefone
            Telefones objTelefone = new Telefones(brabevexPb);
            // The phones are filtered by the customer's person, and only CurrentObject is used,
            // the record the set points to after LoadSet. Other phones are ignored.
            objTelefone.FilterByPessoaTelefone(objCliente.PessoaCliente);
            objTelefone.LoadSet();
            if (objTelefone.ObjectsCount > 0)
            {
                // The area code is shown only when both parts exist. DDD 21 with Numero "1234"
                // gives "(21)1234". A DDD of 0 or an empty number leaves just the number, which
                // may be empty.
                if (objTelefone.CurrentObject.DDD != 0 && objTelefone.CurrentObject.Numero != "")
                {
                    dtRowOS["Telefone"] = "(" + objTelefone.CurrentObject.DDD + ")" + objTelefone.CurrentObject.Numero;
                }
                else
                {
                    dtRowOS["Telefone"] = objTelefone.CurrentObject.Numero;
                }
            }
            else
            {
                dtRowOS["Telefone"] = "";
            }

            // The row is added only after all columns are set. The header table goes into the
            // DataSet first, so the table order is header, equipment, then services.
            dtRowOS.EndEdit();
            dtTabelaOS.Rows.Add(dtRowOS);

            dsDocumento.Tables.Add(dtTabelaOS);

            #endregion

            // Each helper gets the empty table created above and returns that same instance
            // filled, which is added straight to the DataSet.
            dsDocumento.Tables.Add(MontarListaEquipamento(AutoID, dtEquipamentos));

            DataTable dtTabelasServicos = MontarListaServicos(AutoID, dtServicos);
            dsDocumento.Tables.Add(dtTabelasServicos);

            return dsDocumento;
        }

        /// <summary>
        /// Este método monta os equipamentos do contrato para o documento OS
        /// </summary>
        /// <param name="AutoID">Identificador da OS</param>
        /// <param name="dtListaEquipamento">Tabela a ser preenchida com os equipamentos</param>
        /// <returns>Tabela de equipamentos preenchida</returns>
        private DataTable MontarListaEquipamento(int AutoID, DataTable dtListaEquipamento)
        {
            // The order is loaded again by its id, so this method depends only on AutoID and not
            // on objects loaded by MontarOS.
            SolicitacaoOS objSolicitacaoOS = new SolicitacaoOS(brabevexPb);
            objSolicitacaoOS.Load(AutoID);

            // Columns are added even when no rows follow, so the report always gets a table with
            // this layout.
            dtListaEquipamento.Columns.Add(DefinicaoTabelas.COLUNA_CODIGO);
            dtListaEquipamento.Columns.Add(COLUNA_DESCRICAO);
            dtListaEquipamento.Columns.Add("Modelo");
            dtListaEquipamento.Columns.Add("Fabricante");

            // An order without a contract returns the table with its columns and no rows.
            if (objSolicitacaoOS.ContratoOS != null)
            {
                // One row is produced for each equipment location linked to the order's contract.
                // A single AplicacaoPatrimonial instance is reloaded for each location.
                LocalizacoesEquipamentos LocalizacoesEquipamentos = new LocalizacoesEquipamentos(brabevexPb);
                AplicacaoPatrimonial objAplicacaoPatrimonial = new AplicacaoPatrimonial(brabevexPb);
                LocalizacoesEquipamentos.FilterByContrato(objSolicitacaoOS.ContratoOS);
                LocalizacoesEquipamentos.LoadSet();
                foreach (LocalizacaoEquipamento objLocalizacaoEquipamento in LocalizacoesEquipamentos)
                {
                    //Carrega os dados da aplicação devido ao FetchType
                    if (objLocalizacaoEquipamento.Equipamento != null)
                    {
                        // The else branch below sets the shared instance to null for a location
                        // with no equipment, so it is created again before the next location that
                        // does have equipment.
                        if (objAplicacaoPatrimonial == null)
                            objAplicacaoPatrimonial = new AplicacaoPatrimonial(brabevexPb);
                        // The application record is loaded by the equipment's id to reach the
                        // manufacturer and description, which are not filled on the location
                        // itself.
                        objAplicacaoPatrimonial.Load(objLocalizacaoEquipamento.Equipamento.AutoId);
                    }
                    else
                        objAplicacaoPatrimonial = null;

                    DataRow dtRowEquipamento = dtListaEquipamento.NewRow();
                    dtRowEquipamento.BeginEdit();
                    dtRowEquipamento[DefinicaoTabelas.COLUNA_CODIGO] = objLocalizacaoEquipamento.Codigo;
                    dtRowEquipamento[COLUNA_DESCRICAO] = objLocalizacaoEquipamento.Descricao;
                    // Fabricante is empty when there is no application or it has no manufacturer.
                    // Modelo takes the application's Descricao, or an empty string when there is
                    // no application.
                    dtRowEquipamento["Fabricante"] = objAplicacaoPatrimonial != null && objAplicacaoPatrimonial.FabricanteAplicacao != null ? objAplicacaoPatrimonial.FabricanteAplicacao.Nome : "";
                    dtRowEquipamento["Modelo"] = objAplicacaoPatrimonial != null ? objAplicacaoPatrimonial.Descricao: "";
                    dtRowEquipamento.EndEdit();
                    dtListaEquipamento.Rows.Add(dtRowEquipamento);
                }
            }

            // Returns the same table instance the caller passed in, now filled with the equipment
            // rows.
            return dtListaEquipamento;
        }

        #endregion
    }
}
