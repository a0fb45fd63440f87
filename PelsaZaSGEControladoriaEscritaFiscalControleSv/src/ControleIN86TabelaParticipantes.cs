/*
 * Builds fixed-width participant lines for the people tied to the period's notes. Four person-id
 * selections are assembled: customers and carriers of NfsEF notes, suppliers of NfeEF notes, and
 * carriers of NotaFiscalEntrada rows linked to those NfeEF notes through NFEImportacao. Each
 * branch gets its own period filter, the selections are merged with Union into transportadores,
 * and that set filters Pessoas, the only collection loaded. Each loaded person gives one line:
 * code, documents, name, address, state or country, and CEP.
 */
using System;
using System.Text;
using Brabevex.Server.Persistence;
using Brabevex.Server.Persistence.Sql;
using PelsaZa.SGE.Controladoria.EscritaFiscal.Entidade;
using PelsaZa.OfficeManager.Entidade;
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.Entidade;

namespace PelsaZa.SGE.Controladoria.EscritaFiscal.ControleSv
{
    internal class ControleIN86TabelaParticipantes : ControleIN86
    {
        internal ControleIN86TabelaParticipantes(BrabevexPersistenceBroker brabevexPb, PeriodoFiscal periodoFiscal)
            : base(brabevexPb, periodoFiscal)
        { }

        internal override String Gerar()
        {
            StringBuilder bRetorno = new StringBuilder();            

            /*SELECT INTO NFSEF REFERENCE Cliente A FROM PeriodosNFS PER WHERE PER.PeriodoFiscal = periodoFiscal AND NfsEF.AutoId = PER.NFS*/
            PeriodosNFS periodosNFS = new PeriodosNFS(brabevexPb);
            periodosNFS.FilterByPeriodoConsiderado(periodoFiscal);

            NfsEFs nfsEF= new NfsEFs(brabevexPb);
            // Every branch selects under the alias "Pessoa", so the united selections share one
            // column.
            nfsEF.SelectClienteNota("Pessoa");
            nfsEF.BrabevexFilterBy(String.Empty, PeriodoNFS.NFS_Name, BRABEVEX_JOIN_TYPE.INNER, periodosNFS);

            /*SELECT INTO NFSEF REFERENCE Transportador A FROM PeriodosNFS PER WHERE PER.PeriodoFiscal = periodoFiscal AND NfsEF.AutoId = PER.NFS*/
            PeriodosNFS periodosNFSTransportadores = new PeriodosNFS(brabevexPb);
            periodosNFSTransportadores.FilterByPeriodoConsiderado(periodoFiscal);

            NfsEFs nfsEFTransportadores = new NfsEFs(brabevexPb);
            nfsEFTransportadores.SelectTransportador("Pessoa");
            nfsEFTransportadores.BrabevexFilterBy(String.Empty, PeriodoNFS.NFS_Name, BRABEVEX_JOIN_TYPE.INNER, periodosNFSTransportadores);
            // The unions nest: nfsEFTransportadores takes nfsEF, credor takes that, and
            // transportadores at the end holds all four sources.
            nfsEFTransportadores.Union(nfsEF);

            /*SELECT INTO NFEEF REFERENCE FornecedorNota A WHERE PER.PeriodoFiscal = periodoFiscal AND NfeEF.AutoId = PER.NFE*/
            PeriodosNFE periodosNFE= new PeriodosNFE(brabevexPb);
            periodosNFE.FilterByPeriodoConsiderado(periodoFiscal);

            NfeEFs nfeEF = new NfeEFs(brabevexPb);
            nfeEF.BrabevexFilterBy(String.Empty, PeriodoNFE.NFE_Name, BRABEVEX_JOIN_TYPE.INNER, periodosNFE);

            Credores credor = new Credores(brabevexPb);
            credor.SelectPessoaCredor("Pessoa");
            credor.BrabevexFilterBy(String.Empty, NfeEF.FornecedorNota_Name, BRABEVEX_JOIN_TYPE.INNER, nfeEF);

            credor.Union(nfsEFTransportadores);

            /*SELECT INTO NFS2EF REFERENCE Transportador A FROM PeriodosNFE PER WHERE PER.PeriodoFiscal = periodoFiscal AND NfeEF.AutoId = PER.NFE*/
            PeriodosNFE periodosNFE2 = new PeriodosNFE(brabevexPb);
            periodosNFE2.FilterByPeriodoConsiderado(periodoFiscal);

            NfeEFs nfeEF2 = new NfeEFs(brabevexPb);
            nfeEF2.BrabevexFilterBy(String.Empty, PeriodoNFE.NFE_Name, BRABEVEX_JOIN_TYPE.INNER, periodosNFE2);

            NotasFiscaisEntrada notasFiscaisEntrada = new NotasFiscaisEntrada(brabevexPb);
            // NotaFiscalEntrada rows are joined through NfeEF.NFEImportacao to reach their
            // TransportadorNota.
            notasFiscaisEntrada.BrabevexFilterBy(String.Empty, NfeEF.NFEImportacao_Name, BRABEVEX_JOIN_TYPE.INNER, nfeEF2);

            Credores transportadores = new Credores(brabevexPb);
            transportadores.SelectPessoaCredor("Pessoa");
            transportadores.BrabevexFilterBy(String.Empty, NotaFiscalEntrada.TransportadorNota_Name, BRABEVEX_JOIN_TYPE.INNER, notasFiscaisEntrada);

            transportadores.Union(credor);
            
            Pessoas pessoas = new Pessoas(brabevexPb);
            // The merged selection of person ids restricts Pessoas by AutoId.
            pessoas.FilterByAutoId(true, transportadores);
            pessoas.LoadSet();

            foreach (Pessoa pessoa in pessoas)
            {
                // Logradouro, number and complement are joined with spaces; the later Trim removes
                // a trailing space when the complement is empty.
                string Endereco = 
                    String.Format("{0} {1} {2}", pessoa.EnderecoPessoa.Logradouro, pessoa.EnderecoPessoa.Numero, 
                    pessoa.EnderecoPessoa.Complemento);

                string Cnpj, PaisOriginal, Uf;
                Cnpj = Uf = PaisOriginal = String.Empty;

                // When the country code is neither "1058" nor "01058", only the country name is
                // filled and CNPJ and UF stay empty; otherwise CNPJ and the first two characters
                // of the state Sigla are used and the country stays blank. Substring(0, 2) needs a
                // Sigla of at least two characters.
                if (pessoa.EnderecoPessoa.PaisEndereco.CodigoBACEN != "1058" && 
                    pessoa.EnderecoPessoa.PaisEndereco.CodigoBACEN != "01058")
                {
                    PaisOriginal = pessoa.EnderecoPessoa.PaisEndereco.Nome;
                }
                else
                {
                    Cnpj = pessoa.CNP.RetornaTextoSemFormatacao();
                    Uf = pessoa.EnderecoPessoa.EstadoEndereco.Sigla.Substring(0, 2);
                }

                // The same literal starts every line.
                bRetorno.Append("01012005");
                // The person's AutoId serves as the participant code, padded on the right to 14.
                bRetorno.Append(pessoa.AutoId.ToString().InsereEspacosDireita(14));
                bRetorno.Append(Cnpj.InsereEspacosDireita(14));
                bRetorno.Append(pessoa.InscrEstadual.RetornaTextoSemFormatacao().InsereEspacosDireita(14));
                bRetorno.Append(pessoa.InscrMunicipal.RetornaTextoSemFormatacao().InsereEspacosDireita(14));
                // Text fields lose accents, are passed through ObterSubstring and padded to that
                // same width, 70 here, keeping every column in place.
                bRetorno.Append(pessoa.RazaoSocial.RemoveAcentuacaoFormatacao().ObterSubstring(70).InsereEspacosDireita(70));
                bRetorno.Append(Endereco.Trim().RemoveAcentuacaoFormatacao().ObterSubstring(60).InsereEspacosDireita(60));
                bRetorno.Append(pessoa.EnderecoPessoa.Bairro.RemoveAcentuacaoFormatacao().ObterSubstring(20).InsereEspacosDireita(20));
                bRetorno.Append(pessoa.EnderecoPessoa.Cidade.Nome.RemoveAcentuacaoFormatacao().ObterSubstring(20).InsereEspacosDireita(20));
                bRetorno.Append(Uf.InsereEspacosDireita(2));
                bRetorno.Append(PaisOriginal.RemoveAcentuacaoFormatacao().ObterSubstring(20).InsereEspacosDireita(20));
                // CEP closes the record without formatting, and a newline follows every person.
                bRetorno.Append(pessoa.EnderecoPessoa.CEP.RetornaTextoSemFormatacao().InsereEspacosDireita(8));

                bRetorno.Append(Environment.NewLine);
            }

            return bRetorno.ToString();
        }
    }
}
