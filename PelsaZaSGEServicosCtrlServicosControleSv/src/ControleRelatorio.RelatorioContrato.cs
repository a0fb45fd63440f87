/*
 * Builds report DataSets for this controller. MontarRelatorioContrato narrows the current
 * company's contracts by optional criteria. It writes one row per contract with client, operator,
 * dates and delivery data, and writes the service values of each contract's adjustments into a
 * second table keyed by contract id. The public MontarListaServicos filters standardized services
 * by unit, group, description, price bounds and, optionally, the groups that ControleGrupoServico
 * reports, and writes one row per service. The private overload fills a caller's table with the
 * services of one service order. Each method sets filters, calls LoadSet, adds columns, then walks
 * the set with IsAfterLast and MoveNext.
 */
#region Imports
using System;

using Brabevex.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using System.Data;
using System.Collections;
using PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn;
using PelsaZa.SGE.Servicos.CtrlServicos.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.SGE.Entidade;
# endregion

namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
    public partial class ControleRelatorio : BrabevexControlSv
    {
        /// <summary>
        /// Arguments arrive boxed and are unboxed with exact casts. autoid, cliente, tipocontrato,
        /// operadora and tipoestabelecimento must be boxed int, diapagamento a boxed Int16, and
        /// especial and ativo boxed Boolean, or an InvalidCastException is thrown. A zero, false or
        /// DateTime(1,1,1) value means the criterion is not applied.
        /// </summary>
        public DataSet MontarRelatorioContrato(object autoid, object cliente, object tipocontrato, object periodoinicio, object periodofim, object diapagamento, object operadora, object tipoestabelecimento, object cobrarexcedentes, object especial, object ativo)
        {
            //criando o dataset de retorno para o browser
            DataSet retorno = new DataSet();
            // The result table gets one row per loaded contract.
            DataTable dtResult = new DataTable(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.TABELA_RESULT);
            // Service rows point back to their contract through the Contrato column, which holds
            // the same AutoID as the code column of the result table.
            DataTable dtServicos = new DataTable(DefinicaoTabelas.TABELA_SERVICOS);
            DataRow Linha;
            DataRow LinhaServico;

            Contratos contratos = new Contratos(brabevexPb);
            Empresa empresa = new Empresa(brabevexPb);
            // The company key is read from the session's CustomValue Hashtable under
            // EmpresaCorrente. If that value is not a Hashtable or lacks the key, ToString is
            // called on null and throws NullReferenceException.
            empresa.LoadByEKey((this.Thread.Session.CustomValue as Hashtable)["EmpresaCorrente"].ToString());
            // The company filter is set before the branch below, so it applies to every query,
            // including the single-contract one.
            contratos.FilterByFiltroEmpresa(empresa);
            
            

            //caso chegue o auto id do objeto, faz a consulta somente sobre ele
            if ((int)autoid != 0)
            {
                // When a contract id is given, every other criterion is ignored and at most that
                // contract is listed.
                Contrato obj = new Contrato(brabevexPb);
                obj.Load((int)autoid);
                contratos.FilterByAutoID(obj.AutoID);
            }
            else
            {
                //caso chegue o autoid do cliente, faz a consulta somente sobre ele
                if ((int)cliente != 0)
                {
                    Cliente cli = new Cliente(brabevexPb);
                    cli.Load((int)cliente);
                    // The client is loaded first and the filter is given the object, not the raw
                    // id.
                    contratos.FilterByCliente(cli);
                    
                }

                if ((int)tipocontrato != 0)
                {
                    TipoContrato tipoContrato = new TipoContrato(brabevexPb);
                    tipoContrato.Load((int)tipocontrato);
                    contratos.FilterByTipoContrato(tipoContrato);
                }

                if ((int)operadora != 0)
                {
                    AgenteComercial agenteComercial = new AgenteComercial(brabevexPb);
                    agenteComercial.Load((int)operadora);
                    contratos.FilterByOperadora(agenteComercial);
                }

                // Unlike the other ids, the payment day is unboxed as Int16, so callers must pass
                // a short; it is widened to int for the filter.
                if ((Int16)diapagamento != 0)
                {
                    contratos.FilterByDiaPagamentoMensal(Convert.ToInt32(diapagamento));
                }

                if ((int)tipoestabelecimento != 0)
                {
                    TipoEstabelecimento estabelecimento = new TipoEstabelecimento(brabevexPb);
                    estabelecimento.Load((int)tipoestabelecimento);
                    contratos.FilterByTipoEstabelecimento(estabelecimento);
                }

                // Only true narrows the list. False does not select non-special contracts; it
                // leaves both kinds in.
                if ((Boolean)especial != false)
                {
                    contratos.FilterByEspecial(true);
                }

                // Same rule as above: ativo false lists active and inactive contracts alike.
                if ((Boolean)ativo != false)
                {
                    contratos.FilterByAtivo(true);
                }

                // DateTime(1,1,1) equals DateTime.MinValue and is the no-start-date sentinel.
                // Convert.ToDateTime on null also returns that value, so null skips the filter
                // too.
                DateTime data = Convert.ToDateTime(periodoinicio);

                if (!data.Equals(new DateTime(1, 1, 1)))
                    contratos.FilterByDataInicio(">=", Convert.ToDateTime(periodoinicio));

                data = Convert.ToDateTime(periodofim);

                if (!data.Equals(new DateTime(1, 1, 1)))
                contratos.FilterByDataTermino("<=", Convert.ToDateTime(periodofim).AddHours(23).AddMinutes(59).AddSeconds(59));
            }

            // The query runs here. The loop below relies on the set being positioned at its first
            // object.
            contratos.LoadSet();

            // Columns are added with no type, so they are string columns. Dates, numbers and ids
            // written below are stored as their string conversions.
            dtResult.Columns.Add(DefinicaoTabelas.COLUNA_CODIGO);
            dtResult.Columns.Add("NomeCliente");
            dtResult.Columns.Add("EnderecoCliente");
            dtResult.Columns.Add("BairroCliente");
            dtResult.Columns.Add("CEPCliente");        
            dtResult.Columns.Add("CidadeCliente");
            dtResult.Columns.Add("CNPJCliente");
            dtResult.Columns.Add("TelefoneCliente");
            dtResult.Columns.Add("EstadoCliente");

            dtResult.Columns.Add("NomeOperadora");
            dtResult.Columns.Add("EnderecoOperadora");
            dtResult.Columns.Add("BairroOperadora");
            dtResult.Columns.Add("CEPOperadora");
            dtResult.Columns.Add("TelefoneOperadora");
            dtResult.Columns.Add("CidadeOperadora");
            dtResult.Columns.Add("CNPJOperadora");
            dtResult.Columns.Add("EstadoOperadora");

            dtResult.Columns.Add("DataInicio");
            dtResult.Columns.Add("DataFim");
            dtResult.Columns.Add("DiaPagamentoMensal");
            dtResult.Columns.Add("Observacao");
            dtResult.Columns.Add("CustoMensal");
            dtResult.Columns.Add("EnderecoEntrega");
            dtResult.Columns.Add("BairroEntrega");
            dtResult.Columns.Add("CEPEntrega");
            dtResult.Columns.Add("EstadoEntrega");
            dtResult.Columns.Add("CidadeEntrega");
            dtResult.Columns.Add("CNPJEntrega");
            dtResult.Columns.Add("TelefoneEntrega");

            // Service table columns are name, cost, owning contract id and adjustment date.
            dtServicos.Columns.Add(COLUNA_NOME);
            dtServicos.Columns.Add("Custo");
            dtServicos.Columns.Add("Contrato");
            dtServicos.Columns.Add(COLUNA_DATA);

            while (!contratos.IsAfterLast)
            {
                Linha = dtResult.NewRow();
                // The row is edited while still detached and is attached only after EndEdit.
                Linha.BeginEdit();

                //pega contrato atual
                Contrato contrato = contratos.CurrentObject;
                Linha[DefinicaoTabelas.COLUNA_CODIGO] = contrato.AutoID;
                // The client chain (client, person, address, city, state) is dereferenced without
                // null checks, so each contract needs all of these links.
                Linha["NomeCliente"] = contrato.Cliente.PessoaCliente.Nome;
                Linha["EnderecoCliente"] = contrato.Cliente.PessoaCliente.EnderecoPessoa.Logradouro;
                Linha["BairroCliente"] = contrato.Cliente.PessoaCliente.EnderecoPessoa.Bairro;
                Linha["CEPCliente"] = contrato.Cliente.PessoaCliente.EnderecoPessoa.CEP;
                Linha["CidadeCliente"] = contrato.Cliente.PessoaCliente.EnderecoPessoa.Cidade.Nome;
                Linha["CNPJCliente"] = contrato.Cliente.PessoaCliente.CNP;

                // Only the phone at the set's current position after LoadSet is used. A DDD of 21
                // with number 12345678 gives (21)12345678; a zero DDD or empty number gives the
                // raw number.
                Telefones telefones = new Telefones(brabevexPb);
                telefones.FilterByPessoaTelefone(contrato.Cliente.PessoaCliente);
                telefones.LoadSet();
                if (telefones.ObjectsCount > 0)
                {
                    if (telefones.CurrentObject.DDD != 0 && telefones.CurrentObject.Numero != "")
                        Linha["TelefoneCliente"] = "(" + telefones.CurrentObject.DDD + ")" + telefones.CurrentObject.Numero;
                    else
                        Linha["TelefoneCliente"] = telefones.CurrentObject.Numero;
                }
                else
                    Linha["TelefoneCliente"] = "";


                Linha["EstadoCliente"] = contrato.Cliente.PessoaCliente.EnderecoPessoa.EstadoEndereco.Nome;
                // The operator is optional: when it is null, each operator column written this way
                // gets an empty string.
                Linha["NomeOperadora"] = contrato.Operadora != null ? contrato.Operadora.CredorAgenteComercial.PessoaCredor.Nome : "";
                Linha["EnderecoOperadora"] = contrato.Operadora != null ? contrato.Operadora.CredorAgenteComercial.PessoaCredor.EnderecoPessoa.Logradouro : "";
                Linha["BairroOperadora"] = contrato.Operadora != null ? contrato.Operadora.CredorAgenteComercial.PessoaCredor.EnderecoPessoa.Bairro : "";
                Linha["CEPOperadora"] = contrato.Operadora != null ? contrato.Operadora.CredorAgenteComercial.PessoaCredor.EnderecoPessoa.CEP : "";

                // The operator phone is looked up only when there is an operator. Otherwise
                // TelefoneOperadora is never assigned and stays DBNull.
                if(contrato.Operadora != null)
                {
                    telefones = new Telefones(brabevexPb);
                    telefones.FilterByPessoaTelefone(contrato.Operadora.CredorAgenteComercial.PessoaCredor);
                    telefones.LoadSet();
                    if (telefones.ObjectsCount > 0)
                    {
                        if (telefones.CurrentObject.DDD != 0 && telefones.CurrentObject.Numero != "")
                            Linha["TelefoneOperadora"] = "(" + telefones.CurrentObject.DDD + ")" + telefones.CurrentObject.Numero;
                        else
                            Linha["TelefoneOperadora"] = telefones.CurrentObject.Numero;
                    }
                    else
                        Linha["TelefoneOperadora"] = "";
                }

                Linha["CidadeOperadora"] = contrato.Operadora != null ? contrato.Operadora.CredorAgenteComercial.PessoaCredor.EnderecoPessoa.Cidade.Nome : "";
                Linha["CNPJOperadora"] = contrato.Operadora != null ? contrato.Operadora.CredorAgenteComercial.PessoaCredor.CNP : "";
                Linha["EstadoOperadora"] = contrato.Operadora != null ? contrato.Operadora.CredorAgenteComercial.PessoaCredor.EnderecoPessoa.EstadoEndereco.Nome : "";

                Linha["DataInicio"] = contrato.DataInicio;
                Linha["DataFim"] = contrato.DataTermino;
                Linha["DiaPagamentoMensal"] = contrato.DiaPagamentoMensal;
                Linha["Observacao"] = contrato.Observacao;

                // The monthly cost column is always written as an empty string here.
                Linha["CustoMensal"] = "";

                // Delivery columns are filled only when the client has at least one delivery
                // address, and then they copy the client's own person address. Otherwise they
                // remain DBNull.
                if (contrato.Cliente.EnderecosEntrega.HasObjects)
                {
                    Endereco enderecoEntrega = contrato.Cliente.PessoaCliente.EnderecoPessoa;
                    Linha["EnderecoEntrega"] = enderecoEntrega.Logradouro;
                    Linha["BairroEntrega"] = enderecoEntrega.Bairro;
                    Linha["CEPEntrega"] = enderecoEntrega.CEP;
                    Linha["EstadoEntrega"] = enderecoEntrega.EstadoEndereco.Nome;
                    Linha["CidadeEntrega"] = enderecoEntrega.Cidade.Nome;
                }

                // The delivery CNPJ always repeats the client's CNP, and the delivery phone is
                // always empty.
                Linha["CNPJEntrega"] = contrato.Cliente.PessoaCliente.CNP;
                Linha["TelefoneEntrega"] = "";
                
                Linha.EndEdit();                
                dtResult.Rows.Add(Linha);
                

                //Buscar os aditivos contratuais e os respectivos serviços
                AjustesContratuais ajustesContratuais = new AjustesContratuais(brabevexPb);
                // This adjustments collection is never loaded here. It serves only as the filter
                // handed to the service-value query below.
                ajustesContratuais.FilterByContrato(contrato);
                ajustesContratuais.SortByData(true); //para pegar ao sempre o de data maior
                
                ValoresServico valoresServico = new ValoresServico(brabevexPb);
                // Each loaded value becomes one service row carrying the date of its own
                // adjustment, so rows from different adjustments of the same contract can be told
                // apart.
                valoresServico.FilterByAjusteContratual(ajustesContratuais);
                valoresServico.LoadSet();
               
                    // An empty value set adds no service rows, but the contract row has already
                    // been added.
                    while (!valoresServico.IsAfterLast)
                    {
                            LinhaServico = dtServicos.NewRow();
                            LinhaServico.BeginEdit();

                            LinhaServico[COLUNA_NOME] = valoresServico.CurrentObject.Servico.Descricao;
                            LinhaServico["Custo"] = valoresServico.CurrentObject.ValorFinal;
                            LinhaServico["Contrato"] = contrato.AutoID;
                            // The date comes from the adjustment that owns the value, not from the
                            // contract.
                            LinhaServico[COLUNA_DATA] = valoresServico.CurrentObject.AjusteContratual.Data;

                            LinhaServico.EndEdit();
                            dtServicos.Rows.Add(LinhaServico);
                            // Without MoveNext the loop never reaches IsAfterLast and never ends.
                            valoresServico.MoveNext();
                    }

                // Advancing the contract cursor last keeps each contract's service rows written
                // before the next contract is read.
                contratos.MoveNext();
            }

            // Table order matters to consumers that index by position: contracts come first,
            // services second.
            retorno.Tables.Add(dtResult);
            retorno.Tables.Add(dtServicos);

            return retorno;
        }

        #region Funções Privadas

        /// <summary>
        /// Loads one service order by id, adds eleven columns to the caller's table, and writes one
        /// row per service of that order. The table must not already hold these column names, since
        /// Columns.Add throws DuplicateNameException on a repeated name. The same table instance is
        /// returned.
        /// </summary>
        private DataTable MontarListaServicos(int autoid, DataTable dtListaServico)
        {
            SolicitacaoOS os = new SolicitacaoOS(brabevexPb);
            os.Load(autoid);

            ServicosOS servicosOS = new ServicosOS(brabevexPb);
            servicosOS.FilterByOS(os);
            servicosOS.LoadSet();
            dtListaServico.Columns.Add(COLUNA_NOME);
            dtListaServico.Columns.Add(COLUNA_TEMPO);
            dtListaServico.Columns.Add(DefinicaoTabelas.COLUNA_QUANTIDADE);
            dtListaServico.Columns.Add(DefinicaoTabelas.COLUNA_CODIGO);
            dtListaServico.Columns.Add("OS");
            dtListaServico.Columns.Add(COLUNA_LOCAL);
            dtListaServico.Columns.Add("HoraInicio");
            dtListaServico.Columns.Add("HoraFim");
            dtListaServico.Columns.Add(COLUNA_DATA);
            dtListaServico.Columns.Add("Responsavel");
            dtListaServico.Columns.Add("ValorTotal");

            while (!servicosOS.IsAfterLast)
            {
                DataRow Linha = dtListaServico.NewRow();
                Linha.BeginEdit();

                //Grava a descrição do serviço
                Linha[COLUNA_NOME] = servicosOS.CurrentObject.Servico.Descricao + " - unidade: " + servicosOS.CurrentObject.Servico.Unidade.Descricao;
                // Time, quantity and code are copied as they are, and the OS column repeats the
                // order id on every row.
                Linha[COLUNA_TEMPO] = servicosOS.CurrentObject.Tempo;
                Linha[DefinicaoTabelas.COLUNA_QUANTIDADE] = servicosOS.CurrentObject.Quantidade;
                Linha[DefinicaoTabelas.COLUNA_CODIGO] = servicosOS.CurrentObject.Servico.Codigo;
                Linha["OS"] = os.AutoID;
                Linha["HoraInicio"] = servicosOS.CurrentObject.HoraInicio;
                Linha["HoraFim"] = servicosOS.CurrentObject.HoraFim;
                // The date is written with ToShortDateString, so its format follows the current
                // culture.
                Linha[COLUNA_DATA] = servicosOS.CurrentObject.Data.ToShortDateString();

       


                // A separate load is made for each row to turn the service's Local value into the
                // place name.
                LocalServico local = new LocalServico(brabevexPb);
                local.Load(servicosOS.CurrentObject.Local);
                Linha[COLUNA_LOCAL] = local.Nome;

                // Responsavel is optional; a null responsible gives an empty string instead of a
                // code.
                Linha["Responsavel"] = servicosOS.CurrentObject.Responsavel != null ? servicosOS.CurrentObject.Responsavel.Codigo : "";
                Linha["ValorTotal"] = servicosOS.CurrentObject.ValorTotal;




                Linha.EndEdit();
                dtListaServico.Rows.Add(Linha);
                servicosOS.MoveNext();
            }

            return dtListaServico;
        }

       
        #endregion
        
        /// <summary>
        /// Monta um dataset usado em um relatório que mostra os serviços com seus respectivos campos conforme vem da busca de serviço.
        /// </summary>
        /// <param name="descricao">Parte da descrição do serviço desejado ou '' para não usar filtro.</param>
        /// <param name="unidade">AutoID da Unidade ou 0 para não utilizar o filtro.</param>
        /// <param name="valorminimocomcontrato">Decimal com os valores em reais sem o símbolo de reais (123.45) ou 0 para não usar filtro.</param>
        /// <param name="valomaximocomcontrato">Decimal com os valores em reais sem o símbolo de reais (123.45) ou 0 para não usar filtro.</param>
        /// <param name="valorminimosemcontrato">Decimal com os valores em reais sem o símbolo de reais (123.45) ou 0 para não usar filtro.</param>
        /// <param name="valormaximosemcontrato">Decimal com os valores em reais sem o símbolo de reais (123.45) ou 0 para não usar filtro.</param>
        /// <param name="grupo">AutoID do grupo do qual o serviço pertence ou 0 para não utilizar o filtro.</param>
        /// <param name="servicointeressante">Técnico(true) /Administrativo(false) : true = o técnico quer ver os serviços que ele se interessa (void)- false = o técnico quer ver todos os serviços</param>
        /// <returns>DataSet</returns>
        public DataSet MontarListaServicos(object descricao, object unidade, object valorminimocomcontrato, 
                                                          object valomaximocomcontrato, object valorminimosemcontrato, 
                                                          object valormaximosemcontrato, object grupo, object servicointeressante)
        {
            // Arguments are unboxed with exact casts: unidade and grupo as int, the four price
            // bounds as decimal, and servicointeressante as Boolean. The description goes through
            // Convert.ToString, so null becomes an empty string and applies no filter.
            DataSet retorno = new DataSet();
            DataTable dtResult = new DataTable(PelsaZa.SGE.Servicos.CtrlServicos.DefinicoesGn.DefinicaoTabelas.TABELA_RESULT);
            DataRow Linha;

            // The group controller is used only when servicointeressante is true.
            ControleGrupoServico gruposeControle = new ControleGrupoServico(brabevexPb);

            ServicosPadronizados servicos = new ServicosPadronizados(brabevexPb);

            if ((int)unidade != 0)
            {
                Unidade unid = new Unidade(brabevexPb);
                // The boxed unidade value is passed to Load as it is, not the unboxed int.
                unid.Load(unidade);
                servicos.FilterByUnidade(unid);
            }

            if ((int)grupo != 0)
            {
                GrupoServicos gru = new GrupoServicos(brabevexPb);
                gru.Load(grupo);
                servicos.FilterByGruposServicos(gru);
            }

            // The text is wrapped in % wildcards for a contains match: an input of limp becomes
            // %limp% under LIKE.
            if (!Convert.ToString(descricao).Equals(""))
            {
                servicos.FilterByDescricao("LIKE", "%" + descricao + "%");
            }

            // A minimum and a maximum on the same price combine into a range; minimum 100 and
            // maximum 500 give >= 100 and <= 500. A zero bound is never applied.
            if ((decimal)valormaximosemcontrato != 0.0M)
            {
                servicos.FilterByValorSemContrato("<=", Convert.ToDecimal(valormaximosemcontrato));
            }

            if ((decimal)valomaximocomcontrato != 0.0M)
            {
                servicos.FilterByValorContrato("<=", Convert.ToDecimal(valomaximocomcontrato));
            }

            if ((decimal)valorminimosemcontrato != 0.0M)
            {
                servicos.FilterByValorSemContrato(">=", Convert.ToDecimal(valorminimosemcontrato));
            }

            if ((decimal)valorminimocomcontrato != 0.0M)
            {
                servicos.FilterByValorContrato(">=", Convert.ToDecimal(valorminimocomcontrato));
            }

            // When true, services are restricted by an inner join from the service's group field
            // to the AutoId of the groups that ObterGruposInteressantes put into the collection.
            if ((Boolean)servicointeressante)
            {
                GruposServicos interessantes = new GruposServicos(brabevexPb);
                gruposeControle.ObterGruposInteressantes(interessantes);
                servicos.BrabevexFilterBy
                    (0, "",                     
                    1, ServicoPadronizado.GruposServicos_Name, 
                    "=", BRABEVEX_JOIN_TYPE.INNER_JOIN,
                    interessantes, GrupoServicos.AutoId_Name,
                    1);
            }


            // Filters must all be set before this call, because LoadSet runs the query with
            // whatever has been added so far.
            servicos.LoadSet();
            dtResult.Columns.Add(DefinicaoTabelas.COLUNA_CODIGO);
            dtResult.Columns.Add(COLUNA_GRUPO);
            dtResult.Columns.Add(COLUNA_DESCRICAO);
            dtResult.Columns.Add("ValorSemContrato");
            dtResult.Columns.Add("ValorComContrato");
            dtResult.Columns.Add("Unidade");
            dtResult.Columns.Add("PercentualISS");
 
            while (!servicos.IsAfterLast)
            {
                ServicoPadronizado servico = servicos.CurrentObject;

                Linha = dtResult.NewRow();
                Linha.BeginEdit();

                Linha[DefinicaoTabelas.COLUNA_CODIGO] = servico.Codigo;
                // The group column holds the group's PsFormat text, not its id.
                Linha[COLUNA_GRUPO] = servico.GruposServicos.PsFormat();
                Linha[COLUNA_DESCRICAO] = servico.Descricao;
                Linha["ValorSemContrato"] = servico.ValorSemContrato;
                Linha["ValorComContrato"] = servico.ValorContrato;
                Linha["Unidade"] = servico.Unidade.Codigo;
                // The stored ISS value is scaled by 100, so a PercISS of 0.05 is written as 5.
                Linha["PercentualISS"] = servico.PercISS * 100;

                Linha.EndEdit();
                dtResult.Rows.Add(Linha);
                servicos.MoveNext();
            }

            // The returned DataSet holds only the service table, under the same result table name
            // used by the contract report.
            retorno.Tables.Add(dtResult);

            return retorno;
        }

    }
}
