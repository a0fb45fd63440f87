/*
 * Implements the referenced-invoice cursor over a NotasFiscaisSaida collection, matching the entry
 * variant member for member. The exception is Serie, which is taken from a nested object. The
 * constructor moves to the first item. The properties read the current object's fields, and the
 * caller alternates TemMaisItens checks with ProximoItem calls.
 */
using System;

using PelsaZa.SGE.Entidade;

using Brabevex.Server;
using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    public class ControleNotaFiscalEletronicaReferenciaSaida : ControleNotaFiscalEletronicaReferencia
    {
        private NotasFiscaisSaida _notasFiscais = null;

        public ControleNotaFiscalEletronicaReferenciaSaida(BrabevexPersistenceBroker tpb, NotasFiscaisSaida notasFiscais)
            : base(tpb)
        {
            _notasFiscais = notasFiscais;

            // Starting at the first item lets a loop read properties before its first ProximoItem
            // call.
            _notasFiscais.MoveFirst();
        }

        /// <summary>
        /// A null collection field makes any property or cursor call throw ArgumentNullException
        /// here.
        /// </summary>
        NotasFiscaisSaida NotasFiscais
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
            // Drops every "NFe" substring, e.g. "NFe123" yields "123".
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
            get { return "01"; } // Tem apenas 01
        }
        public override int Numero
        {
            get { return NotasFiscais.CurrentObject.Numero; }
        }

        public override string Serie
        {
            // Here Serie on the current object is itself an object, and its own Serie member
            // supplies the string returned.
            get { return NotasFiscais.CurrentObject.Serie.Serie; }
        }

        public override void ProximoItem()
        {
            NotasFiscais.MoveNext();
        }

        public override bool TemMaisItens()
        {
            // Needs both checks: an empty collection reports no objects, and a non-empty one is
            // exhausted once MoveNext passes its last item.
            return (NotasFiscais.HasObjects && !NotasFiscais.IsAfterLast);
        }

        #endregion
    }
}
