/*
 * Imports client rows from a CSV file and turns each into either a prospect or a full client
 * record set. Importar needs Reader to be set first. It skips the header line, then handles one
 * row per line. ImportarProximoCliente reads every cell of the row in a fixed column order and
 * looks the address up by CEP. It then fills a ConjuntoEntidadesImportacaoClientes, either through
 * CriarProspeccao or through CriarClienteCompleto, and hands it to AdicionarDadoImportacao.
 * Persistir runs once, after the last row.
 */
using System;
using System.Collections.Generic;

using Brabevex.Collections;
using Brabevex.Server.Persistence;
using Brabevex.Server.EventHandlers;

using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleSv;


using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.CarteiraClientes.ControleSv.Importadores
{
    public class ImportadorClientesCsv : ImportadorClientes
    {
        #region _reader (CsvLinearReader)

        /// <summary>
        /// The import relies on each ReadText call returning the next cell of the current line. The
        /// Ler* and PularCelula helpers therefore share this reader's position.
        /// </summary>
        private CsvLinearReader _reader;

        public CsvLinearReader Reader
        {
            get { return _reader; }
            set { _reader = value; }
        }

        #endregion

        public ImportadorClientesCsv(BrabevexPersistenceBroker brabevexPb) : base(brabevexPb)
        {
        }

        /// <summary>
        /// Nothing is written until Persistir, after the loop. An exception thrown by any row, such
        /// as a bad number or date cell, leaves Importar before Persistir is reached.
        /// </summary>
        public override void Importar()
        {
            CrivoParametros();

            // Treats the first line as a header and never imports it.
            PularPrimeiraLinha();
            while (!Reader.IsAfterLastLine())
            {
                ImportarProximoCliente();
                Reader.NextLine();
            }

            Persistir();
        }

        private void PularPrimeiraLinha()
        {
            Reader.NextLine();
        }

        /// <summary>
        /// Each read consumes one column, so the order of these calls is the file layout.
        /// Inserting, removing or moving a read shifts every later field into the wrong variable.
        /// </summary>
        private void ImportarProximoCliente()
        {
            //informacoes de cliente e conjuge

            string codigoCorretor = LerCelulaComoString();
            string nomePessoa = LerCelulaComoString();
            string sexo   = LerCelulaComoString();
            string cnp = LerCelulaComoString();
            string carteiraIdentidade = LerCelulaComoString();
            string orgaoEmissor = LerCelulaComoString();
            // An empty cell comes back as DateTime.MinValue, which the builders read as "no date".
            DateTime dataNascimento = LerCelulaComoData();
            string estadoCivil = LerCelulaComoString();
            string telefoneFixo = LerCelulaComoString();
            string telefoneCelular = LerCelulaComoString();
            string telefoneComercial = LerCelulaComoString();
            string nomeLogradouro = LerCelulaComoString();
            int numeroEndereco = LerCelulaComoInt();
            string complementoEndereco = LerCelulaComoString();
            string bairroEndereco = LerCelulaComoString();
            string cep = LerCelulaComoString();
            // Discards the two columns that sit between CEP and email.
            PularCelula();
            PularCelula();
            string email = LerCelulaComoString();
            string naturalidadeSemTratamento = LerCelulaComoString();
            string codigoProfissao = LerCelulaComoString();

            string nomeConjuge = LerCelulaComoString();
            string cnpConjuge = LerCelulaComoString();
            string carteiraIdentidadeConjuge = LerCelulaComoString();
            string orgaoEmissorConjuge = LerCelulaComoString();
            DateTime dataNascimentoConjuge = LerCelulaComoData();
            string naturalidadeConjugeSemTratamento = LerCelulaComoString();
            string codigoProfissaoConjuge = LerCelulaComoString();
            string telefoneCelularConjuge   = LerCelulaComoString();
            
            // These start as empty entities. AlimentarEnderecoCEP replaces them only when the CEP
            // lookup returns data, so a failed lookup keeps these blanks.
            Municipio cidadeEndereco = new Municipio(brabevexPb);
            Estado estadoEndereco = new Estado(brabevexPb);
            Pais paisEndereco = new Pais(brabevexPb);

            // The lookup can also replace bairroEndereco with the bairro it found.
            bool cepValido = AlimentarEnderecoCEP(ref bairroEndereco, cep, ref cidadeEndereco, ref estadoEndereco, ref paisEndereco);

            ConjuntoEntidadesImportacaoClientes dadosImportados = new ConjuntoEntidadesImportacaoClientes(brabevexPb);

            // Any one of these sends the row to a prospect: empty CNP, empty CEP, empty street, or
            // a CEP the lookup did not find. For example, a row with CNP and street filled but an
            // unknown CEP becomes a prospect. The prospect path ignores the broker code and all
            // spouse columns.
            if (cnp == String.Empty || cep==String.Empty || nomeLogradouro== String.Empty || !cepValido )
            {
                CriarProspeccao(nomePessoa, cnp, carteiraIdentidade, orgaoEmissor, dataNascimento, estadoCivil, telefoneFixo, telefoneCelular, telefoneComercial, nomeLogradouro, numeroEndereco, complementoEndereco, bairroEndereco, cep, email, naturalidadeSemTratamento, codigoProfissao, cidadeEndereco, estadoEndereco, cepValido, sexo, dadosImportados);
            }
            else  
            {
                CriarClienteCompleto(codigoCorretor, nomePessoa, cnp, carteiraIdentidade, orgaoEmissor, dataNascimento, estadoCivil, telefoneFixo, telefoneCelular, telefoneComercial, nomeLogradouro, numeroEndereco, complementoEndereco, bairroEndereco, email, naturalidadeSemTratamento, codigoProfissao, nomeConjuge, cnpConjuge, carteiraIdentidadeConjuge, orgaoEmissorConjuge, dataNascimentoConjuge, naturalidadeConjugeSemTratamento, codigoProfissaoConjuge, cep, cidadeEndereco, estadoEndereco, paisEndereco, sexo, telefoneCelularConjuge, dadosImportados);
            }

            // The set is added in both branches, whichever entities it ended up holding.
            AdicionarDadoImportacao(dadosImportados);
        }
		
		/// <summary>
		/// Fills the Pessoa, Endereco, Cliente and spouse Pessoa of dadosImportados from one
		/// complete row.
		/// </summary>
		private void CriarClienteCompleto(string codigoCorretor, string nomePessoa, string cnp, string carteiraIdentidade, string orgaoEmissor, DateTime dataNascimento, string estadoCivil, string telefoneFixo, string telefoneCelular, string telefoneComercial, string nomeLogradouro, int numeroEndereco, string complementoEndereco, string bairroEndereco, string email, string naturalidadeSemTratamento, string codigoProfissao, string nomeConjuge, string cnpConjuge, string carteiraIdentidadeConjuge, string orgaoEmissorConjuge, DateTime dataNascimentoConjuge, string naturalidadeConjugeSemTratamento, string codigoProfissaoConjuge, string cep, Municipio cidadeEndereco, Estado estadoEndereco, Pais paisEndereco, string sexo, string telefoneCelularConjuge, ConjuntoEntidadesImportacaoClientes dadosImportados)
        {
            //informacoes de pessoa
            dadosImportados.PessoaImportada = new Pessoa(brabevexPb);

            dadosImportados.PessoaImportada.Nome = nomePessoa;
            dadosImportados.PessoaImportada.SexoPessoa = sexo;
            dadosImportados.PessoaImportada.CNP = cnp;
            // "J" when the CNP is in CNPJ format, otherwise "F".
            dadosImportados.PessoaImportada.Tipo = ControleFormatos.EhCNPJ(cnp) ? "J" : "F";
            dadosImportados.PessoaImportada.CarteiraIdentidade = carteiraIdentidade;
            
            KeyValuePair<string, Estado> orgaoUfEmissor = ObterInformacoesOrgaoEmissor(orgaoEmissor);
            dadosImportados.PessoaImportada.OrgaoEmissor = orgaoUfEmissor.Key;
            // ObterEstado returns a fresh, unloaded Estado when nothing matches. AutoId > 0 is the
            // test for a found state, and anything else is stored as null.
            dadosImportados.PessoaImportada.UFOrgaoEmissor = orgaoUfEmissor.Value.AutoId > 0 ? orgaoUfEmissor.Value : null;

            // MinValue stands for an empty cell, and in that case the property is left unset.
            if (dataNascimento > DateTime.MinValue)
                dadosImportados.PessoaImportada.DataNascimento = dataNascimento;

            dadosImportados.PessoaImportada.EstadoCivilPessoa = estadoCivil;
            
            dadosImportados.PessoaImportada.TelefoneFixo1 = telefoneFixo;
            dadosImportados.PessoaImportada.TelefoneMovel1 = telefoneCelular;
            dadosImportados.PessoaImportada.TelefoneFixo2 = telefoneComercial;
            dadosImportados.PessoaImportada.Email = email;

            dadosImportados.PessoaImportada.Naturalidade = ObterNaturalidade(naturalidadeSemTratamento);

            Profissao profissao = ObterProfissao(codigoProfissao);
            dadosImportados.PessoaImportada.ProfissaoPessoa = profissao != null && profissao.AutoId > 0 ? profissao : null;

            //informacoes de endereco
            dadosImportados.EnderecoImportado = new Endereco(brabevexPb);

            // Adds QuantidadeEntidadesCriadas seconds to the current time. With a count of 5, for
            // example, the value is five seconds after now.
            dadosImportados.EnderecoImportado.BrabevexUpDt = DateTime.Now.AddSeconds(QuantidadeEntidadesCriadas);
            dadosImportados.EnderecoImportado.TipoLogradouro = 38;
            dadosImportados.EnderecoImportado.Logradouro = nomeLogradouro;
            dadosImportados.EnderecoImportado.Numero = numeroEndereco;
            dadosImportados.EnderecoImportado.Complemento = complementoEndereco;
            dadosImportados.EnderecoImportado.CEP = cep;
            dadosImportados.EnderecoImportado.Bairro = bairroEndereco;
            dadosImportados.EnderecoImportado.Cidade = cidadeEndereco;
            dadosImportados.EnderecoImportado.EstadoEndereco = estadoEndereco;
            dadosImportados.EnderecoImportado.PaisEndereco = paisEndereco;
            dadosImportados.EnderecoImportado.RoteiroTransporte = ManipuladorString.InsereBranco(QuantidadeEntidadesCriadas);
                
            //informacoes de cliente
            dadosImportados.ClienteImportado = new Cliente(brabevexPb);

            dadosImportados.ClienteImportado.EmpresaCliente = EmpresaCorrente;
            dadosImportados.ClienteImportado.CategoriaClienteCliente = CategoriaClientePadrao;
            dadosImportados.ClienteImportado.NaturezaCliente = NaturezaClientePadrao;
            dadosImportados.ClienteImportado.EnderecoCorrespondencia = "RES";
            dadosImportados.ClienteImportado.LocalEmissaoDocumento = "E";
            dadosImportados.ClienteImportado.DataCadastro = DateTime.Now;
            dadosImportados.ClienteImportado.Ativo = true;
            // Becomes null when no broker with this code exists for the current company.
            dadosImportados.ClienteImportado.AgenteComercialCliente = ObterCorretor(codigoCorretor);

            //informacoes de conjuge
            dadosImportados.PessoaConjugeImportada = new Pessoa(brabevexPb);

            // When the spouse name is filled, the main person's marital status is forced to "C",
            // overriding the CSV value. When it is empty, an error is recorded and the spouse
            // Pessoa created above stays blank.
            if (nomeConjuge != String.Empty)
            {
                dadosImportados.PessoaConjugeImportada.Nome = nomeConjuge;
                dadosImportados.PessoaConjugeImportada.CNP = cnpConjuge;
                dadosImportados.PessoaConjugeImportada.Tipo = ControleFormatos.EhCNPJ(cnpConjuge) ? "J" : "F";
                dadosImportados.PessoaConjugeImportada.CarteiraIdentidade = carteiraIdentidadeConjuge;

                KeyValuePair<string, Estado> orgaoUfEmissorConjuge = ObterInformacoesOrgaoEmissor(orgaoEmissorConjuge);
                dadosImportados.PessoaConjugeImportada.OrgaoEmissor = orgaoUfEmissorConjuge.Key;
                dadosImportados.PessoaConjugeImportada.UFOrgaoEmissor = orgaoUfEmissorConjuge.Value.AutoId > 0 ? orgaoUfEmissorConjuge.Value : null;

                if (dataNascimentoConjuge > DateTime.MinValue)
                    dadosImportados.PessoaConjugeImportada.DataNascimento = dataNascimentoConjuge;

                dadosImportados.PessoaConjugeImportada.Naturalidade = ObterNaturalidade(naturalidadeConjugeSemTratamento);
                // Unlike the main person, the spouse gets ObterProfissao's result directly, which
                // is null when the code is not found.
                dadosImportados.PessoaConjugeImportada.ProfissaoPessoa = ObterProfissao(codigoProfissaoConjuge);
                dadosImportados.PessoaConjugeImportada.TelefoneMovel1 = telefoneCelularConjuge;
                dadosImportados.PessoaConjugeImportada.TelefoneFixo1 = telefoneFixo; //tel fixo do conjuge eh o mesmo do cliente
                // Gives the spouse the opposite of the client's sex: "M" becomes "F", and any
                // other value, including empty, becomes "M".
                dadosImportados.PessoaConjugeImportada.SexoPessoa = sexo == "M" ? "F" : "M";
                dadosImportados.PessoaConjugeImportada.Email = email;
                dadosImportados.PessoaConjugeImportada.EstadoCivilPessoa = "C";

                dadosImportados.PessoaImportada.EstadoCivilPessoa = "C";
            }
            else
            {
                dadosImportados.RegistrarErroInfoConjuge();
            }
        }

        /// <summary>
        /// Builds only a Prospeccao, with its code taken from ObterProximoCodigoProspeccao. It
        /// attaches municipality, state and CEP only when the CEP lookup succeeded, so an unmatched
        /// CEP is not stored.
        /// </summary>
        private DateTime CriarProspeccao(string nomePessoa, string cnp, string carteiraIdentidade, string orgaoEmissor, DateTime dataNascimento, string estadoCivil, string telefoneFixo, string telefoneCelular, string telefoneComercial, string nomeLogradouro, int numeroEndereco, string complementoEndereco, string bairroEndereco, string cep, string email, string naturalidadeSemTratamento, string codigoProfissao, Municipio cidadeEndereco, Estado estadoEndereco, bool cepValido, string sexo, ConjuntoEntidadesImportacaoClientes dadosImportados)
        {
            dadosImportados.ProspeccaoImportada = new Prospeccao(brabevexPb);
            dadosImportados.ProspeccaoImportada.Codigo = ObterProximoCodigoProspeccao();
            dadosImportados.ProspeccaoImportada.Nome = nomePessoa;
            dadosImportados.ProspeccaoImportada.SexoProspeccao = sexo;
            dadosImportados.ProspeccaoImportada.EmpresaProspectora = EmpresaCorrente;
            dadosImportados.ProspeccaoImportada.TelefoneResidencial = telefoneFixo;
            dadosImportados.ProspeccaoImportada.TelefoneCelular = telefoneCelular;
            dadosImportados.ProspeccaoImportada.TelefoneComercial = telefoneComercial;
            dadosImportados.ProspeccaoImportada.Email = email;
            dadosImportados.ProspeccaoImportada.CNP = cnp;
            dadosImportados.ProspeccaoImportada.CarteiraIdentidade = carteiraIdentidade;

            KeyValuePair<string, Estado> orgaoUfEmissor = ObterInformacoesOrgaoEmissor(orgaoEmissor);
            dadosImportados.ProspeccaoImportada.OrgaoEmissor = orgaoUfEmissor.Key;
            dadosImportados.ProspeccaoImportada.UFOrgaoEmissor = orgaoUfEmissor.Value.AutoId > 0 ? orgaoUfEmissor.Value : null;

            if (dataNascimento > DateTime.MinValue)
                dadosImportados.ProspeccaoImportada.DataNascimento = dataNascimento;

            dadosImportados.ProspeccaoImportada.EstadoCivil = estadoCivil;
            dadosImportados.ProspeccaoImportada.Naturalidade = ObterNaturalidade(naturalidadeSemTratamento);
            dadosImportados.ProspeccaoImportada.Profissao = ObterProfissao(codigoProfissao);

            dadosImportados.ProspeccaoImportada.BrabevexUpDt = DateTime.Now.AddSeconds(QuantidadeEntidadesCriadas);
            dadosImportados.ProspeccaoImportada.EnderecoLogradouro = nomeLogradouro;
            dadosImportados.ProspeccaoImportada.EnderecoBairro = bairroEndereco;
            dadosImportados.ProspeccaoImportada.EnderecoComplemento = complementoEndereco;
            dadosImportados.ProspeccaoImportada.EnderecoNumero = numeroEndereco;
            
            if (cepValido)
            {
                dadosImportados.ProspeccaoImportada.EnderecoMunicipio = cidadeEndereco;
                dadosImportados.ProspeccaoImportada.EnderecoEstado = estadoEndereco;
                dadosImportados.ProspeccaoImportada.EnderecoCEP = cep;
            }
            
            return dataNascimento;
        }

        /// <summary>
        /// Asks ControleEnderecoCep about the CEP and deserializes the answer into a hash table. An
        /// empty table returns false and leaves every ref argument untouched. Otherwise it loads
        /// the municipality by the "Municipio" EKey, takes the state from that municipality and the
        /// country from the state, and returns true.
        /// </summary>
        private bool AlimentarEnderecoCEP(ref string bairroEndereco, string cep, ref Municipio cidadeEndereco, ref Estado estadoEndereco, ref Pais paisEndereco)
        {
            ControleEnderecoCep controleCep = new ControleEnderecoCep(brabevexPb);
            string resposta = controleCep.obterInformacoesEndereco(cep);
            BrabevexHashTable informacoesEndereco = UtilidadesGn.Desserializar(resposta);
            if (informacoesEndereco.Count > 0)
            {
                // Keeps the CSV bairro when the lookup's "Bairro" is empty.
                bairroEndereco = Convert.ToString(informacoesEndereco["Bairro"])==String.Empty ? bairroEndereco : Convert.ToString(informacoesEndereco["Bairro"]);
                cidadeEndereco = ObterMunicipio(Convert.ToString(informacoesEndereco["Municipio"]));
                estadoEndereco = cidadeEndereco.EstadoMunicipio; 
                paisEndereco = estadoEndereco.PaisEstado;
                return true;
            }
            else
                return false;
        }

        private void CrivoParametros()
        {
            if (Reader == null)
            {
                throw new InvalidOperationException("Reader não informado.");
            }
        }

        /// <summary>
        /// Looks the broker up by current company plus code and returns it only if Exists() is
        /// true, otherwise null.
        /// </summary>
        private AgenteComercial ObterCorretor(string codigoCorretor)
        {
            AgenteComercial agenteCorretor = new AgenteComercial(brabevexPb);
            agenteCorretor.EmpresaAgenteComercial = EmpresaCorrente;
            agenteCorretor.Codigo = codigoCorretor;
            if (agenteCorretor.Exists())
                return agenteCorretor;
            else
                return null;
        } 
		
        private Profissao ObterProfissao(string codigoProfisao)
        {
            Profissao profissao = new Profissao(brabevexPb);
            profissao.Codigo = codigoProfisao;
            if (profissao.Exists())
                return profissao;
            else
                return null;
        }

        /// <summary>
        /// Returns the Municipio after LoadByEKey without checking whether anything was loaded.
        /// </summary>
        private Municipio ObterMunicipio(string eKeyMunicipio)
        {
            Municipio municipio = new Municipio(brabevexPb);
            municipio.LoadByEKey(eKeyMunicipio);
            return municipio;
        }

        /// <summary>
        /// Expects "Name/UF". "Campinas / SP", for example, splits into "Campinas" and "SP" after
        /// trimming. Text without exactly one slash, an unknown UF, or no municipality of that name
        /// in the state all give null. On a match, the set's current object is reloaded by AutoId
        /// into a new Municipio.
        /// </summary>
        private Municipio ObterNaturalidade(string naturalidadeSemTratamento)
        {
            string naturalidadeStr = naturalidadeSemTratamento;
            string[] naturalidadeSplit = naturalidadeStr.Split('/');
            if(naturalidadeSplit.Length==2)
            {
                string nomeMunicipio = naturalidadeSplit[0].Trim();
                string siglaUf = naturalidadeSplit[1].Trim();

                Estado estadoNaturalidade = new Estado(brabevexPb);
                estadoNaturalidade.Sigla = siglaUf;

                if (estadoNaturalidade.Exists())
                {
                    Municipios municipios = new Municipios(brabevexPb);
                    municipios.FilterByEstadoMunicipio(estadoNaturalidade);
                    municipios.FilterByNome(nomeMunicipio);
                    municipios.LoadSet();
                    if (municipios.HasObjects)
                    {
                        Municipio naturalidade = new Municipio(brabevexPb);
                        naturalidade.Load(municipios.CurrentObject.AutoId);
                        return naturalidade;
                    }
                }
            }
            
            return null;
        }

        /// <summary>
        /// Splits on '-'. "SSP-SP" gives the key "SSP" and the state looked up by "SP". Without a
        /// dash the whole text is the key and the state is an empty Estado, which callers turn into
        /// null. With several dashes, only the second part is used for the state. The dictionary
        /// always holds exactly one entry, so the loop returns it.
        /// </summary>
        private KeyValuePair<string, Estado> ObterInformacoesOrgaoEmissor(string orgaoEmissor)
        {
            string[] informacoesOrgaoEmissor = orgaoEmissor.Split('-');
            Dictionary<string, Estado> informacoes = new Dictionary<string, Estado>();
            Estado estado = new Estado(brabevexPb);
            if(informacoesOrgaoEmissor.Length>1)
                estado = ObterEstado(informacoesOrgaoEmissor[1]);
        
            informacoes.Add(informacoesOrgaoEmissor[0], estado);
            KeyValuePair<string, Estado> resposta = new KeyValuePair<string,Estado>();
            foreach (KeyValuePair<string, Estado> kv in informacoes)
                resposta = kv;
            return resposta;
            
        }

        /// <summary>
        /// Returns an unloaded Estado instead of null when the sigla is empty or unmatched. Callers
        /// test AutoId rather than null.
        /// </summary>
        private Estado ObterEstado(string sigla)
        {
            if(sigla!=String.Empty)
            {
                Estados estados = new Estados(brabevexPb);
                estados.FilterBySigla(sigla);
                estados.LoadSet();
                if(estados.HasObjects)
                {
                    Estado estado = new Estado(brabevexPb);
                    estado.Load(estados.CurrentObject.AutoId);
                    return estado;
                }
            }

            return new Estado(brabevexPb);
        }

        private string LerCelulaComoString()
        {
            return Reader.ReadText();
        }

        /// <summary>
        /// An empty cell gives 0. Non-numeric text makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private int LerCelulaComoInt()
        {
            string celula = LerCelulaComoString();

            if (celula == String.Empty)
                return 0;
            else
                return Convert.ToInt32(celula);
        }

        /// <summary>
        /// An empty cell gives DateTime.MinValue. Otherwise Convert.ToDateTime parses the text with
        /// the current culture and throws on text it cannot parse.
        /// </summary>
        private DateTime LerCelulaComoData()
        {
            string celula = LerCelulaComoString();
            if (celula != String.Empty)
                return Convert.ToDateTime(celula);
            else
                return DateTime.MinValue;
        }

        /// <summary>
        /// Moves past one cell without returning its text.
        /// </summary>
        private void PularCelula()
        {
            Reader.SkipCurrentColumn();
        }
    }
}
