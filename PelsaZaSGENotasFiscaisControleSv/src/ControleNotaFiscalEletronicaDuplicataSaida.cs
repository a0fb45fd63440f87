/*
 * Implements the duplicata cursor over a DocumentosRecebidos collection, mapping each record's due
 * date, document number and receivable value to the abstract properties and handing movement to
 * the collection's own cursor.
 */
using System;

using PelsaZa.SGE.Entidade;

using Brabevex.Server.Persistence;

namespace PelsaZa.SGE.NotasFiscais.ControleSv
{
    public class ControleNotaFiscalEletronicaDuplicataSaida : ControleNotaFiscalEletronicaDuplicata
    {
        private DocumentosRecebidos _duplicatas = null;

        public ControleNotaFiscalEletronicaDuplicataSaida(BrabevexPersistenceBroker tpb, DocumentosRecebidos duplicatas)
            : base(tpb)
        {
            _duplicatas = duplicatas;
            // Positions on the first record during construction, so the properties read the first
            // duplicata without an initial ProximoItem call.
            _duplicatas.MoveFirst();
        }

        #region Métodos

        private DocumentosRecebidos Duplicatas
        {
            get
            {
                if (_duplicatas == null)
                {
                    throw new System.ArgumentNullException("Duplicata.");
                }
                return (_duplicatas);
            }
        }

        public override DateTime DataVencimento
        {
            get { return Duplicatas.CurrentObject.DataVencimentoDocumento; }
        }

        public override string Numero
        {
            get { return Duplicatas.CurrentObject.NumeroDocumento;}
        }

        public override decimal Valor
        {
            get { return Duplicatas.CurrentObject.ValorDocumentoReceber; }
        }

        public override void ProximoItem()
        {
            Duplicatas.MoveNext();
        }

        public override bool TemMaisItens()
        {
            // Returns false for an empty collection, and once MoveNext has passed the last record,
            // which ends a loop that calls ProximoItem after reading each item.
            return (Duplicatas.HasObjects && !Duplicatas.IsAfterLast);
        }

        #endregion
    }
}
