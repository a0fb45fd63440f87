/*
 * Prints a label for one product's commercial data. The two-argument constructor stores the data,
 * checks that its grammage gives a label model of 1 or more, and then picks the XML template named
 * after that model. The label fields are exposed as text properties: colour, design, label,
 * grammage code and width. Overrides of the base print controller supply the root element name and
 * the name of the HTML output file.
 */
namespace PelsaZa.SGE.Vendas.ControleSv
{
	using System;

    using Brabevex.Context;

    using PelsaZa.SGE;
    using PelsaZa.SGE.Entidade;
    using PelsaZa.SGE.ControleSv;
    using Brabevex.Server;
    using Brabevex.Server.Persistence;

    public class ControleImpressaoEtiqueta : PelsaZa.SGE.ControleSv.ControleImpressao  
    {
        private const string ELEMENTO_RAIZ = "ETIQUETA";

        /// <summary>
        /// Loaded through ControleEmpresa on first read of EmpresaCorrente and then reused for the
        /// rest of this instance's life.
        /// </summary>
        private Empresa _empresaCorrente = null;
        private DadoComercialProduto _dadosEtiqueta = null;

        private Empresa EmpresaCorrente
        {
            get
            {
                if(_empresaCorrente == null)
                {
                    _empresaCorrente = new ControleEmpresa( brabevexPb ).EmpresaCorrente;
                }
                return _empresaCorrente;
            }
        }

        private DadoComercialProduto DadosEtiqueta
        {
            get
            {
                // Only the two-argument constructor sets this field, so every label property
                // getter throws when the instance was built with the one-argument constructor.
                if (_dadosEtiqueta == null) throw new ArgumentNullException("Dado comercial");
                return _dadosEtiqueta;
            }
        }


        public string COR
        {
            get
            {
                return DadosEtiqueta.Cor;
            }
        }

        public string DESENHO
        {
            get
            {
                return DadosEtiqueta.Desenho;
            }
        }

        public string ETIQUETA
        {
            get
            {
                return DadosEtiqueta.Etiqueta;
            }
        }

        public string GRAMATURA
        {
            get
            {
                if (DadosEtiqueta.Gramatura != null) return DadosEtiqueta.Gramatura.Codigo;
                return string.Empty ;
            }
        }

        public string LARGURA
        {
            get
            {
                // Formatted to two decimals: 1.5 becomes "1.50", with the separator taken from the
                // current culture.
                return DadosEtiqueta.Largura.ToString("0.00");
            }
        }


        public ControleImpressaoEtiqueta(BrabevexPersistenceBroker tpb) : base(tpb)
        {
        }
        public ControleImpressaoEtiqueta(BrabevexPersistenceBroker tpb, DadoComercialProduto dadosEtiqueta) : base(tpb)
        {
            _dadosEtiqueta = dadosEtiqueta;
            // Validation has to come first because DefinirArquivoXML reads
            // Gramatura.ModeloEtiqueta without its own null check.
            CrivoVerificacaoDadosEtiqueta();
            DefinirArquivoXML();
        }

        private void CrivoVerificacaoDadosEtiqueta()
        {
            if (DadosEtiqueta == null) throw new ArgumentException("dados da etiqueta");

            // The error is raised on the thread context with the product's description, and then
            // rethrown using that context's full error text.
            if (DadosEtiqueta.Gramatura == null || DadosEtiqueta.Gramatura.ModeloEtiqueta < 1)
            {
                ((BrabevexThreadContext)Thread).Exception.Raise("OfficeManager", 2,
                    string.Concat("Não foi possível determinar o modelo da etiqueta. Verifique a gramatura nos dados comerciais do produto.",
                    string.Format("{0}{0}Produto: {1}", Environment.NewLine, DadosEtiqueta.ProdutoDado.PsFormat())));
                throw new Exception(((BrabevexThreadContext)Thread).Exception.FullDescription);
            }
        }

        private void DefinirArquivoXML()
        {
            // For example, model 3 gives Bin\ModelosImpressao\EtiquetaModelo3.xml as a relative
            // path.
            arquivoXML = System.IO.Path.Combine("Bin\\ModelosImpressao\\", string.Format("EtiquetaModelo{0}.xml", DadosEtiqueta.Gramatura.ModeloEtiqueta));
        }

        public override string GerarNomeArquivoHTML()
        {
            // For example, ETIQUETA + user id + current ticks + ".html"; the ticks keep repeated
            // calls for the same user from sharing a name.
            return string.Concat(ELEMENTO_RAIZ, ((BrabevexSessionContext)Thread.Session).UserId, DateTime.Now.Ticks, ".html");
        }

        public override string ObterNomeElementoRaiz()
        {
            return ELEMENTO_RAIZ;
        }
    }
}
