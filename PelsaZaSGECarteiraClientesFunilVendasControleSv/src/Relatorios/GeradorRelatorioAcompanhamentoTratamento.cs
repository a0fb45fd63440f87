using System;
using Brabevex.Server.Control;
using Brabevex.Server.Persistence;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using System.Data;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Relatorios
{
    /// <summary>
    /// Classe responsável por pesquisar os tratamentos de acordo com os filtros e gerar os dados do relatório.
    /// </summary>
    public class GeradorRelatorioAcompanhamentoTratamento : BrabevexControlSv
    {
        #region ENUNS

        /// <summary>
        /// Possíveis valores que podem ser usados nos filtros de data.
        /// </summary>
        private const string ABERTURA = "A";
        /// <summary>
        /// FiltroDataBase is compared against these values; "A" selects the opening date.
        /// </summary>
        private const string FECHAMENTO = "F";

        #endregion

        #region ATRIBUTOS

        private string _filtroDataBase;
        private DateTime _filtroDataInicio;
        private DateTime _filtroDataFim;
        private Empreendimento _filtroEmpreendimento = null;
        private Setor _filtroAreaReponsavel = null;
        private MotivoContatoAtendimento _filtroMotivoContato = null;
        private SituacaoAtendimentoContato _filtroSituacaoAtendimento = null;
        private Responsavel _filtroResponsavelAbertura = null;
        DataTable dtDados;
        #endregion

        #region PROPRIEDADES

        public Empreendimento FiltroEmpreendimento
        {
            get { return _filtroEmpreendimento; }
            set { _filtroEmpreendimento = value; }
        }

        public Setor FiltroAreaReponsavel
        {
            get { return _filtroAreaReponsavel; }
            set { _filtroAreaReponsavel = value; }
        }

        public MotivoContatoAtendimento FiltroMotivoContato
        {
            get { return _filtroMotivoContato; }
            set { _filtroMotivoContato = value; }
        }

        public SituacaoAtendimentoContato FiltroSituacaoAtendimento
        {
            get { return _filtroSituacaoAtendimento; }
            set { _filtroSituacaoAtendimento = value; }
        }

        public string FiltroDataBase
        {
            get { return _filtroDataBase; }
            set { _filtroDataBase = value; }
        }

        public DateTime FiltroDataInicio
        {
            get { return _filtroDataInicio; }
            set { _filtroDataInicio = value; }
        }

        public DateTime FiltroDataFim
        {
            get { return _filtroDataFim; }
            set { _filtroDataFim = value; }
        }

        public Responsavel FiltroResponsavelAbertura
        {
            get { return _filtroResponsavelAbertura; }
            set { _filtroResponsavelAbertura = value; }
        }

        #endregion

        #region CONSTRUTORES

        public GeradorRelatorioAcompanhamentoTratamento(BrabevexPersistenceBroker brabevexPb)
            : base(brabevexPb)
        {
            // The table is named "Result" and is returned by reference from GerarRelatorio.
            dtDados = new DataTable("Result");
        }

        #endregion

        #region MÉTODOS

        /// <summary>
        /// Método que gera a tabela com os dados do relatório a partir dos filtros informados.
        /// </summary>
        /// <returns>Retorna a tabela para ser gerado o relatório.</returns>
        public DataTable GerarRelatorio()
        {
            // Columns are added on every call, so GerarRelatorio is meant to run once per
            // instance, on the table created in the constructor.
            DefinirDataTable();
            AtendimentosRelacionamentos tratamentos = PesquisarTratamentos();
            PreencherDataTable(tratamentos);

            return dtDados;
        }

        /// <summary>
        /// Método responsável por criar o DataTable para o Relatório.
        /// </summary>
        private void DefinirDataTable()
        {
            dtDados.Columns.Add("Empreendimento", typeof(string));
            dtDados.Columns.Add("Bloco", typeof(string));
            dtDados.Columns.Add("Unidade", typeof(string));
            dtDados.Columns.Add("DataAbertura", typeof(DateTime));
            dtDados.Columns.Add("DataFechamento", typeof(DateTime));
            dtDados.Columns.Add("DiasCorridos", typeof(int));
            dtDados.Columns.Add("NomeManifestante", typeof(string));
            dtDados.Columns.Add("TelefoneManifestante", typeof(string));
            dtDados.Columns.Add("ResponsavelTratamento", typeof(string));
            dtDados.Columns.Add("MotivoContato", typeof(string));
            dtDados.Columns.Add("SituacaoAtendimento", typeof(string));
            dtDados.Columns.Add("ResponsavelAbertura", typeof(string));
        }

        /// <summary>
        /// Método que pesquisa a base de dados para realizar a extração dos dados do relatório.
        /// </summary>
        /// <returns>Retorna a coleção de tratamentos para serem percorridos na extração.</returns>
        private AtendimentosRelacionamentos PesquisarTratamentos()
        {
            AtendimentosRelacionamentos atendimentosRelacionamentos = 
                new AtendimentosRelacionamentos(brabevexPb);

            MotivosContatosAtendimentos motivosContatosAtendimentos = 
                new MotivosContatosAtendimentos(brabevexPb);

            Setores setores = new Setores(brabevexPb);

            Responsaveis responsaveis = new Responsaveis(brabevexPb);

            //..::Filtros Fixos::..
            atendimentosRelacionamentos.FilterByEmTratamento(true);
            // The contact reason and sector collections act as nested filters. Their own filters
            // are added later in this method, but always before LoadSet runs.
            atendimentosRelacionamentos.FilterByMotivoContato(motivosContatosAtendimentos);
            // Sector filtering reaches the cases only through the contact reason, so the
            // responsible area is the area of the case's reason.
            motivosContatosAtendimentos.FilterByAreaResponsavel(setores);

            //..::Filtro de data::..
            if (FiltroDataBase == ABERTURA)
            {
                // Both bounds are inclusive, and each filter pair applies the start and end dates
                // together to the same date field.
                atendimentosRelacionamentos.FilterByDataAbertura(">=", FiltroDataInicio);
                atendimentosRelacionamentos.FilterByDataAbertura("<=", FiltroDataFim);
            }
            else
            {
                atendimentosRelacionamentos.FilterByDataFechamento(">=", FiltroDataInicio);
                atendimentosRelacionamentos.FilterByDataFechamento("<=", FiltroDataFim);
            }

            //..::Filtros Variaveis::..
            if (FiltroSituacaoAtendimento != null)
            {
                atendimentosRelacionamentos.FilterBySituacaoAtendimento(
                    FiltroSituacaoAtendimento);
            }

            // A null filter leaves that criterion open, and the same holds for the filters below.
            if (FiltroMotivoContato != null)
            {
                motivosContatosAtendimentos.FilterByAutoId(FiltroMotivoContato.AutoId);
            }

            if (FiltroAreaReponsavel != null)
            {
                setores.FilterByAutoId(FiltroAreaReponsavel.AutoId);
            }

            if (FiltroEmpreendimento != null)
            {
                SGE.Entidade.UnidadesEmpreendimento unidadesEmpreendimento = 
                    new UnidadesEmpreendimento(brabevexPb);

                // The unit collection is created only when a development is chosen, so cases are
                // joined to units only in that case.
                atendimentosRelacionamentos.FilterByUnidadeCliente(unidadesEmpreendimento);
                unidadesEmpreendimento.FilterByEmpreendimento(FiltroEmpreendimento);
            }

            if (FiltroResponsavelAbertura != null)
            {
                responsaveis.FilterByAutoId(FiltroResponsavelAbertura.AutoId);
                // Cases are matched to the opener by the opener's Codigo, the same kind of code
                // that ObterNomeReponsavel receives for each row.
                atendimentosRelacionamentos.FilterByBrabevexRgUs(FiltroResponsavelAbertura.Codigo);
            }

            // Filters set after this call do not affect the returned collection.
            atendimentosRelacionamentos.LoadSet();

            return atendimentosRelacionamentos;
        }

        /// <summary>
        /// Método que preenche a tabela do relatório com os dados a partir da coleção de tratamentos.
        /// </summary>
        /// <param name="tratamentos">Coleção de tratamentos a ser percorrida para extrair
        /// os dados do relatório.</param>
        private void PreencherDataTable(AtendimentosRelacionamentos tratamentos)
        {
            foreach (AtendimentoRelacionamento tratamento in tratamentos)
            {
                // Values are positional, so their order must match the column order set in
                // DefinirDataTable. Only the handler is checked for null and becomes an empty
                // string; unit, block, development, reason and status are read without checks.
                dtDados.Rows.Add
                (
                    tratamento.UnidadeCliente.Empreendimento.Nome,
                    tratamento.UnidadeCliente.Quadra.Codigo,
                    tratamento.UnidadeCliente.Codigo,
                    tratamento.DataAbertura,
                    tratamento.DataFechamento,
                    CalcularDiasCorridos(tratamento.DataAbertura),
                    tratamento.NomeManifestante,
                    tratamento.TelefoneManifestante,
                    tratamento.ResponsavelTratamento != null ? tratamento.ResponsavelTratamento.Nome : String.Empty,
                    tratamento.MotivoContato.Descricao,
                    tratamento.SituacaoAtendimento.Descricao,
                    ObterNomeReponsavel(tratamento.BrabevexRgUs)
                );
            }
        }

        /// <summary>
        /// Método responsável por calcular os dias corridos entre o início do tratamento e a data atual.
        /// </summary>
        /// <param name="dataFim">Data a ser comparada com a data atual</param>
        /// <returns>Retorna a quantidade de dias corridos entre as duas datas</returns>
        private int CalcularDiasCorridos(DateTime dataFim)
        {
            // The elapsed days depend on when the report is run, so the same filters give
            // different values on different days.
            DateTime dataInicio = DateTime.Now;

            // The current time comes first and the opening date second, so the count is measured
            // from opening until now, not until closing.
            return PelsaZa.OfficeManager.ControleGn.Calendario.CalcularDiasEntreDatas(dataInicio, dataFim);
        }

        /// <summary>
        /// Método que obtém o nome do usuário responsável a partir do código de acesso
        /// </summary>
        /// <param name="codigoReponsavel">String com o código do responsável. O código é 
        /// o mesmo código utilizado pelo usuário para realizar o login na aplicação.</param>
        /// <returns>Retorna o nome do usuário</returns>
        private string ObterNomeReponsavel(string codigoReponsavel)
        {
            // A separate Load runs for every row, even when several rows have the same opener.
            Responsavel responsavel = new Responsavel(brabevexPb);
            responsavel.Codigo = codigoReponsavel;

            responsavel.Load();

            return responsavel.Nome;
        }

        #endregion
    }
}
