/*
 * Server-side helpers for reports. DescobrirOpcaoRelatorio turns the client's report-button info
 * into an OPCAORELATORIO. GerarRelatorioXML writes a data set as XML into a per-user folder under
 * the FullSchRptExpPath folder. GerarDadosListagemPessoas filters the person and address
 * collections from optional criteria, then flattens each loaded person into one row of a "Result"
 * table. ObterCaminhoRelatorioGerado finds the generated report file by looking first under the
 * online export path and then under FullSchRptExpPath. Only the instance method uses the
 * persistence broker that the constructor hands to the base class; the static methods work from
 * the thread context alone.
 */
using System;

using Brabevex.Collections;
using Brabevex.Server;
using Brabevex.Server.Context;
using Brabevex.Server.Control;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

using System.Data;
using System.Web;
using System.IO;
using PelsaZa.OfficeManager.DefinicoesGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ExcecoesClasssesDominio;

namespace PelsaZa.OfficeManager.ControleSv
{
    public class ControleRelatorio : BrabevexControlSv
    {
        /// <summary>
        /// Descobre qual foi a opção de botão de relatório que o cliente resolveu pressionar
        /// </summary>
        /// <param name="info">Informação adicional de relatório</param>
        /// <returns>A opção do relatório</returns>
        public static OPCAORELATORIO DescobrirOpcaoRelatorio(string[] info)
        {
            // Indexes 3 and 6 are read below, so fewer than 7 entries, or null, is rejected before
            // any indexing.
            if (info == null || info.Length < 7)
                throw new ArgumentException("Informação de relatório inválida.");

            // This is plain string concatenation. For example, control "3" with value "2" gives
            // "32", which maps to SALVAR_DOC, and control "1" with an empty value gives "1".
            string codigo = info[3] + info[6]; //posição 3 é o controle e 6 o valor do controle

            switch (codigo)
            {
                case "1": return OPCAORELATORIO.VISUALIZAR;
                case "2": return OPCAORELATORIO.IMPRIMIR;
                case "30": return OPCAORELATORIO.SALVAR_PDF;
                case "32": return OPCAORELATORIO.SALVAR_DOC;
                case "33": return OPCAORELATORIO.SALVAR_XLS;
                case "34": return OPCAORELATORIO.SALVAR_RTF;
                case "35": return OPCAORELATORIO.SALVAR_RPT;
                // Any joined code not listed, such as "3" alone or "31", ends here as
                // InvalidOperationException.
                default: throw new InvalidOperationException("Opção de relatório desconhecida.");
            }


        }

        /// <summary>
        /// Gerar um arquivo XML do DataSet passado, e grava do diretorio de Relatorios para exportacao.
        /// </summary>
        /// <param name="thread">Sessao atual</param>
        /// <param name="dados">DataSet de dados a ser exportado para XML</param>
        /// <param name="nomeRelatorio">Nome do relatorio a ser gerado</param>
        public static void GerarRelatorioXML(BrabevexThreadContext thread, DataSet dados, string nomeRelatorio)
        {
            // Only a null set or a set with no tables is refused; tables with no rows still get
            // written.
            if (dados == null || dados.Tables.Count < 1)
                throw new ArgumentException("Não foram encontrados dados do relatório.");

            // The tick count makes repeated exports of the same report distinct. For example,
            // nomeRelatorio "Pessoas" gives "rpt__Pessoas_<ticks>.xml".
            string arquivo = String.Format("rpt__{0}_{1}.xml", nomeRelatorio, DateTime.Now.Ticks.ToString());
            // Each user gets their own subfolder, named "U" plus the user id; user 15 writes into
            // "U15".
            string pathUser = Path.Combine(thread.Session.Application.FullSchRptExpPath, "U" + thread.Session.UserId);

            //Verifica se o diretorio do usuario esta criado no diretorio de relatorios para exportacao.
            if (!Directory.Exists(pathUser))
                Directory.CreateDirectory(pathUser);

            arquivo = Path.Combine(pathUser, arquivo);

            // The path-only WriteXml overload writes data without a schema. XMLParaDataSet on such
            // a file therefore infers column types rather than reading them.
            dados.WriteXml(arquivo);
        }

        /// <summary>
        /// The broker is stored by the base class and is later read as this.brabevexPb when loading
        /// entities.
        /// </summary>
        public ControleRelatorio(BrabevexPersistenceBroker brabevexPbk)
            : base(brabevexPbk)
        { }

        /// <summary>
        /// Enumerado que possui as opções de como uma relatório pode ser gerado ou tratado
        /// </summary>
        public enum OPCAORELATORIO
        {
            /// <summary>
            /// The ordinals run 0 to 6 in declaration order and do not follow the button codes
            /// (SALVAR_XLS is 3, while its code is "33"). Always go through DescobrirOpcaoRelatorio
            /// and never cast a code to this enum.
            /// </summary>
            VISUALIZAR,
            IMPRIMIR,
            SALVAR_PDF,
            SALVAR_XLS,
            SALVAR_DOC,
            SALVAR_RTF,
            SALVAR_RPT
        }

        /// <summary>
        /// Gera os dados do relatório de Listagem de Pessoas
        /// </summary>
        /// <param name="nome">Nome da Pessoa</param>
        /// <param name="cnp">Cnpj da Pessoa</param>
        /// <param name="tipo">Tipo da Pessoa</param>
        /// <param name="cep">CEP do Endereco da Pessoa</param>
        /// <param name="logradouro">Logradouro do Endereco da Pessoa</param>
        /// <param name="numero">numero do Logradouro do Endereco da Pessoa</param>
        /// <param name="bairro">Bairro do Endereco da Pessoa</param>
        /// <param name="cidade">Cidade do Endereco da Pessoa</param>
        /// <param name="sexoPessoa">Sexo da Pessoa</param>
        /// <param name="profissaoPessoa">Profissao da Pessoa</param>
        /// <param name="carteiraIdentidade">Carteira de Identidade da Pessoa</param>
        /// <param name="CarteiraProfissional">Carteira Profissional da Pessoa</param>
        /// <param name="inss">Inss da Pessoa</param>
        /// <param name="pis">Pis da Pessoa</param>
        /// <param name="inscrMunicipal">Inscr. Municipal da Pessoa</param>
        /// <param name="inscrEstadual">Inscr. Estadual da Pessoa</param>
        /// <param name="orgaoInscricao">Orgao da Pessoa</param>
        /// <returns>Dados para ser impressos em um relatório</returns>
        public DataSet GerarDadosListagemPessoas(string nome, string cnp, string tipo, string cep, string logradouro,
                    int numero, string bairro, int cidade, string sexoPessoa, int profissaoPessoa, string carteiraIdentidade,
                    string CarteiraProfissional, string inss, string pis, string inscrMunicipal, string inscrEstadual,
                    string orgaoInscricao)
        {
            Pessoas listaPessoas = new Pessoas(this.brabevexPb);

            Enderecos endereco = new Enderecos(this.brabevexPb);

            // endereco is passed here before any address criterion is set on it. The CEP, street,
            // number, district and city criteria below go on this same object, not on
            // listaPessoas.
            listaPessoas.FilterByEnderecoPessoa(endereco);

            // Equals is called on each text argument, so null throws NullReferenceException.
            // Callers must pass "" for every unused text criterion.
            if (!nome.Equals(""))
                listaPessoas.FilterByNome(nome);

            if (!cnp.Equals(""))
                listaPessoas.FilterByCNP(cnp);

            if (!cep.Equals(""))
                endereco.FilterByCEP(cep);

            if (!logradouro.Equals(""))
                endereco.FilterByLogradouro(logradouro);

            // For the integer criteria (numero, cidade, profissaoPessoa), 0 means no filter.
            if (numero != 0)
                endereco.FilterByNumero(numero);

            if (!bairro.Equals(""))
                endereco.FilterByBairro(bairro);

            if (cidade != 0)
            {
                // The city is identified only by its AutoId; it is not loaded before being used as
                // a filter.
                Municipio brabevexCidade = new Municipio(this.brabevexPb);
                brabevexCidade.AutoId = cidade;
                endereco.FilterByCidade(brabevexCidade);
            }

            // With an empty tipo, every per-type criterion (sex, profession, documents,
            // registrations) is ignored even if given. "F" takes the personal-document criteria;
            // any other non-empty tipo takes the registration criteria.
            if (!tipo.Equals(""))
            {
                listaPessoas.FilterByTipo(tipo);

                if (tipo.Equals("F"))
                {
                    if (!sexoPessoa.Equals(""))
                        listaPessoas.FilterBySexoPessoa(sexoPessoa);

                    if (profissaoPessoa != 0)
                    {
                        Profissao brabevexConsProfissao = new Profissao(this.brabevexPb);
                        brabevexConsProfissao.AutoId = profissaoPessoa;
                        listaPessoas.FilterByProfissaoPessoa(brabevexConsProfissao);
                    }

                    if (!carteiraIdentidade.Equals(""))
                        listaPessoas.FilterByCarteiraIdentidade(carteiraIdentidade);

                    if (!CarteiraProfissional.Equals(""))
                        listaPessoas.FilterByCarteiraProfissional(CarteiraProfissional);

                    if (!inss.Equals(""))
                        listaPessoas.FilterByInss(inss);

                    if (!pis.Equals(""))
                        listaPessoas.FilterByPis(pis);
                }
                else
                {
                    if (!inscrMunicipal.Equals(""))
                        listaPessoas.FilterByInscrMunicipal(inscrMunicipal);

                    if (!inscrEstadual.Equals(""))
                        listaPessoas.FilterByInscrEstadual(inscrEstadual);

                    if (!orgaoInscricao.Equals(""))
                        listaPessoas.FilterByOrgaoInscricao(orgaoInscricao);
                }
            }

            // The sort is set before LoadSet, which is the call that fills the collection iterated
            // below.
            listaPessoas.SortByNome();

            listaPessoas.LoadSet();

            DataSet dstListaPessoas = new DataSet();

            // The 24 columns here must keep the same order as the positional object array in
            // Rows.Add; the trailing index comments there mark each position.
            DataTable dsSaida = new DataTable("Result");
            dsSaida.Columns.Add("Nome", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("CNP", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Email", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Pagina", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Tipo", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("CEP", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Logradouro", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Numero", System.Type.GetType("System.Int32"));
            dsSaida.Columns.Add("Complemento", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Cidade", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("SiglaEstado", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("CodigoPais", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Telefones", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("InscricaoMunicipal", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("InscricaoEstadual", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("OrgaoInscrEstadual", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Sexo", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Profissao", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("CarteiraIdentidade", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("CarteiraProfissional", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Pis", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Inss", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Bairro", System.Type.GetType("System.String"));
            dsSaida.Columns.Add("Atualizacao", System.Type.GetType("System.String"));

            foreach (Pessoa item in listaPessoas)
            {
                // Each person costs a TipoPessoa load, plus a Sexo load when a sex code is
                // present. Large listings therefore issue extra queries per row.
                TipoPessoa tipoPessoa = new TipoPessoa(this.brabevexPb);
                tipoPessoa.Codigo = item.Tipo;
                tipoPessoa.Load();

                Sexo brabevexSexo = new Sexo(this.brabevexPb);
                // When SexoPessoa is empty, the Sexo object stays unloaded and its Nome goes to
                // the Sexo column as is.
                if (!item.SexoPessoa.Equals(""))
                {
                    brabevexSexo.Codigo = item.SexoPessoa;
                    brabevexSexo.Load();
                }

                // The values are bound by position, not by column name. Position 7 must be an
                // Int32-compatible number, and position 23 is the update date with its time
                // removed.
                dsSaida.Rows.Add(new object[] {
                item.Nome, //0
                item.CNP, //1
                item.Email, //2
                item.PaginaInternet, //3
                tipoPessoa.Nome, //4
                item.EnderecoPessoa.CEP, //5
                item.EnderecoPessoa.Logradouro, //6
                item.EnderecoPessoa.Numero, //7
                item.EnderecoPessoa.Complemento, //8
                item.EnderecoPessoa.Cidade.Nome, //9
                item.EnderecoPessoa.EstadoEndereco.Sigla, //10
                item.EnderecoPessoa.PaisEndereco.Codigo, //11
                item.TelefonesDaPessoa(true, false, false), //12
                item.InscrMunicipal, //13
                item.InscrEstadual, //14
                item.OrgaoInscricao, //15
                brabevexSexo.Nome, //16
                item.ProfissaoPessoa == null ? String.Empty : item.ProfissaoPessoa.Nome, //17
                item.CarteiraIdentidade, //18
                item.CarteiraProfissional, //19
                item.Pis, //20
                item.Inss, //21
                item.EnderecoPessoa.Bairro, //22
                item.BrabevexUpDt.Date //23
                });
            }

            // The returned set keeps the default DataSet name and holds only the "Result" table.
            dstListaPessoas.Tables.Add(dsSaida);

            return dstListaPessoas;
        }

        /// <summary>
        /// Obter o caminho relatorio gerado
        /// </summary>
        /// <param name="objSet">O dataset com os dados do relatório</param>
        /// <returns>O caminho absoluto do relatório transmitível por http</returns>
        public static string ObterCaminhoRelatorioGerado(BrabevexThreadContext thread, DataSet objSet)
        {
            string pathRptRelativo = thread.Session.Application.FullOnlineRptExpPath;
            // Expects a "BrabevexConfig" table whose first row has a string "ReportName". A
            // missing table, an empty table or a non-string value throws here.
            string reportName = (string)objSet.Tables["BrabevexConfig"].Rows[0]["ReportName"];
            string arquivoResultado = Path.Combine(pathRptRelativo, reportName);
            // Removing the viewer prefix turns a viewer link into a file name. For example, online
            // path "C:\rpt" with "BrabevexRptViewer.aspx?abc.pdf" becomes "C:\rpt\abc.pdf".
            arquivoResultado = arquivoResultado.Replace("BrabevexRptViewer.aspx?", string.Empty);

            // The first candidate path is kept so that the error message can show both locations
            // that were tried.
            string auxDebug = arquivoResultado;
            if (!File.Exists(arquivoResultado))
            {
                pathRptRelativo = thread.Session.Application.FullSchRptExpPath;
                // Here ReportName is combined as it stands, without the prefix removal done for
                // the online path.
                arquivoResultado = Path.Combine(pathRptRelativo, reportName);
                if (!File.Exists(arquivoResultado))
                {
                    // Raised under module "OfficeManager" with number 3, then rethrown as a plain
                    // Exception that carries the context's full description.
                    thread.Exception.Raise("OfficeManager", 3,
                        "Não foi possível encontrar o arquivo gerado pelo relatório."
                        + Environment.NewLine + auxDebug + Environment.NewLine + arquivoResultado);
                    throw new System.Exception(thread.Exception.FullDescription);
                }
            }

            // The result is a server file path: the online candidate if it exists, otherwise the
            // FullSchRptExpPath one.
            return arquivoResultado;
        }
    }         
}
