/*
 * Supplies the print settings for a service-contract document built from an XML template. The
 * constructor points the inherited template path at an XML file named after the root element.
 * Overrides return that root name and build a new HTML output name for each user and moment. The
 * eight string properties hold the contract's text fields, and each one only stores and returns
 * its value.
 */
using System;
using System.IO;

using Brabevex.Server;
using Brabevex.Context;
using Brabevex.Collections;
using Brabevex.Server.EventHandlers;
using Brabevex.Server.Persistence;

using PelsaZa.SGE.Entidade;
using PelsaZa.SGE.ControleSv;


namespace PelsaZa.SGE.Servicos.CtrlServicos.ControleSv
{
    public class ControleImpressaoServicos : ControleImpressao
    {
        public ControleImpressaoServicos(BrabevexPersistenceBroker brabevexPb) :
            base(brabevexPb)
        {
            // Path.Combine gives Bin\ModelosImpressao\CONTRATOSEMPREITEIROS.xml, a relative path,
            // so it is resolved against the process's current working directory, not the
            // assembly's folder.
            this.arquivoXML = System.IO.Path.Combine(@"Bin\ModelosImpressao\", ELEMENTO_RAIZ + ".xml");
        }

        /// <summary>
        /// This one constant names both the template file and the HTML output prefix, so changing
        /// it renames both.
        /// </summary>
        private const string ELEMENTO_RAIZ = "CONTRATOSEMPREITEIROS";

        #region "soap data members"

        /// <summary>
        /// Every field starts as an empty string, so a getter returns null only if a caller has
        /// assigned null.
        /// </summary>
        private string primeiraParteContratante = string.Empty;
        private string segundaParteContratante = string.Empty;
        private string parteContratada = string.Empty;
        private string parteTomadora = string.Empty;
        private string objetoContrato = string.Empty;
        private string prazoPrestacaoServiCo = string.Empty;
        private string precoFormaPagamento = string.Empty;
        private string observacoes = string.Empty;

        #endregion

        public override string ObterNomeElementoRaiz()
        {
            return ELEMENTO_RAIZ;
        }

        /// <summary>
        /// The name has no separators: user "ana" at tick 638000000000000000 gives
        /// CONTRATOSEMPREITEIROSana638000000000000000.html. Two calls by the same user within one
        /// tick return the same name.
        /// </summary>
        public override string GerarNomeArquivoHTML()
        {
            return (ControleImpressaoServicos.ELEMENTO_RAIZ +
                base.Thread.Session.UserId +
                DateTime.Now.Ticks + ".html");
        }

        #region "soap properties"

        public string PRIMEIRAPARTECONTRATANTE
        {
            get
            {
                return this.primeiraParteContratante;
            }
            set
            {
                this.primeiraParteContratante = value;
            }
        }

        public string SEGUNDAPARTECONTRATANTE
        {
            get
            {
                return this.segundaParteContratante;
            }
            set
            {
                this.segundaParteContratante = value;
            }
        }

        public string PARTECONTRATADA
        {
            get
            {
                return this.parteContratada;
            }
            set
            {
                this.parteContratada = value;
            }
        }

        public string PARTETOMADORA
        {
            get
            {
                return this.parteTomadora;
            }
            set
            {
                this.parteTomadora = value;
            }
        }

        public string OBJETOCONTRATO
        {
            get
            {
                return this.objetoContrato;
            }
            set
            {
                this.objetoContrato = value;
            }
        }

        public string PRAZOPRESTACAOSERVICO
        {
            get
            {
                return this.prazoPrestacaoServiCo;
            }
            set
            {
                this.prazoPrestacaoServiCo = value;
            }
        }

        public string PRECOFORMAPAGAMENTO
        {
            get
            {
                return this.precoFormaPagamento;
            }
            set
            {
                this.precoFormaPagamento = value;
            }
        }

        public string OBSERVACOES
        {
            get
            {
                return this.observacoes;
            }
            set
            {
                this.observacoes = value;
            }
        }

        #endregion
    }
}
