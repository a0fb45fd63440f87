using System.Data;
using System.Collections.Generic;

using PelsaZa.OfficeManager.Entidade;

using Brabevex.Server.Control;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.CarteiraClientes.Entidade;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv
{
    /// <summary>
    /// Controle que monta um objeto em uma linha com todos os campos da
    /// entidade de ponto de venda (FunilVendaEmpreendimento, Cliente e etc).
    /// </summary>
    public class ControleFormularioFunil : BrabevexControlSv
    {
        /// <summary>
        /// Entities accumulate across calls and are never removed, so reusing one instance for a
        /// second form carries the previous entities into it.
        /// </summary>
        private List<BrabevexPersistentObject> listaEntidades = new List<BrabevexPersistentObject>();

        public ControleFormularioFunil(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {

        }

        /// <summary>
        /// Método que preenche um formulário com todos os dados do funil passado como parâmetro.
        /// </summary>
        public void PreencherFormularioFunil(FunilVendaEmpreendimento funil, string codigoFase, DataRow row, DataSet objTree)
        {
            if (funil.Proposta != null)
                AdicionarEntidade(funil.Proposta);
            if (funil.Empreendimento != null)
                AdicionarEntidade(funil.Empreendimento);
            if (funil.Corretor!= null)
                AdicionarEntidade(funil.Corretor);
            // Unlike the three above, the prospect is added without a null check, so the funnel is
            // expected to always have one.
            AdicionarEntidade(funil.ProspeccaoFunil);
            // Added last so the phase record has the final say on shared columns; when the funnel
            // has no record for that phase an empty record is added instead of null.
            AdicionarEntidade(ObterRegistroFunil(funil, codigoFase));
            PreencherFormulario(row, objTree.Tables);

            // Runs after the generic fill because the report is an n-ary association and cannot be
            // matched by column name.
            TratarRelato(funil, row);
        }

        /// <summary>
        /// Método que preenche um formulário com todos os dados do AssociacaoChecklistItem passado como parâmetro.
        /// </summary>
        public void PreencherFormularioAssociacaoCheckListVenda(AssociacaoChecklistItem associacao, DataRow row, DataSet objTree)
        {
            AdicionarEntidade(associacao.ItemChecklist);
            PreencherFormulario(row, objTree.Tables);  
        }

        /// <summary>
        /// Método que preenche um formulário com todos os dados do AvaliacaoItemChecklist passado como parâmetro.
        /// </summary>
        public void PreencherFormularioAvaliacaoItemCheckListVenda(AvaliacaoItemChecklistVenda avaliacao, DataRow row, DataSet objTree)
        {
            AdicionarEntidade(avaliacao.ItemChecklist);
            PreencherFormulario(row, objTree.Tables);
        }

        /// <summary>  
        /// Método que preenche uma linha de formulário com os dados de todas as entidades adicionadas.
        /// </summary>
        /// <param name="row">Linha do formulário</param>
        /// <param name="colecaoTabelas">Tabelas do formulário que recebem os registros referenciados</param>
        private void PreencherFormulario(DataRow row, DataTableCollection colecaoTabelas)
        {
            DataColumnCollection colunasFormulario = row.Table.Columns;

            foreach (DataColumn colunaFormulario in colunasFormulario)
            {
                // Every matching entity is visited in insertion order, so when several entities
                // expose the same column, the last one added with a non-null value wins; for the
                // funnel that is the phase record, then the prospect.
                foreach (BrabevexPersistentObject entidade in listaEntidades)
                {
                    //Caso o nome da coluna faça parte de alguma das entidades
                    if (entidade.ContainsProperty(colunaFormulario.ColumnName) &&
                        !EhCampoHomonimo(colunaFormulario.ColumnName))
                    {
                        //Pega o valor da entidade e coloca na coluna do Formulário
                        object valor = entidade.GetSProperty(colunaFormulario.ColumnName);

                        // A null value leaves whatever the row already held, so an earlier
                        // entity's value is not erased by a later one that lacks it.
                        if (valor != null)
                            row[colunaFormulario.ColumnName] = valor;
                        // Called even when the value is null; the referenced lookup decides
                        // through Exists whether a row is added.
                        TratarTabelasReferenciadas(colecaoTabelas, colunaFormulario, valor);
                    }
                }
            }
        }

        /// <summary>
        /// Preenche o campo que mostra um pequeno sumário do relato.
        /// </summary>
        private void TratarRelato(FunilVendaEmpreendimento funil, DataRow row)
        {
            //Incorporado aqui a chamada ao controle que recupera o relato,
            //pois o campo relato está no formulário mas é uma associação n e
            //no formulário só é possível colocar os campos referentes as propriedades
            //simples da entidade
            if(row.Table.Columns.Contains("SumarioRelato"))
                row["SumarioRelato"] = new ControleRelatoFunil(this.brabevexPb)
                    .ObterSumarioRelato(funil);
        }

        private void TratarTabelasReferenciadas(DataTableCollection colecaoTabelas, DataColumn coluna, object valor)
        {
            // Only the column names listed in ObterTabelaReferenciada have lookup tables; any
            // other column returns null and is skipped.
            BrabevexPersistentObject tabelaReferenciada = ObterTabelaReferenciada(coluna.ColumnName);
            if (tabelaReferenciada != null)
            {
                if (tabelaReferenciada.Exists(valor))
                {
                    foreach (DataTable tabela in colecaoTabelas)
                    {
                        // The lookup table is found by the entity's full type name, so a form
                        // without that table gets no lookup row and no error.
                        if (tabela.TableName == tabelaReferenciada.TypeDef.FullTypeName)
                        {
                            DataRow linhaTabelaReferenciada = tabela.NewRow();
                            // PK receives the same value written to the form column, and EK and
                            // EK_PF both receive the entity key, giving the form what it needs to
                            // display the reference.
                            linhaTabelaReferenciada["PK"] = valor;
                            linhaTabelaReferenciada["EK"] = tabelaReferenciada.EKey;
                            linhaTabelaReferenciada["EK_PF"] = tabelaReferenciada.EKey;
                            linhaTabelaReferenciada["PF"] = tabelaReferenciada.PsFormat();
                            // A row is added per matching column and entity, so the same reference
                            // can appear more than once in the table.
                            tabela.Rows.Add(linhaTabelaReferenciada);
                        }
                    }
                }
            }
        }

        public BrabevexPersistentObject ObterTabelaReferenciada(string nomeTabela)
        {
            // A new unloaded instance is returned each time, used only to check existence and
            // describe the referenced type; Municipio and Estado each serve two columns.
            switch (nomeTabela)
            {
                case ("PaisOrigem"):
                    return new Pais(this.brabevexPb);
                case ("Naturalidade"):
                    return new Municipio(this.brabevexPb);
                case ("UFOrgaoEmissor"):
                    return new Estado(this.brabevexPb);
                case ("EnderecoMunicipio"):
                    return new Municipio(this.brabevexPb);
                case("EnderecoEstado"):
                    return new Estado(this.brabevexPb);
                case ("Profissao"):
                    return new Profissao(this.brabevexPb);
                case ("Situacao"):
                    return new SituacaoPropostaVenda(this.brabevexPb);
                case ("ResponsavelRegistro"):
                    return new Responsavel(this.brabevexPb);
                case ("Coordenador"):
                    return new AgenteComercial(this.brabevexPb);
                default:
                    return null;
            }
        }

        /// <summary>
        /// Adiciona a entidade a lista de entidades para serem preenchidas no formulário.
        /// </summary>
        public void AdicionarEntidade(BrabevexPersistentObject entidade)
        {
            this.listaEntidades.Add(entidade);
        }

        /// <summary>
        /// Método que recebe um funil e uma fase e retorna o registro da fase desse funil.
        /// </summary>
        private RegistroFaseFunilVenda ObterRegistroFunil(FunilVendaEmpreendimento funil, string codigoFase)
        {
            RegistrosFasesFunisVendas registros = new RegistrosFasesFunisVendas(this.brabevexPb);

            // The record is narrowed by funnel and by the phase with the given code; if several
            // match, only the current object is returned.
            registros.FilterByFunilVendaRegistro(funil);
            FasesFunisVendas fase = new FasesFunisVendas(this.brabevexPb);
            fase.FilterByCodigo(codigoFase);
            registros.FilterByFaseRegistro(fase);
            registros.LoadSet();
            if (registros.HasObjects)
                return registros.CurrentObject;
            else
                return new RegistroFaseFunilVenda(this.brabevexPb);
        }

        /// <summary>
        /// Método que verifica se o nome do campo passado como parâmetro é homônimo
        /// em alguma das entidades envolvidas com o funil.
        /// </summary>
        private bool EhCampoHomonimo(string nomeCampo)
        {
            // These names exist on several of the entities involved (identity, audit stamps,
            // observation and number), so copying them would mix values from unrelated records
            // into one row.
            bool resultado =
                nomeCampo == FunilVendaEmpreendimento.AutoId_Name ||
                nomeCampo == BrabevexPersistentObject.BrabevexRgDt_Name ||
                nomeCampo == BrabevexPersistentObject.BrabevexRgUs_Name ||
                nomeCampo == BrabevexPersistentObject.BrabevexUpDt_Name ||
                nomeCampo == BrabevexPersistentObject.BrabevexUpUs_Name ||
                nomeCampo == FunilVendaEmpreendimento.Observacao_Name ||
                nomeCampo == FunilVendaEmpreendimento.Numero_Name;

            return resultado;
        }
    }
}
