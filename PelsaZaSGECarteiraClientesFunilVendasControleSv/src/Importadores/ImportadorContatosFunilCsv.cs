/*
 * Reads a CSV file row by row and turns each row into an item holding a new prospect, a new sales
 * funnel and a phase record, which is added to ItensGerados. Importar first checks that every
 * required dependency is set, then resets the inherited state and rewinds the reader. It loops
 * until the reader is past the last line or on an empty line. Each row's cells are read in a fixed
 * column order: date, two names, two emails, two mobiles, two landlines, channel, note and region
 * of interest.
 */
using PelsaZa.OfficeManager.ControleGn;
using PelsaZa.SGE.CarteiraClientes.FunilVendas.Entidade;
using PelsaZa.SGE.Entidade;
using Brabevex.Server.Persistence;
namespace PelsaZa.SGE.CarteiraClientes.FunilVendas.ControleSv.Importadores
{
    public class ImportadorContatosFunilCsv : ImportadorContratosFunil
    {
        /// <summary>
        /// Must be set before Importar runs; ReiniciarEstado rewinds it, so a second run reads the
        /// file again from the top.
        /// </summary>
        public CsvLinearReader Reader { get; set; }
        public override void Importar()
        {
            ObrigarCanal = true;
            ObrigarRegiao = true;
            CrivoParametrizacao();
            ReiniciarEstado();
            // The loop also stops at the first empty line, so rows after a blank line are never
            // imported.
            while (!Reader.IsAfterLastLine() && !Reader.IsEmptyLine())
            {
                linha++;
                ImportarProximoContato();
                // The reader moves on even when the row failed, so one bad row does not stop the
                // rest.
                Reader.NextLine();
            }
        }
        /// <summary>
        /// Runs before ReiniciarEstado, so Reader.Restart is never reached with a null reader; it
        /// throws on the first missing dependency, using its name as the message.
        /// </summary>
        private void CrivoParametrizacao()
        {
            if (Empresa == null)
                throw new System.InvalidOperationException("Empresa");
            if (Reader == null)
                throw new System.InvalidOperationException("Reader");
            if (BrabevexPb == null)
                throw new System.InvalidOperationException("BrabevexPb");
            if (FaseGeracaoContato == null)
                throw new System.InvalidOperationException("FaseGeracaoContato");
            if (ResponsavelImportacao == null)
                throw new System.InvalidOperationException("ResponsavelImportacao");
        }
        protected override void ReiniciarEstado()
        {
            base.ReiniciarEstado();
            Reader.Restart();
            linha = 1;
        }
        /// <summary>
        /// The count is raised before each row is read, so the first row is reported as line 2. It
        /// is reset by ReiniciarEstado, so every Importar counts from the start of the file.
        /// </summary>
        private int linha = 1;
        /// <summary>
        /// Each Ler call takes the next cell of the current row, so the order of these statements
        /// is the CSV column order; swapping two lines swaps the columns.
        /// </summary>
        private void ImportarProximoContato()
        {
            try
            {
                var item = new ItemImportacaoContratosFunil();
                // The three entities are built and CreateNew is called before any cell is read, so
                // they exist even for a row whose cells later fail.
                item.ProspeccaoGerada = GerarProspeccao();
                item.FunilGerado = GerarFunil();
                item.RegistroFaseGerado = GerarRegistroFase();
                // Replaces the default date of today set in GerarRegistroFase with the date in the
                // first column.
                item.RegistroFaseGerado.DataRegistro = LerData();
                item.ProspeccaoGerada.Nome = LerNome1();
                item.FunilGerado.AcompanhanteInteressado = LerNome2();
                item.ProspeccaoGerada.Email = LerEmail1();
                item.ProspeccaoGerada.EmailAlternativo = LerEmail2();
                item.ProspeccaoGerada.TelefoneCelular = LerCelular1();
                item.ProspeccaoGerada.TelefoneCelularAlternativo = LerCelular2();
                item.ProspeccaoGerada.TelefoneComercial = LerTelefoneFixo1();
                item.ProspeccaoGerada.TelefoneResidencial = LerTelefoneFixo2();
                item.FunilGerado.Canal = (CanalAtendimento)ObterCanal(LerCanal());
                item.FunilGerado.Observacao = LerObservacao();
                item.FunilGerado.RegiaoInteresse = ObterRegiaoInteresse(LerRegiaoInteresse());
                
                ItensGerados.Add(item);
            }
            catch (CsvValueException ex)
            {
                RegistrarErro(ex);
            }
        }

        private Prospeccao GerarProspeccao()
        {
            var prospeccao = new Prospeccao(BrabevexPb);
            prospeccao.EmpresaProspectora = Empresa;
            prospeccao.Codigo = GerarCodigoProspeccao();
            prospeccao.CreateNew();
            return prospeccao;
        }
        private FunilVendaEmpreendimento GerarFunil()
        {
            var funil = new FunilVendaEmpreendimento(BrabevexPb);
            funil.EmpresaFunil = (Empresa)Empresa;
            funil.Numero = GerarNumeroFunil();
            funil.CreateNew();
            funil.FaseAtualFunil = FaseGeracaoContato;
            return funil;
        }
        private RegistroFaseFunilVenda GerarRegistroFase()
        {
            var registro = new RegistroFaseFunilVenda(BrabevexPb);
            registro.DataRegistro = System.DateTime.Today;
            // The time is always fixed at midnight, since the file carries only a date.
            registro.HoraRegistro = "00:00";
            registro.ResponsavelRegistro = (Responsavel)ResponsavelImportacao;
            registro.FaseRegistro = FaseGeracaoContato;
            registro.CreateNew();
            return registro;
        }

        private System.DateTime LerData()
        {
            return Reader.ReadDate();
        }
        private string LerNome1()
        {
            return LerCelulaComoString();
        }
        private string LerNome2()
        {
            return LerCelulaComoString();
        }
        private string LerEmail1()
        {
            return LerCelulaComoString();
        }
        private string LerEmail2()
        {
            return LerCelulaComoString();
        }
        private string LerCelular1()
        {
            return LerCelulaComoString();
        }
        private string LerCelular2()
        {
            return LerCelulaComoString();
        }
        private string LerTelefoneFixo1()
        {
            return LerCelulaComoString();
        }
        private string LerTelefoneFixo2()
        {
            return LerCelulaComoString();
        }
        private string LerCanal()
        {
            var canal = LerCelulaComoString();
            // An empty channel is logged with the row number, but the empty value is still
            // returned and the row goes on being read.
            if (canal == string.Empty) RegistrarErro(new System.Exception("A linha " + linha + " não tem informação do Canal"));
            return canal;
        }
        private string LerObservacao()
        {
            return LerCelulaComoString();
        }
        private string LerRegiaoInteresse()
        {
            var regiaoInteresse = LerCelulaComoString();
            // Same rule as the channel: the error is logged and the empty region is still passed
            // to ObterRegiaoInteresse.
            if (regiaoInteresse == string.Empty) RegistrarErro(new System.Exception("A linha " + linha + " não tem informação da Região de Interesse"));
            return regiaoInteresse;
        }


        private string LerCelulaComoString()
        {
            return Reader.ReadText();
        }
        private void PularCelula()
        {
            Reader.SkipCurrentColumn();
        }
    }
}
