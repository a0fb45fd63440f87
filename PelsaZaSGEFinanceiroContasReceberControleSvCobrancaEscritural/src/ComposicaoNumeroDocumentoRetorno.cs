/*
 * Splits a returned participant control number on '*' into company id, document type code,
 * document number and series, and records in Composto whether the value was composite at all. The
 * constructor decomposes the text once. Each Obter and Tem accessor decomposes the stored text
 * again before reading its field, so results always follow NumeroComposto and also reset Composto.
 * ToString joins the type, the number and any series for display in messages.
 */
using System;

namespace PelsaZa.SGE.Financeiro.ContasReceber.ControleSv.CobrancaEscritural
{
    public class ComposicaoNumeroDocumentoRetorno
    {
        public String NumeroComposto
        {
            get { return _numeroComposto; }
            private set { _numeroComposto = value; }
        }
        /// <summary>
        /// The setter is public, but any later Obter or Tem call recomputes the value from
        /// NumeroComposto, overwriting whatever was assigned.
        /// </summary>
        public bool Composto
        {
            get { return _composto; }
            set { _composto = value; }
        }

        private const char CARACTER_COMPOSICAO_NUMERO_COMPOSTO_DOCUMENTO = '*';
        private int idEmpresa;
        private string codigoTipoDocumento;
        private string numeroDocumento;
        private string serieDocumento;
        private string _numeroComposto;
        private bool _composto;

        public ComposicaoNumeroDocumentoRetorno(string numeroComposto)
        {
            NumeroComposto = numeroComposto;
            DecomporNumeroCompostoDocumento();
        }

        public int ObterIdEmpresa()
        {
            DecomporNumeroCompostoDocumento();
            return idEmpresa;
        }
        public string ObterCodigoTipoDocumento()
        {
            DecomporNumeroCompostoDocumento();
            return codigoTipoDocumento;
        }
        public string ObterNumeroDocumentoOriginal()
        {
            DecomporNumeroCompostoDocumento();
            return numeroDocumento;
        }
        public string ObterSerieDocumento()
        {
            DecomporNumeroCompostoDocumento();
            return serieDocumento;
        }
        public bool TemEmpresa()
        {
            DecomporNumeroCompostoDocumento();
            return idEmpresa > 0;
        }
        public bool TemTipoDocumento()
        {
            DecomporNumeroCompostoDocumento();
            return !String.IsNullOrEmpty(codigoTipoDocumento);
        }
        public bool TemNumeroDocumento()
        {
            DecomporNumeroCompostoDocumento();
            return !String.IsNullOrEmpty(numeroDocumento);
        }
        public bool TemSerieDocumento()
        {
            DecomporNumeroCompostoDocumento();
            return !String.IsNullOrEmpty(serieDocumento);
        }

        private void DecomporNumeroCompostoDocumento()
        {
            Composto = true;
            // Split never yields zero parts, so the cases below cover one to four parts, and five
            // or more parts end in InvalidOperationException.
            string[] partesDocumento = NumeroComposto.Split(CARACTER_COMPOSICAO_NUMERO_COMPOSTO_DOCUMENTO);
            
            // Three or four parts carry a leading numeric company id: "12*DP*4567*A" gives company
            // 12, type "DP", number "4567" and series "A", while "12*DP*4567" gives an empty
            // series. A non-numeric first part makes Convert.ToInt32 throw.
            if (partesDocumento.Length == 4 || partesDocumento.Length == 3)
            {
                idEmpresa = Convert.ToInt32(partesDocumento[0]);
                codigoTipoDocumento = partesDocumento[1];
                numeroDocumento = partesDocumento[2];
                if (partesDocumento.Length == 4)
                    serieDocumento = partesDocumento[3];
                else
                    serieDocumento = string.Empty;
            }
            else if (partesDocumento.Length == 2)
            {
                // Two parts, as in "DP*4567", carry no company, and id 0 makes TemEmpresa return
                // false.
                idEmpresa = 0;
                codigoTipoDocumento = partesDocumento[0];
                numeroDocumento = partesDocumento[1];
                serieDocumento = string.Empty;
            }
            else if (partesDocumento.Length == 1)
            {
                // A value without '*' assigns no fields, so they keep their defaults and every Tem
                // check returns false.
                Composto = false;
            }
            else
                throw new InvalidOperationException("número composto em formato inesperado: " + NumeroComposto);
        }

        public override string ToString()
        {
            string conteudo = String.Format("{0} {1}", ObterCodigoTipoDocumento(), ObterNumeroDocumentoOriginal());
            string serie = ObterSerieDocumento();
            if (!String.IsNullOrEmpty(serie)){
                conteudo += ", Série: " + serie;
            }
            return conteudo;
        }
    }
}
