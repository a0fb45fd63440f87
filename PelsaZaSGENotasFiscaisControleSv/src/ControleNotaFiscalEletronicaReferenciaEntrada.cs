/*
 * Implements the referenced-invoice cursor over a NotasFiscaisEntrada collection. The constructor
 * rewinds the collection to its first item. Each property reads a field of the collection's
 * CurrentObject, so its value changes after every ProximoItem call. TemMaisItens and ProximoItem
 * together drive the caller's loop.
 */
using System;

using PelsaZa.SGE.Entidade;

using Brabevex.Server;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    public class ControleNotaFiscalEletronicaReferenciaEntrada : ControleNotaFiscalEletronicaReferencia
    {
        private NotasFiscaisEntrada _notasFiscais = null;

        public ControleNotaFiscalEletronicaReferenciaEntrada(BrabevexPersistenceBroker tpb, NotasFiscaisEntrada notasFiscais)
            : base(tpb)
        {
            _notasFiscais = notasFiscais;

            // Positions the cursor on the first item, so the properties can be read right away
            // without a prior ProximoItem call. This also moves the position of the caller's
            // collection.
            _notasFiscais.MoveFirst();
        }

        /// <summary>
        /// Every member below goes through this getter, so a null field surfaces as
        /// ArgumentNullException.
        /// </summary>
        NotasFiscaisEntrada NotasFiscais
        {
            get
            {
                if (_notasFiscais == null)
                {
                    throw new ArgumentNullException("Notas Fiscais.");
                }

                return _notasFiscais;
            }
        }

        #region ControleNotaFiscalEletronicaReferencia Members

        public override string ChaveAcessoNFe
        {
            // Removes every "NFe" occurrence from the stored key, e.g. "NFe123" becomes "123".
            get { return NotasFiscais.CurrentObject.ChaveAcessoNFe.Replace("NFe", ""); }
        }

        public override DateTime DataEmissao
        {
            get { return NotasFiscais.CurrentObject.DataEmissao; }
        }

        public override string EmitenteCNPJ
        {
            get { return NotasFiscais.CurrentObject.EmpresaNota.Pessoa.CNP; }
        }

        public override string EmitenteCodigoUF
        {
            get { return NotasFiscais.CurrentObject.EmpresaNota.Pessoa.EnderecoPessoa.EstadoEndereco.CodigoIBGE; }
        }

        public override string Modelo
        {
            // Constant for every item; CurrentObject is not consulted.
            get { return "01"; } // Tem apenas 01
        }
        public override int Numero
        {
            get { return NotasFiscais.CurrentObject.Numero; }
        }
        public override string Serie
        {
            get { return NotasFiscais.CurrentObject.Serie;  }
        }

        public override void ProximoItem()
        {
            NotasFiscais.MoveNext();
        }

        public override bool TemMaisItens()
        {
            // False for an empty collection or once MoveNext passes the last item. With two items,
            // it is true after the constructor, true after one ProximoItem, and false after the
            // second.
            return (NotasFiscais.HasObjects && !NotasFiscais.IsAfterLast);
        }

        #endregion
    }
}
